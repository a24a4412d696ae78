// Stand-in for the Photon cloud's servers: rooms, the lobby's room list, and the events passed between the clients of one host run.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PhotonCloud
{
    /// <summary>
    /// One cloud per host run, reached in memory. Each phone links to it by name and gets its
    /// connection; only base-library types cross it, since every phone has its own copies of the
    /// engine and Photon types.
    /// </summary>
    public sealed class Cloud
    {
        // Photon's error codes for a failed create or join.
        internal const short GameIdAlreadyExists = 32766;
        internal const short GameFull = 32765;
        internal const short GameClosed = 32764;
        internal const short GameDoesNotExist = 32758;

        internal readonly object Gate = new object();
        readonly Dictionary<string, Connection> connections = new Dictionary<string, Connection>();
        internal readonly List<Room> Rooms = new List<Room>();

        /// <summary>The named phone's connection, the same one each time.</summary>
        public Connection Link(string clientName)
        {
            lock (Gate)
            {
                Connection c;
                if (!connections.TryGetValue(clientName, out c))
                {
                    c = new Connection(this, clientName);
                    connections[clientName] = c;
                }
                return c;
            }
        }

        internal Room Find(string name)
        {
            return Rooms.FirstOrDefault(r => r.Name == name);
        }

        internal IEnumerable<Connection> InLobby()
        {
            return connections.Values.Where(c => c.Connected && c.InLobby).ToList();
        }

        /// <summary>Tells the lobby how a room's listing changed: listed rooms are open, visible, neither empty nor full.</summary>
        internal void Relist(Room room)
        {
            bool listed = Rooms.Contains(room) && room.IsListed;
            if (!listed && !room.Listed)
            {
                return;
            }
            room.Listed = listed;
            object[] entry = room.Entry(!listed);
            foreach (Connection c in InLobby())
            {
                c.Post("RoomList", new object[] { entry });
            }
        }

        internal object[] Listing()
        {
            return Rooms.Where(r => r.Listed).Select(r => (object)r.Entry(false)).ToArray();
        }
    }

    /// <summary>A room on the cloud: its players by actor number, its scene and its cached events.</summary>
    sealed class Room
    {
        public string Name;
        public bool IsOpen;
        public bool IsVisible;
        public int MaxPlayers;
        public bool Listed;
        public string Level;
        public int NextActor = 1;
        public readonly List<Connection> Players = new List<Connection>();
        /// <summary>Instantiations and buffered RPCs, replayed in order to each joiner; item 1 is the sender.</summary>
        public readonly List<object[]> Cache = new List<object[]>();
        /// <summary>View id to owning actor, for views whose owner is not their creator's default.</summary>
        public readonly Dictionary<int, int> Owners = new Dictionary<int, int>();

        public bool IsListed
        {
            get { return Players.Count > 0 && IsOpen && IsVisible && (MaxPlayers == 0 || Players.Count < MaxPlayers); }
        }

        /// <summary>The lowest actor still in.</summary>
        public int Master
        {
            get { return Players.Count == 0 ? 0 : Players.Min(p => p.Actor); }
        }

        /// <summary>A lobby entry: name, player count, max players, open, visible, removed (a removed room counts 0 players).</summary>
        public object[] Entry(bool removed)
        {
            return new object[] { Name, removed ? 0 : Players.Count, MaxPlayers, IsOpen, IsVisible, removed };
        }
    }
}
