// Stand-in for the Photon client's networking loop: sends this phone's operations to the cloud and takes in its messages each frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;
using Photon.Realtime;
using Connection = PhotonCloud.Connection;

namespace Photon.Pun.StandIn
{
    /// <summary>
    /// How a phone reaches its cloud: the host sets both once per phone (each phone has its own copy
    /// of this class) before the phone's first frame. Cloud is that host run's PhotonCloud.Cloud.
    /// </summary>
    public static class CloudLink
    {
        public static object Cloud;
        public static string ClientName;

        /// <summary>The phone's network drops: what it had not sent is lost, and the cloud ends its connection (ClientTimeout).</summary>
        public static void Drop()
        {
            Net.Drop();
        }
    }
}

namespace Photon.Pun
{
    /// <summary>
    /// The phone's side of the connection. Operations wait until the phone's next frame, after its
    /// scene's Start calls, when they go to the cloud and the cloud's answers are taken in.
    /// </summary>
    internal static class Net
    {
        static Connection connection;
        static readonly List<Action<Connection>> outgoing = new List<Action<Connection>>();
        static readonly Dictionary<int, PhotonView> views = new Dictionary<int, PhotonView>();
        static bool paused;
        static string loadedLevel;

        public static readonly Player Local = new Player(-1, "", true);
        public static bool Connected;
        public static bool InLobby;
        public static Room Room;
        /// <summary>View id to owning actor where it differs from the default (the creator; for a scene view, the master).</summary>
        public static readonly Dictionary<int, int> Owners = new Dictionary<int, int>();
        public static int LastViewNumber;

        public static void Send(Action<Connection> operation)
        {
            if (connection == null)
            {
                PhotonCloud.Cloud cloud = Photon.Pun.StandIn.CloudLink.Cloud as PhotonCloud.Cloud;
                if (cloud == null)
                {
                    throw new InvalidOperationException("No Photon cloud: the host sets Photon.Pun.StandIn.CloudLink.Cloud for each phone.");
                }
                connection = cloud.Link(Photon.Pun.StandIn.CloudLink.ClientName ?? "");
                Engine.AfterStart += Service;
                Engine.SceneLoaded += scene => paused = false;
                Application.quitting += Close;
            }
            outgoing.Add(operation);
        }

        /// <summary>Whether matchmaking may be asked for; logs why not.</summary>
        public static bool Ready(string operation)
        {
            if (!Connected || Room != null)
            {
                Debug.LogError(operation + " failed: the client is " + (Connected ? "in a room" : "not connected") + ".");
                return false;
            }
            return true;
        }

        /// <summary>Connects or reconnects to the (same) cloud, out of any room and the lobby.</summary>
        public static void Reconnect()
        {
            Connected = true;
            InLobby = false;
            ClearRoom();
            Send(c => c.Connect());
        }

        public static void ClearRoom()
        {
            Room = null;
            Local.ActorNumber = -1;
            Owners.Clear();
            loadedLevel = null;
        }

        /// <summary>A scene load by build index; messages wait until the new scene is in.</summary>
        public static void LoadLocal(string level)
        {
            loadedLevel = level;
            paused = true;
            SceneManager.LoadScene(int.Parse(level));
        }

        /// <summary>The app has quit: what it last sent goes out, then its connection ends.</summary>
        static void Close()
        {
            if (connection != null)
            {
                Flush();
                connection.Disconnect(DisconnectCause.DisconnectByClientLogic.ToString());
            }
        }

        public static void Drop()
        {
            outgoing.Clear();
            connection?.Disconnect(DisconnectCause.ClientTimeout.ToString());
        }

        static void Flush()
        {
            List<Action<Connection>> send = outgoing.ToList();
            outgoing.Clear();
            foreach (Action<Connection> operation in send)
            {
                operation(connection);
            }
        }

        static void Service()
        {
            Flush();
            object[] message;
            while (!paused && connection.TryTake(out message))
            {
                Take(message);
            }
        }

        static void Take(object[] m)
        {
            switch ((string)m[0])
            {
                case "ConnectedToMaster":
                    if (Connected)
                    {
                        Raise(c => c.OnConnectedToMaster());
                    }
                    break;
                case "Disconnected":
                    Connected = false;
                    InLobby = false;
                    ClearRoom();
                    DisconnectCause cause;
                    Enum.TryParse((string)m[1], out cause);
                    Raise(c => c.OnDisconnected(cause));
                    break;
                case "JoinedLobby":
                    InLobby = true;
                    Raise(c => c.OnJoinedLobby());
                    break;
                case "LeftLobby":
                    InLobby = false;
                    Raise(c => c.OnLeftLobby());
                    break;
                case "RoomList":
                    if (InLobby)
                    {
                        List<RoomInfo> list = ((object[])m[1]).Select(e => new RoomInfo((object[])e)).ToList();
                        Raise(c => c.OnRoomListUpdate(list));
                    }
                    break;
                case "CreatedRoom":
                    break;
                case "CreateRoomFailed":
                    Raise(c => c.OnCreateRoomFailed((short)m[1], (string)m[2]));
                    break;
                case "JoinRoomFailed":
                    Raise(c => c.OnJoinRoomFailed((short)m[1], (string)m[2]));
                    break;
                case "JoinedRoom":
                    Joined(m);
                    break;
                case "LeftRoom":
                    break;
                default:
                    if (Room != null)
                    {
                        TakeInRoom(m);
                    }
                    break;
            }
        }

        static void Joined(object[] m)
        {
            InLobby = false;
            Local.ActorNumber = (int)m[5];
            Room = new Room((string)m[1], (bool)m[3], (bool)m[4]) { MasterActor = (int)m[6] };
            string sentName = null;
            foreach (object[] p in (object[])m[7])
            {
                int actor = (int)p[0];
                if (actor == Local.ActorNumber)
                {
                    sentName = (string)p[1];
                    Room.Players[actor] = Local;
                }
                else
                {
                    Room.Players[actor] = new Player(actor, (string)p[1], false);
                }
            }
            if (sentName != Local.NickName)
            {
                string name = Local.NickName;
                Send(c => c.SetNickName(name));
            }
            int[] owners = (int[])m[9];
            for (int i = 0; i + 1 < owners.Length; i += 2)
            {
                Owners[owners[i]] = owners[i + 1];
            }
            LastViewNumber = 0;
            Raise(c => c.OnJoinedRoom());
            string level = (string)m[8];
            if (Room != null && AutoSync && level != null && level != loadedLevel)
            {
                LoadLocal(level);
            }
        }

        static bool AutoSync
        {
            get { return PhotonNetwork.AutomaticallySyncScene; }
        }

        static void TakeInRoom(object[] m)
        {
            switch ((string)m[0])
            {
                case "PlayerEntered":
                {
                    Player p = new Player((int)m[1], (string)m[2], false);
                    Room.Players[p.ActorNumber] = p;
                    Raise(c => c.OnPlayerEnteredRoom(p));
                    break;
                }
                case "PlayerLeft":
                {
                    int actor = (int)m[1];
                    Player p;
                    Room.Players.TryGetValue(actor, out p);
                    Room.Players.Remove(actor);
                    Room.MasterActor = (int)m[2];
                    foreach (int view in Owners.Where(o => o.Value == actor).Select(o => o.Key).ToList())
                    {
                        Owners.Remove(view);
                    }
                    foreach (PhotonView v in views.Values.Where(v => v != null && v.ViewID / 1000 == actor).ToList())
                    {
                        UnityEngine.Object.Destroy(v.gameObject);
                    }
                    Raise(c => c.OnPlayerLeftRoom(p));
                    break;
                }
                case "NickName":
                {
                    Player p;
                    if (Room.Players.TryGetValue((int)m[1], out p))
                    {
                        p.SetName((string)m[2]);
                    }
                    break;
                }
                case "RoomOpen":
                    Room.SetOpen((bool)m[1]);
                    break;
                case "LoadLevel":
                    if (AutoSync)
                    {
                        LoadLocal((string)m[1]);
                    }
                    break;
                case "Owner":
                    Owners[(int)m[1]] = (int)m[2];
                    break;
                case "Instantiate":
                    Spawn((string)m[2], (float[])m[3], (int[])m[4]);
                    break;
                case "Rpc":
                {
                    PhotonView v = Find((int)m[2]);
                    if (v == null)
                    {
                        Debug.LogWarning("RPC " + m[3] + " for view " + m[2] + " dropped: no such PhotonView here.");
                    }
                    else
                    {
                        Execute(v, (string)m[3], (object[])m[4]);
                    }
                    break;
                }
            }
        }

        /// <summary>Calls a callback on every enabled MonoBehaviourPunCallbacks of the scene; a script's exception is logged.</summary>
        static void Raise(Action<MonoBehaviourPunCallbacks> callback)
        {
            // Only enabled MonoBehaviourPunCallbacks found in the scene get callbacks in this
            // stub. PUN calls every registered target, including objects added with
            // PhotonNetwork.AddCallbackTarget.
            foreach (MonoBehaviourPunCallbacks c in UnityEngine.Object.FindObjectsOfType<MonoBehaviourPunCallbacks>())
            {
                if (c == null || !c.isActiveAndEnabled)
                {
                    continue;
                }
                try
                {
                    callback(c);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }

        public static GameObject Spawn(string prefabName, float[] posRot, int[] ids)
        {
            GameObject prefab = Resources.Load(prefabName) as GameObject;
            if (prefab == null)
            {
                Debug.LogError("PhotonNetwork.Instantiate of " + prefabName + " failed: no prefab under that Resources path.");
                return null;
            }
            Vector3 position = new Vector3(posRot[0], posRot[1], posRot[2]);
            Quaternion rotation = new Quaternion(posRot[3], posRot[4], posRot[5], posRot[6]);
            GameObject go = UnityEngine.Object.Instantiate(prefab, position, rotation);
            PhotonView[] found = go.GetComponentsInChildren<PhotonView>(true);
            for (int i = 0; i < found.Length && i < ids.Length; i++)
            {
                found[i].ViewID = ids[i];
            }
            return go;
        }

        public static void Register(PhotonView view)
        {
            if (view.ViewID != 0)
            {
                views[view.ViewID] = view;
            }
        }

        public static void Forget(PhotonView view)
        {
            PhotonView known;
            if (views.TryGetValue(view.ViewID, out known) && ReferenceEquals(known, view))
            {
                views.Remove(view.ViewID);
            }
        }

        static PhotonView Find(int viewId)
        {
            PhotonView v;
            return views.TryGetValue(viewId, out v) && v != null ? v : null;
        }

        public static int OwnerActor(PhotonView view)
        {
            int actor;
            if (Owners.TryGetValue(view.ViewID, out actor))
            {
                return actor;
            }
            return view.ViewID >= 1000 ? view.ViewID / 1000 : 0;
        }

        public static void TakeOver(PhotonView view)
        {
            if (Room == null)
            {
                return;
            }
            int id = view.ViewID;
            Owners[id] = Local.ActorNumber;
            Send(c => c.TakeOwnership(id));
        }

        public static void Rpc(PhotonView view, string method, RpcTarget target, object[] args)
        {
            if (Room == null)
            {
                Debug.LogError("RPC " + method + " not sent: the client is not in a room.");
                return;
            }
            // Only strings and primitives can be sent in this stub. PUN also serializes types such
            // as Vector3, Quaternion, arrays and Hashtable.
            object bad = args.FirstOrDefault(a => a != null && !(a is string) && !a.GetType().IsPrimitive);
            if (bad != null)
            {
                Debug.LogError("RPC " + method + " not sent: cannot send a " + bad.GetType().Name + ".");
                return;
            }
            object[] copy = (object[])args.Clone();
            int id = view.ViewID;
            bool here = target == RpcTarget.All || target == RpcTarget.AllBuffered || target == RpcTarget.MasterClient && PhotonNetwork.IsMasterClient;
            // Only AllBuffered is buffered in this stub, and AllBufferedViaServer goes to the
            // others alone with no local call. In PUN, OthersBuffered and AllBufferedViaServer are
            // buffered too, and AllBufferedViaServer also reaches the sender through the server.
            string to = target == RpcTarget.AllViaServer ? "All" : target == RpcTarget.MasterClient ? "MasterClient" : "Others";
            if (!(here && target == RpcTarget.MasterClient))
            {
                Send(c => c.Rpc(id, method, copy, to, target == RpcTarget.AllBuffered));
            }
            if (here)
            {
                Execute(view, method, copy);
            }
        }

        /// <summary>Calls the [PunRPC] methods of that name on the view's object whose parameters fit the arguments.</summary>
        static void Execute(PhotonView view, string method, object[] args)
        {
            bool found = false;
            foreach (MonoBehaviour mb in view.GetComponents<MonoBehaviour>())
            {
                for (Type t = mb.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == method && x.IsDefined(typeof(PunRPC), true) && Fits(x.GetParameters(), args));
                    if (m == null)
                    {
                        continue;
                    }
                    found = true;
                    try
                    {
                        m.Invoke(mb, args.Length == 0 ? null : (object[])args.Clone());
                    }
                    catch (TargetInvocationException e)
                    {
                        Debug.LogException(e.InnerException);
                    }
                    break;
                }
            }
            if (!found)
            {
                Debug.LogError("PhotonView " + view.ViewID + " has no [PunRPC] method " + method + " taking (" + string.Join(", ", args.Select(a => a == null ? "null" : a.GetType().Name)) + ").");
            }
        }

        /// <summary>
        /// The parameter count must equal the argument count in this stub, so a method ending in
        /// PhotonMessageInfo never matches. PUN fills in that extra parameter.
        /// </summary>
        static bool Fits(ParameterInfo[] ps, object[] args)
        {
            if (ps.Length != args.Length)
            {
                return false;
            }
            for (int i = 0; i < ps.Length; i++)
            {
                if (args[i] == null ? ps[i].ParameterType.IsValueType : !ps[i].ParameterType.IsInstanceOfType(args[i]))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
