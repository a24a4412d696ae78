// Stand-in for the engine's UNet networking: the network manager with its matchmaker, match snapshots and network behaviours.
using UnityEngine.Networking.Match;

namespace UnityEngine.Networking
{
    public class NetworkManager : MonoBehaviour
    {
        static NetworkManager instance;

        public NetworkMatch matchMaker;

        /// <summary>Made on first access on its own object, which outlives scene loads.</summary>
        public static NetworkManager singleton
        {
            get
            {
                if (instance == null)
                {
                    GameObject go = new GameObject("NetworkManager");
                    DontDestroyOnLoad(go);
                    instance = go.AddComponent<NetworkManager>();
                }
                return instance;
            }
        }

        public void StartMatchMaker()
        {
            matchMaker = gameObject.AddComponent<NetworkMatch>();
        }
    }

    public class NetworkBehaviour : MonoBehaviour
    {
        public virtual bool OnSerialize(NetworkWriter writer, bool initialState)
        {
            return false;
        }

        public virtual void OnDeserialize(NetworkReader reader, bool initialState)
        {
        }
    }

    public class NetworkWriter
    {
    }

    public class NetworkReader
    {
    }
}

namespace UnityEngine.Networking.Match
{
    public class NetworkMatch : MonoBehaviour
    {
    }

    public class MatchInfoSnapshot
    {
        public string name;
    }
}
