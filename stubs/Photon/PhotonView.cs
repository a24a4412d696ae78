// Stand-in for the Photon client's PhotonView, MonoBehaviourPun, RpcTarget and PunRPC: networked objects and their RPCs.
using System;
using UnityEngine;

namespace Photon.Pun
{
    public enum RpcTarget
    {
        All,
        Others,
        MasterClient,
        AllBuffered,
        AllViaServer
    }

    /// <summary>Marks a method that RPCs may call by name.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class PunRPC : Attribute
    {
    }

    /// <summary>
    /// A networked object's identity: a scene view has the id its scene gives it, the same on every
    /// phone; PhotonNetwork.Instantiate gives actor * 1000 + n.
    /// </summary>
    public class PhotonView : MonoBehaviour
    {
        int viewId;

        public int ViewID
        {
            get { return viewId; }
            set
            {
                Net.Forget(this);
                viewId = value;
                Net.Register(this);
            }
        }

        /// <summary>Owned here; a scene view no one has taken over is the master's.</summary>
        public bool IsMine
        {
            get
            {
                int owner = Net.OwnerActor(this);
                return owner == 0 ? PhotonNetwork.IsMasterClient : Net.Room != null && owner == Net.Local.ActorNumber;
            }
        }

        /// <summary>All runs here at once and elsewhere at their next frame; AllViaServer everywhere at the next frame; Others elsewhere only; MasterClient on the master.</summary>
        public void RPC(string methodName, RpcTarget target, params object[] parameters)
        {
            Net.Rpc(this, methodName, target, parameters ?? new object[0]);
        }

        /// <summary>Takes the view over for this phone.</summary>
        public void RequestOwnership()
        {
            Net.TakeOver(this);
        }

        void Awake()
        {
            Net.Register(this);
        }

        void OnDestroy()
        {
            Net.Forget(this);
        }
    }

    public class MonoBehaviourPun : MonoBehaviour
    {
        PhotonView cachedView;

        public PhotonView photonView
        {
            get
            {
                if (cachedView == null)
                {
                    cachedView = GetComponent<PhotonView>();
                }
                return cachedView;
            }
        }
    }
}
