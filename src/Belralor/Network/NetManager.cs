/*
 * The client's connection to the game server. RequestConnect opens a TCP connection to
 * AppConst.curSeverIp:curSeverPort on a worker thread; SendMsg writes a message in the frame
 * EncryptMessage builds (its 16-byte head, then the enciphered body); a receive thread reads the
 * server's frames (RecvMessageHead, then the message) and queues them as NetPackets. Each frame
 * of the game (GameApp.eventUpdate) the queue is emptied on the main thread: a message goes to the
 * handler registered for its (type, id), the connection events go to the handlers of ConnectMsg,
 * DisconnectMsg and LogOutMsg. One handler per message type; registering again replaces it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

namespace Belralor.Network
{
    public delegate void MessageHandler<T>(int _stream_id, PacketType _packet_type, T _msg) where T : MessageBase;

    public class NetManager
    {
        /// <summary>
        /// Bytes of the SendMessageHead EncryptMessage builds, and of the key prefix of its body.
        /// </summary>
        internal const int SendHeadSize = 16;
        internal const int SendBodyPrefix = 8;
        /// <summary>
        /// Bytes of the RecvMessageHead before each message from the server.
        /// </summary>
        internal const int RecvHeadSize = 4;

        private class HandlerEntry
        {
            public Type MsgType;
            public Action<int, PacketType, MessageBase> Invoke;
        }

        private static readonly NetManager s_instance = new NetManager();
        public static NetManager Instance
        {
            get { return s_instance; }
        }

        private readonly Dictionary<int, HandlerEntry> m_handlers = new Dictionary<int, HandlerEntry>();
        private readonly Queue<NetPacket> m_packets = new Queue<NetPacket>();
        private readonly object m_sendLock = new object();
        private TcpClient m_client;
        private NetworkStream m_stream;
        private bool m_connecting;
        private bool m_initialized;
        private ushort m_sendSeqnum;
        private int m_streamId;

        private bool IsConnected
        {
            get { return m_stream != null; }
        }

        public bool Initialize()
        {
            if (!m_initialized)
            {
                m_initialized = true;
                GameApp.eventUpdate += _onUpdate;
            }
            return true;
        }

        public void Uninitialize()
        {
            if (m_initialized)
            {
                m_initialized = false;
                GameApp.eventUpdate -= _onUpdate;
            }
            _close();
            lock (m_packets)
            {
                m_packets.Clear();
            }
        }

        public void Register<T>(MessageHandler<T> _handler) where T : MessageBase
        {
            HandlerEntry entry = new HandlerEntry();
            entry.MsgType = typeof(T);
            entry.Invoke = (id, type, msg) => _handler(id, type, (T)msg);
            lock (m_handlers)
            {
                m_handlers[MessageSerializer.KeyOf(typeof(T))] = entry;
            }
        }

        public void Unregister<T>() where T : MessageBase
        {
            lock (m_handlers)
            {
                m_handlers.Remove(MessageSerializer.KeyOf(typeof(T)));
            }
        }

        /// <summary>
        /// Connects to the chosen server. While a connection is being opened this does nothing;
        /// when one is open, ConnectMsg is raised again for whoever asked now.
        /// </summary>
        public void RequestConnect()
        {
            if (m_connecting)
                return;
            if (IsConnected)
            {
                _enqueue(PacketType.Connected, null);
                return;
            }
            m_connecting = true;
            string host = AppConst.curSeverIp;
            int port = AppConst.curSeverPort;
            Thread thread = new Thread(() => _connect(host, port));
            thread.IsBackground = true;
            thread.Name = "NetManager.Connect";
            thread.Start();
        }

        /// <summary>
        /// Closes the connection on the client's own wish: no DisconnectMsg follows.
        /// </summary>
        public void RequestDisConnect()
        {
            _close();
        }

        public void LogOut()
        {
            _close();
            _enqueue(PacketType.Logout, null);
        }

        public bool SendMsg(MessageBase _msg)
        {
            NetworkStream stream = m_stream;
            if (stream == null || _msg == null)
                return false;
            byte[] payload = MessageSerializer.Serialize(_msg);
            try
            {
                lock (m_sendLock)
                {
                    byte[] frame = BuildFrame(payload, m_sendSeqnum++);
                    stream.Write(frame, 0, frame.Length);
                }
                return true;
            }
            catch (Exception e)
            {
                Debug.LogWarning("NetManager.SendMsg: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// The frame of one message: EncryptMessage's head (holding the message length), then its
        /// body (key prefix and the enciphered message, padded to four bytes).
        /// </summary>
        internal static byte[] BuildFrame(byte[] _payload, ushort _seqnum)
        {
            byte[] head = EncryptMessage.Instance.GetEncryptMessageHead(_seqnum, _payload.Length, SendHeadSize);
            byte[] body = EncryptMessage.Instance.GetEncryptMessageBody(_payload, _payload.Length, SendBodyPrefix);
            byte[] frame = new byte[head.Length + body.Length];
            Array.Copy(head, 0, frame, 0, head.Length);
            Array.Copy(body, 0, frame, head.Length, body.Length);
            return frame;
        }

        private void _connect(string _host, int _port)
        {
            TcpClient client = new TcpClient();
            try
            {
                client.NoDelay = true;
                client.Connect(_host, _port);
            }
            catch (Exception e)
            {
                Debug.LogWarning("NetManager: cannot connect to " + _host + ":" + _port + ": " + e.Message);
                client.Dispose();
                m_connecting = false;
                _enqueue(PacketType.Error, null);
                return;
            }
            NetworkStream stream = client.GetStream();
            m_client = client;
            m_sendSeqnum = 0;
            m_streamId++;
            m_stream = stream;
            m_connecting = false;
            _enqueue(PacketType.Connected, null);
            _receive(client, stream);
        }

        private void _receive(TcpClient _client, NetworkStream _stream)
        {
            byte[] head = new byte[RecvHeadSize];
            try
            {
                while (true)
                {
                    if (!_readAll(_stream, head, RecvHeadSize))
                        break;
                    int length = BitConverter.ToUInt16(head, 2);
                    byte[] data = new byte[length];
                    if (!_readAll(_stream, data, length))
                        break;
                    _enqueue(PacketType.Message, data);
                }
            }
            catch (Exception)
            {
                // The socket was closed under the read: handled below like an end of stream.
            }
            // Only a drop the client did not ask for is reported.
            if (m_stream == _stream)
            {
                _close();
                _enqueue(PacketType.Disconnected, null);
            }
        }

        private static bool _readAll(Stream _stream, byte[] _buffer, int _count)
        {
            int read = 0;
            while (read < _count)
            {
                int n = _stream.Read(_buffer, read, _count - read);
                if (n <= 0)
                    return false;
                read += n;
            }
            return true;
        }

        private void _close()
        {
            TcpClient client = m_client;
            m_stream = null;
            m_client = null;
            if (client != null)
                client.Close();
        }

        private void _enqueue(PacketType _type, byte[] _data)
        {
            NetPacket packet = new NetPacket();
            packet.PacketType = _type;
            packet.Data = _data;
            packet.DataSize = _data == null ? 0 : _data.Length;
            lock (m_packets)
            {
                m_packets.Enqueue(packet);
            }
        }

        private void _onUpdate(float _delta_time)
        {
            DispatchPackets();
        }

        /// <summary>
        /// Hands every queued packet to its handler; runs on the main thread, once a frame.
        /// </summary>
        internal void DispatchPackets()
        {
            while (true)
            {
                NetPacket packet;
                lock (m_packets)
                {
                    if (m_packets.Count == 0)
                        return;
                    packet = m_packets.Dequeue();
                }
                _dispatch(packet);
            }
        }

        private void _dispatch(NetPacket _packet)
        {
            int key;
            switch (_packet.PacketType)
            {
                case PacketType.Message:
                    if (_packet.DataSize < MessageSerializer.HeadSize)
                        return;
                    key = MessageSerializer.KeyOfData(_packet.Data, 0);
                    break;
                case PacketType.Connected:
                    key = MessageSerializer.Key(ConnectMsg.Type, ConnectMsg.MessageId);
                    break;
                case PacketType.Logout:
                    key = MessageSerializer.Key(LogOutMsg.Type, LogOutMsg.MessageId);
                    break;
                default:
                    key = MessageSerializer.Key(DisconnectMsg.Type, DisconnectMsg.MessageId);
                    break;
            }

            HandlerEntry entry;
            lock (m_handlers)
            {
                if (!m_handlers.TryGetValue(key, out entry))
                    return;
            }

            MessageBase msg;
            try
            {
                if (_packet.PacketType == PacketType.Message)
                    msg = (MessageBase)MessageSerializer.Deserialize(entry.MsgType, _packet.Data, 0, _packet.DataSize);
                else
                    msg = (MessageBase)MessageSerializer.Create(entry.MsgType);
            }
            catch (Exception e)
            {
                Debug.LogError("NetManager: cannot read " + entry.MsgType.Name + ": " + e.Message);
                return;
            }
            try
            {
                entry.Invoke(m_streamId, _packet.PacketType, msg);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
    }
}
