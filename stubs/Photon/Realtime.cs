// Stand-in for the Photon client's Photon.Realtime types: players, rooms, room options, the client and disconnect causes.
using System.Collections.Generic;
using System.Linq;
using Photon.Pun;

namespace Photon.Realtime
{
    public enum DisconnectCause
    {
        None,
        DisconnectByClientLogic
    }

    public class Player
    {
        internal Player(int actorNumber, string nickName, bool isLocal)
        {
            ActorNumber = actorNumber;
            nick = nickName;
            IsLocal = isLocal;
        }

        string nick;

        internal int ActorNumber;
        internal readonly bool IsLocal;

        /// <summary>The local player's name goes to the room at the next frame when in one, else with the next create or join.</summary>
        public string NickName
        {
            get { return nick; }
            set
            {
                nick = value;
                if (IsLocal && Net.Room != null)
                {
                    Net.Send(c => c.SetNickName(value));
                }
            }
        }

        internal void SetName(string name)
        {
            nick = name;
        }
    }

    /// <summary>A room as the lobby lists it.</summary>
    public class RoomInfo
    {
        internal bool isOpen;

        internal RoomInfo(string name, bool isOpen, bool isVisible)
        {
            Name = name;
            this.isOpen = isOpen;
            IsVisible = isVisible;
        }

        /// <summary>From a cloud lobby entry: name, players, max, open, visible, removed.</summary>
        internal RoomInfo(object[] entry) : this((string)entry[0], (bool)entry[3], (bool)entry[4])
        {
            count = (int)entry[1];
        }

        int count;

        public string Name { get; }

        public virtual int PlayerCount
        {
            get { return count; }
        }

        public bool IsOpen
        {
            get { return isOpen; }
        }

        public bool IsVisible { get; }
    }

    /// <summary>The room this phone is in.</summary>
    public class Room : RoomInfo
    {
        internal readonly Dictionary<int, Player> Players = new Dictionary<int, Player>();
        internal int MasterActor;

        internal Room(string name, bool isOpen, bool isVisible) : base(name, isOpen, isVisible)
        {
        }

        public override int PlayerCount
        {
            get { return Players.Count; }
        }

        /// <summary>Setting it tells the cloud: a closed room refuses joins and leaves the lobby's list.</summary>
        public new bool IsOpen
        {
            get { return isOpen; }
            set
            {
                isOpen = value;
                if (Net.Room == this)
                {
                    Net.Send(c => c.SetRoomOpen(value));
                }
            }
        }

        internal void SetOpen(bool open)
        {
            isOpen = open;
        }

        internal Player[] Sorted()
        {
            return Players.OrderBy(p => p.Key).Select(p => p.Value).ToArray();
        }
    }

    public class RoomOptions
    {
        public bool IsVisible = true;
        public bool IsOpen = true;
        public int MaxPlayers;
    }

    /// <summary>The client behind PhotonNetwork.</summary>
    public class LoadBalancingClient
    {
        /// <summary>Reconnects to the master server; here every region is the same cloud.</summary>
        public bool ConnectToRegionMaster(string region)
        {
            Net.Reconnect();
            return true;
        }
    }
}
