// Stand-in game server: TCP on 127.0.0.1 in the game's wire format, built on the game's own message
// classes and serializer. It keeps the players (by account, each with the first password it was
// given) and the rooms of the lobby, and hands each message to the handler registered with On<T>;
// handlers run one at a time (under Sync). SystemsHandlers, RoomHandlers and Lobby add handlers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Belralor.Network;

namespace GameServer
{
    /// <summary>
    /// An account of the stand-in: its id, first password, full info (sent at login) and the room
    /// it is in. Session is null while it is offline. Data holds what other handler files keep.
    /// </summary>
    public class Player
    {
        public ulong Id;
        public string Account;
        public string Password;
        public PlayerInfo Info;
        public Session Session;
        public Room Room;
        public readonly Dictionary<string, object> Data = new Dictionary<string, object>();

        public bool Online
        {
            get { return Session != null; }
        }
    }

    /// <summary>
    /// A room of the lobby: its RoomInfoBase (what the lobby lists), the players in it, and Data
    /// for the game state the room handlers keep.
    /// </summary>
    public class Room
    {
        public RoomInfoBase Info;
        public readonly List<Player> Members = new List<Player>();
        public readonly Dictionary<string, object> Data = new Dictionary<string, object>();

        public int Id
        {
            get { return Info.RoomID; }
        }
    }

    /// <summary>
    /// One client connection. Player is set once it has logged in.
    /// </summary>
    public class Session
    {
        public readonly Server Server;
        public readonly int Id;
        public Player Player;
        private readonly TcpClient m_client;
        private readonly NetworkStream m_stream;
        private readonly object m_sendLock = new object();
        private ushort m_seqnum;

        internal Session(Server _server, int _id, TcpClient _client)
        {
            Server = _server;
            Id = _id;
            m_client = _client;
            m_stream = _client.GetStream();
        }

        public void Send(MessageBase _msg)
        {
            byte[] message = MessageSerializer.Serialize(_msg);
            try
            {
                lock (m_sendLock)
                {
                    byte[] frame = Frames.Plain(message, m_seqnum++);
                    m_stream.Write(frame, 0, frame.Length);
                }
            }
            catch (Exception)
            {
                // The client is gone; its read loop ends the session.
            }
        }

        public void Close()
        {
            m_client.Close();
        }

        internal void Run()
        {
            try
            {
                while (true)
                {
                    byte[] message = Frames.Read(m_stream);
                    if (message == null || message.Length < MessageSerializer.HeadSize)
                        break;
                    Server.Dispatch(this, message);
                }
            }
            catch (Exception e)
            {
                if (!(e is System.IO.IOException) && !(e is ObjectDisposedException))
                    Console.WriteLine("server: session " + Id + ": " + e.Message);
            }
            m_client.Close();
            Server.Drop(this);
        }
    }

    public class Server
    {
        public const int DefaultPort = 9000;
        /// <summary>Ids of the rooms the server makes itself start here.</summary>
        public const int FirstRoomId = 101;
        public const ulong FirstPlayerId = 10001;

        /// <summary>Held while a handler runs; take it to touch players or rooms from elsewhere.</summary>
        public readonly object Sync = new object();
        public readonly Dictionary<string, Player> Players = new Dictionary<string, Player>();
        public readonly SortedDictionary<int, Room> Rooms = new SortedDictionary<int, Room>();
        public readonly List<Session> Sessions = new List<Session>();

        /// <summary>Raised (under Sync) after a login has been answered and the lobby sent.</summary>
        public event Action<Session> LoggedIn;
        /// <summary>Raised (under Sync) when a logged-in client's connection ends.</summary>
        public event Action<Session> Disconnected;

        private readonly Dictionary<int, Action<Session, byte[]>> m_handlers = new Dictionary<int, Action<Session, byte[]>>();
        private readonly int m_port;
        private TcpListener m_listener;
        private int m_nextSession;
        private ulong m_nextPlayerId = FirstPlayerId;
        private int m_nextRoomId = FirstRoomId;

        public Server(int _port = DefaultPort)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            m_port = _port;
        }

        /// <summary>The bound port (useful when started on port 0).</summary>
        public int Port { get; private set; }

        public void Start()
        {
            m_listener = new TcpListener(IPAddress.Loopback, m_port);
            m_listener.Start();
            Port = ((IPEndPoint)m_listener.LocalEndpoint).Port;
            Thread thread = new Thread(_accept);
            thread.IsBackground = true;
            thread.Name = "GameServer.Accept";
            thread.Start();
            Console.WriteLine("server: game server on 127.0.0.1:" + Port);
        }

        public void Stop()
        {
            m_listener.Stop();
            lock (Sync)
            {
                foreach (Session session in Sessions.ToList())
                    session.Close();
            }
        }

        /// <summary>
        /// Hands every message of type T to _handler; a second call for T replaces the first.
        /// </summary>
        public void On<T>(Action<Session, T> _handler) where T : MessageBase
        {
            lock (m_handlers)
            {
                m_handlers[MessageSerializer.KeyOf(typeof(T))] =
                    (session, data) => _handler(session, (T)MessageSerializer.Deserialize(typeof(T), data, 0, data.Length));
            }
        }

        /// <summary>
        /// The same for a message type the server cannot name (a class internal to the game).
        /// </summary>
        public void On(Type _type, Action<Session, MessageBase> _handler)
        {
            lock (m_handlers)
            {
                m_handlers[MessageSerializer.KeyOf(_type)] =
                    (session, data) => _handler(session, (MessageBase)MessageSerializer.Deserialize(_type, data, 0, data.Length));
            }
        }

        public Player FindPlayer(ulong _id)
        {
            return Players.Values.FirstOrDefault(p => p.Id == _id);
        }

        public Player FindPlayer(string _account)
        {
            Player player;
            return Players.TryGetValue(_account, out player) ? player : null;
        }

        public Room GetRoom(int _id)
        {
            Room room;
            return Rooms.TryGetValue(_id, out room) ? room : null;
        }

        /// <summary>
        /// The account's player, made on first use with _password as its password for good.
        /// </summary>
        public Player GetOrCreatePlayer(string _account, string _password)
        {
            Player player = FindPlayer(_account);
            if (player != null)
                return player;
            player = new Player();
            player.Id = m_nextPlayerId++;
            player.Account = _account;
            player.Password = _password;
            player.Info = Lobby.NewPlayerInfo(player.Id, _account);
            Players[_account] = player;
            return player;
        }

        /// <summary>
        /// Adds a room (a RoomID of 0 gets the next free id) and announces it to the lobby.
        /// </summary>
        public Room AddRoom(RoomInfoBase _info)
        {
            if (_info.RoomID == 0)
                _info.RoomID = m_nextRoomId;
            m_nextRoomId = Math.Max(m_nextRoomId, _info.RoomID + 1);
            Room room = new Room();
            room.Info = _info;
            Rooms[_info.RoomID] = room;
            GC_HallNewRoom notice = new GC_HallNewRoom();
            notice.roomInfoBase = _info;
            Broadcast(notice);
            return room;
        }

        /// <summary>
        /// Removes a room, sends its members back to the lobby and announces it.
        /// </summary>
        public void RemoveRoom(int _id)
        {
            Room room = GetRoom(_id);
            if (room == null)
                return;
            Rooms.Remove(_id);
            foreach (Player member in room.Members)
                member.Room = null;
            room.Members.Clear();
            GC_HallDestroyRoom notice = new GC_HallDestroyRoom();
            notice.iRoomID = _id;
            Broadcast(notice);
        }

        /// <summary>
        /// Announces to the lobby that the room's game has begun (its Info as it is now).
        /// </summary>
        public void BeginRoom(Room _room)
        {
            GC_HallBeginRoom notice = new GC_HallBeginRoom();
            notice.RoomInfoBase = _room.Info;
            Broadcast(notice);
        }

        /// <summary>
        /// Puts the player in the room (leaving the one it was in).
        /// </summary>
        public void Join(Player _player, Room _room)
        {
            Leave(_player);
            _player.Room = _room;
            _room.Members.Add(_player);
            _room.Info.PlayerCount = _room.Members.Count;
        }

        public void Leave(Player _player)
        {
            Room room = _player.Room;
            if (room == null)
                return;
            room.Members.Remove(_player);
            room.Info.PlayerCount = room.Members.Count;
            _player.Room = null;
        }

        /// <summary>
        /// Sends to every logged-in client but _except.
        /// </summary>
        public void Broadcast(MessageBase _msg, Session _except = null)
        {
            foreach (Player player in Players.Values)
            {
                if (player.Session != null && player.Session != _except)
                    player.Session.Send(_msg);
            }
        }

        /// <summary>
        /// Sends to every online player in the room but _except.
        /// </summary>
        public void Broadcast(Room _room, MessageBase _msg, Session _except = null)
        {
            foreach (Player player in _room.Members.ToList())
            {
                if (player.Session != null && player.Session != _except)
                    player.Session.Send(_msg);
            }
        }

        internal void RaiseLoggedIn(Session _session)
        {
            if (LoggedIn != null)
                LoggedIn(_session);
        }

        internal void Dispatch(Session _session, byte[] _message)
        {
            int key = MessageSerializer.KeyOfData(_message, 0);
            Action<Session, byte[]> handler;
            lock (m_handlers)
            {
                m_handlers.TryGetValue(key, out handler);
            }
            if (handler == null)
            {
                Console.WriteLine("server: no handler for type " + _message[2] + " id " + BitConverter.ToUInt16(_message, 0));
                return;
            }
            lock (Sync)
            {
                try
                {
                    handler(_session, _message);
                }
                catch (Exception e)
                {
                    Console.WriteLine("server: handler for type " + _message[2] + " id " + BitConverter.ToUInt16(_message, 0) + " failed: " + e);
                }
            }
        }

        internal void Drop(Session _session)
        {
            lock (Sync)
            {
                Sessions.Remove(_session);
                Player player = _session.Player;
                if (player == null || player.Session != _session)
                    return;
                player.Session = null;
                if (Disconnected != null)
                    Disconnected(_session);
            }
        }

        private void _accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = m_listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                client.NoDelay = true;
                Session session;
                lock (Sync)
                {
                    session = new Session(this, ++m_nextSession, client);
                    Sessions.Add(session);
                }
                Thread thread = new Thread(session.Run);
                thread.IsBackground = true;
                thread.Name = "GameServer.Session" + session.Id;
                thread.Start();
            }
        }
    }
}
