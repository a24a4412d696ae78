// Stand-in for the Photon client's callback classes: MonoBehaviourPunCallbacks and the lobby and in-room callback interfaces.
using System.Collections.Generic;
using Photon.Realtime;

namespace Photon.Realtime
{
    public interface ILobbyCallbacks
    {
        void OnJoinedLobby();
        void OnLeftLobby();
        void OnRoomListUpdate(List<RoomInfo> roomList);
    }

    public interface IInRoomCallbacks
    {
        void OnPlayerEnteredRoom(Player newPlayer);
        void OnPlayerLeftRoom(Player otherPlayer);
    }
}

namespace Photon.Pun
{
    /// <summary>Every enabled one in the scene hears the client's callbacks, at the frame the cloud's answer is taken in.</summary>
    public class MonoBehaviourPunCallbacks : MonoBehaviourPun, ILobbyCallbacks, IInRoomCallbacks
    {
        public virtual void OnConnectedToMaster()
        {
        }

        public virtual void OnDisconnected(DisconnectCause cause)
        {
        }

        public virtual void OnJoinedLobby()
        {
        }

        public virtual void OnLeftLobby()
        {
        }

        /// <summary>The rooms whose listing changed; a room that left the list comes with PlayerCount 0.</summary>
        public virtual void OnRoomListUpdate(List<RoomInfo> roomList)
        {
        }

        public virtual void OnCreateRoomFailed(short returnCode, string message)
        {
        }

        public virtual void OnJoinedRoom()
        {
        }

        public virtual void OnJoinRoomFailed(short returnCode, string message)
        {
        }

        public virtual void OnPlayerEnteredRoom(Player newPlayer)
        {
        }

        public virtual void OnPlayerLeftRoom(Player otherPlayer)
        {
        }
    }
}
