// Stand-in for one phone's link to the Photon cloud: the operations it sends and the inbox of what comes back.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PhotonCloud
{
    /// <summary>
    /// A phone's connection. Operations act on the cloud at once; what the phone hears back waits in
    /// its inbox as object[] messages, item 0 naming the kind:
    /// ConnectedToMaster; Disconnected cause; JoinedLobby; LeftLobby; RoomList entries (each: name,
    /// players, max, open, visible, removed); CreatedRoom; CreateRoomFailed code text; JoinRoomFailed
    /// code text; JoinedRoom name max open visible actor master players(actor, nick pairs) level
    /// owners(view, actor pairs); LeftRoom; PlayerEntered actor nick; PlayerLeft actor master;
    /// NickName actor nick; RoomOpen open; LoadLevel level; Rpc sender view method args;
    /// Instantiate sender prefab posRot(x y z qx qy qz qw) viewIds; Owner view actor.
    /// </summary>
    public sealed class Connection
    {
        readonly Cloud cloud;
        readonly Queue<object[]> inbox = new Queue<object[]>();
        Room room;
        string nickName = "";

        internal bool Connected;
        internal bool InLobby;
        internal int Actor;

        internal Connection(Cloud cloud, string clientName)
        {
            this.cloud = cloud;
            ClientName = clientName;
        }

        public string ClientName { get; }

        internal void Post(params object[] message)
        {
            inbox.Enqueue(message);
        }

        /// <summary>The next message for this phone, if any.</summary>
        public bool TryTake(out object[] message)
        {
            lock (cloud.Gate)
            {
                if (inbox.Count == 0)
                {
                    message = null;
                    return false;
                }
                message = inbox.Dequeue();
                return true;
            }
        }

        /// <summary>Connects, or reconnects out of any room and the lobby, to the master server.</summary>
        public void Connect()
        {
            lock (cloud.Gate)
            {
                ExitRoom();
                InLobby = false;
                Connected = true;
                Post("ConnectedToMaster");
            }
        }

        public void Disconnect(string cause)
        {
            lock (cloud.Gate)
            {
                if (!Connected)
                {
                    return;
                }
                ExitRoom();
                InLobby = false;
                Connected = false;
                Post("Disconnected", cause);
            }
        }

        public void JoinLobby()
        {
            lock (cloud.Gate)
            {
                if (!Connected || room != null)
                {
                    return;
                }
                InLobby = true;
                Post("JoinedLobby");
                Post("RoomList", cloud.Listing());
            }
        }

        public void LeaveLobby()
        {
            lock (cloud.Gate)
            {
                if (InLobby)
                {
                    InLobby = false;
                    Post("LeftLobby");
                }
            }
        }

        /// <summary>Creates a room and enters it as actor 1; a null or empty name gets a generated one.</summary>
        public void CreateRoom(string name, bool isOpen, bool isVisible, int maxPlayers, string nick)
        {
            lock (cloud.Gate)
            {
                if (!Connected || room != null)
                {
                    return;
                }
                if (string.IsNullOrEmpty(name))
                {
                    name = Guid.NewGuid().ToString();
                }
                if (cloud.Find(name) != null)
                {
                    Post("CreateRoomFailed", Cloud.GameIdAlreadyExists, "A game with the specified id already exist.");
                    return;
                }
                Room r = new Room { Name = name, IsOpen = isOpen, IsVisible = isVisible, MaxPlayers = maxPlayers };
                cloud.Rooms.Add(r);
                Post("CreatedRoom");
                Enter(r, nick);
            }
        }

        /// <summary>Joins a room by name; an unknown, closed or full room refuses.</summary>
        public void JoinRoom(string name, string nick)
        {
            lock (cloud.Gate)
            {
                if (!Connected || room != null)
                {
                    return;
                }
                Room r = cloud.Find(name);
                if (r == null)
                {
                    Post("JoinRoomFailed", Cloud.GameDoesNotExist, "Game does not exist");
                }
                else if (!r.IsOpen)
                {
                    Post("JoinRoomFailed", Cloud.GameClosed, "Game closed");
                }
                else if (r.MaxPlayers > 0 && r.Players.Count >= r.MaxPlayers)
                {
                    Post("JoinRoomFailed", Cloud.GameFull, "Game full");
                }
                else
                {
                    Enter(r, nick);
                }
            }
        }

        void Enter(Room r, string nick)
        {
            nickName = nick ?? "";
            InLobby = false;
            room = r;
            Actor = r.NextActor++;
            r.Players.Add(this);
            object[] players = r.Players.Select(p => (object)new object[] { p.Actor, p.nickName }).ToArray();
            int[] owners = r.Owners.SelectMany(o => new[] { o.Key, o.Value }).ToArray();
            Post("JoinedRoom", r.Name, r.MaxPlayers, r.IsOpen, r.IsVisible, Actor, r.Master, players, r.Level, owners);
            foreach (object[] cached in r.Cache)
            {
                Post(cached);
            }
            foreach (Connection other in Others())
            {
                other.Post("PlayerEntered", Actor, nickName);
            }
            cloud.Relist(r);
        }

        public void LeaveRoom()
        {
            lock (cloud.Gate)
            {
                if (room == null)
                {
                    return;
                }
                ExitRoom();
                Post("LeftRoom");
                Post("ConnectedToMaster");
            }
        }

        /// <summary>Takes this phone out of its room: its cached events go, its views fall back to their default owner, the others hear it.</summary>
        void ExitRoom()
        {
            Room r = room;
            if (r == null)
            {
                return;
            }
            int actor = Actor;
            r.Players.Remove(this);
            room = null;
            Actor = 0;
            r.Cache.RemoveAll(e => (int)e[1] == actor);
            foreach (int view in r.Owners.Where(o => o.Value == actor || o.Key / 1000 == actor).Select(o => o.Key).ToList())
            {
                r.Owners.Remove(view);
            }
            if (r.Players.Count == 0)
            {
                cloud.Rooms.Remove(r);
            }
            foreach (Connection other in r.Players)
            {
                other.Post("PlayerLeft", actor, r.Master);
            }
            cloud.Relist(r);
        }

        IEnumerable<Connection> Others()
        {
            return room.Players.Where(p => p != this).ToList();
        }

        public void SetNickName(string nick)
        {
            lock (cloud.Gate)
            {
                nickName = nick ?? "";
                if (room != null)
                {
                    foreach (Connection other in Others())
                    {
                        other.Post("NickName", Actor, nickName);
                    }
                }
            }
        }

        public void SetRoomOpen(bool open)
        {
            lock (cloud.Gate)
            {
                if (room == null)
                {
                    return;
                }
                room.IsOpen = open;
                foreach (Connection other in Others())
                {
                    other.Post("RoomOpen", open);
                }
                cloud.Relist(room);
            }
        }

        /// <summary>The room's scene: the others load it now, joiners when they enter.</summary>
        public void LoadLevel(string level)
        {
            lock (cloud.Gate)
            {
                if (room == null)
                {
                    return;
                }
                room.Level = level;
                foreach (Connection other in Others())
                {
                    other.Post("LoadLevel", level);
                }
            }
        }

        /// <summary>An RPC to "All", "Others" or "MasterClient" of the room; a buffered one is replayed to joiners.</summary>
        public void Rpc(int viewId, string method, object[] args, string target, bool buffered)
        {
            lock (cloud.Gate)
            {
                if (room == null)
                {
                    return;
                }
                object[] message = { "Rpc", Actor, viewId, method, (object[])args.Clone() };
                if (buffered)
                {
                    room.Cache.Add(message);
                }
                int master = room.Master;
                foreach (Connection p in room.Players.ToList())
                {
                    if (target == "All" || target == "Others" && p != this || target == "MasterClient" && p.Actor == master)
                    {
                        p.Post(message);
                    }
                }
            }
        }

        /// <summary>A network instantiation: the others make their copy now, joiners when they enter.</summary>
        public void Instantiate(string prefab, float[] posRot, int[] viewIds)
        {
            lock (cloud.Gate)
            {
                if (room == null)
                {
                    return;
                }
                object[] message = { "Instantiate", Actor, prefab, (float[])posRot.Clone(), (int[])viewIds.Clone() };
                room.Cache.Add(message);
                foreach (Connection other in Others())
                {
                    other.Post(message);
                }
            }
        }

        /// <summary>Takes a view over for this phone.</summary>
        public void TakeOwnership(int viewId)
        {
            lock (cloud.Gate)
            {
                if (room == null)
                {
                    return;
                }
                room.Owners[viewId] = Actor;
                foreach (Connection other in Others())
                {
                    other.Post("Owner", viewId, Actor);
                }
            }
        }
    }
}
