// Stand-in for the Photon client's PhotonNetwork: connection, lobby, rooms, scene sync and network instantiation, against the in-memory cloud.
using UnityEngine;
using Photon.Realtime;

namespace Photon.Pun
{
    public static class PhotonNetwork
    {
        /// <summary>When on, the master's LoadLevel moves the whole room.</summary>
        public static bool AutomaticallySyncScene { get; set; }

        public static LoadBalancingClient NetworkingClient { get; } = new LoadBalancingClient();

        public static string NickName
        {
            get { return Net.Local.NickName; }
            set { Net.Local.NickName = value; }
        }

        public static bool InLobby
        {
            get { return Net.InLobby; }
        }

        public static bool InRoom
        {
            get { return Net.Room != null; }
        }

        public static Room CurrentRoom
        {
            get { return Net.Room; }
        }

        public static bool IsMasterClient
        {
            get { return Net.Room != null && Net.Room.MasterActor == Net.Local.ActorNumber; }
        }

        /// <summary>The room's players by actor number; empty outside a room.</summary>
        public static Player[] PlayerList
        {
            get { return Net.Room == null ? new Player[0] : Net.Room.Sorted(); }
        }

        public static bool ConnectUsingSettings()
        {
            if (Net.Connected)
            {
                Debug.LogWarning("ConnectUsingSettings() failed: the client is connected already.");
                return false;
            }
            Net.Reconnect();
            return true;
        }

        public static bool JoinLobby()
        {
            if (!Net.Ready("JoinLobby") || Net.InLobby)
            {
                return false;
            }
            Net.Send(c => c.JoinLobby());
            return true;
        }

        public static bool LeaveLobby()
        {
            if (!Net.InLobby)
            {
                return false;
            }
            Net.InLobby = false;
            Net.Send(c => c.LeaveLobby());
            return true;
        }

        /// <summary>Creates a room (a null or empty name gets a generated one) and enters it: OnJoinedRoom.</summary>
        public static bool CreateRoom(string roomName, RoomOptions roomOptions = null)
        {
            if (!Net.Ready("CreateRoom"))
            {
                return false;
            }
            RoomOptions o = roomOptions ?? new RoomOptions();
            Net.Send(c => c.CreateRoom(roomName, o.IsOpen, o.IsVisible, o.MaxPlayers, Net.Local.NickName));
            return true;
        }

        /// <summary>Joins a room by name: OnJoinedRoom, or OnJoinRoomFailed for an unknown, closed or full room.</summary>
        public static bool JoinRoom(string roomName)
        {
            if (string.IsNullOrEmpty(roomName))
            {
                Debug.LogError("JoinRoom failed: a room name is required.");
                return false;
            }
            if (!Net.Ready("JoinRoom"))
            {
                return false;
            }
            Net.Send(c => c.JoinRoom(roomName, Net.Local.NickName));
            return true;
        }

        public static bool LeaveRoom()
        {
            if (Net.Room == null)
            {
                return false;
            }
            Net.ClearRoom();
            Net.Send(c => c.LeaveRoom());
            return true;
        }

        public static void Disconnect()
        {
            if (!Net.Connected)
            {
                return;
            }
            Net.Connected = false;
            Net.InLobby = false;
            Net.ClearRoom();
            Net.Send(c => c.Disconnect(DisconnectCause.DisconnectByClientLogic.ToString()));
        }

        /// <summary>Loads a scene here; the master of a room with AutomaticallySyncScene takes the room along.</summary>
        public static void LoadLevel(int levelNumber)
        {
            string level = levelNumber.ToString();
            if (AutomaticallySyncScene && IsMasterClient)
            {
                Net.Send(c => c.LoadLevel(level));
            }
            Net.LoadLocal(level);
        }

        /// <summary>Makes a prefab from Resources here with new view ids (actor * 1000 + n); the others make their copy at their next frame.</summary>
        public static GameObject Instantiate(string prefabName, Vector3 position, Quaternion rotation, byte group = 0, object[] data = null)
        {
            if (Net.Room == null)
            {
                Debug.LogError("PhotonNetwork.Instantiate of " + prefabName + " failed: the client is not in a room.");
                return null;
            }
            GameObject prefab = Resources.Load(prefabName) as GameObject;
            int count = prefab == null ? 0 : prefab.GetComponentsInChildren<PhotonView>(true).Length;
            if (count == 0)
            {
                Debug.LogError("PhotonNetwork.Instantiate of " + prefabName + " failed: no prefab with a PhotonView under that Resources path.");
                return null;
            }
            int[] ids = new int[count];
            for (int i = 0; i < count; i++)
            {
                ids[i] = Net.Local.ActorNumber * 1000 + ++Net.LastViewNumber;
            }
            float[] posRot = { position.x, position.y, position.z, rotation.x, rotation.y, rotation.z, rotation.w };
            Net.Send(c => c.Instantiate(prefabName, posRot, ids));
            return Net.Spawn(prefabName, posRot, ids);
        }
    }
}
