// Stand-in game server: the wire frames. Input is the client's EncryptMessage frame (16-byte
// enciphered head holding the message length, then the 8-byte key prefix and the enciphered
// message padded to four bytes), which is undone and checked here; output is the plain
// RecvMessageHead (seqnum, length) followed by the message.
using System;
using System.IO;
using System.Reflection;
using Belralor.Network;

namespace GameServer
{
    public static class Frames
    {
        private static uint[] s_key;

        private static uint[] Key
        {
            get
            {
                if (s_key == null)
                    s_key = (uint[])typeof(EncryptMessage).GetField("enc_key", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                return s_key;
            }
        }

        private static uint Round(uint _value)
        {
            return EncryptMessage.Instance.LookUp(_value);
        }

        /// <summary>
        /// The inverse of EncryptMessage.des on one 8-byte block: its rounds run backwards.
        /// </summary>
        public static void UndoBlock(byte[] _buffer, int _offset)
        {
            uint[] key = Key;
            uint h = BitConverter.ToUInt32(_buffer, _offset);
            uint l = BitConverter.ToUInt32(_buffer, _offset + 4);
            l ^= Round(key[16] ^ h);
            for (int i = 7; i >= 0; --i)
            {
                uint right = Round((key[2 * i + 1] | ((l & 0xFF) << 8)) ^ l);
                h ^= BitConverter.ToUInt32(EncryptMessage.Instance.Lrotl(BitConverter.GetBytes(right), 1), 0);
                l ^= Round(key[2 * i] ^ h);
            }
            Array.Copy(BitConverter.GetBytes(h), 0, _buffer, _offset, 4);
            Array.Copy(BitConverter.GetBytes(l), 0, _buffer, _offset + 4, 4);
        }

        /// <summary>
        /// Undoes a 16-byte send head and returns the message length it carries.
        /// </summary>
        public static int UndoHead(byte[] _head, out ushort _seqnum)
        {
            UndoBlock(_head, 0);
            UndoBlock(_head, 8);
            byte[] rest = new byte[_head.Length - 4];
            Array.Copy(_head, 4, rest, 0, rest.Length);
            if (EncryptMessage.Instance.GetCrc32(rest, -1) != BitConverter.ToUInt32(_head, 0))
                throw new InvalidDataException("frame head checksum");
            _seqnum = BitConverter.ToUInt16(_head, 4);
            return BitConverter.ToUInt16(_head, 6);
        }

        public static int BodySize(int _length)
        {
            return ((_length + 3) & ~3) + NetManager.SendBodyPrefix;
        }

        /// <summary>
        /// Undoes a body of BodySize(_length) bytes and returns the message.
        /// </summary>
        public static byte[] UndoBody(byte[] _body, int _length)
        {
            UndoBlock(_body, 0);
            uint checksum = BitConverter.ToUInt32(_body, 0);
            uint key = BitConverter.ToUInt32(_body, 4);
            int aligned = _body.Length - NetManager.SendBodyPrefix;
            byte[] code = new byte[aligned];
            for (int i = 0; i < aligned; i += 4)
            {
                uint dw = BitConverter.ToUInt32(_body, NetManager.SendBodyPrefix + i) ^ key;
                Array.Copy(BitConverter.GetBytes(dw), 0, code, i, 4);
                key += 52685;
            }
            if ((EncryptMessage.Instance.GetCrc32(code, aligned) ^ BitConverter.ToUInt32(_body, 4)) != checksum)
                throw new InvalidDataException("frame body checksum");
            byte[] message = new byte[_length];
            Array.Copy(code, message, _length);
            return message;
        }

        /// <summary>
        /// Reads one client frame; null at the end of the stream.
        /// </summary>
        public static byte[] Read(Stream _stream)
        {
            byte[] head = new byte[NetManager.SendHeadSize];
            if (!ReadAll(_stream, head))
                return null;
            ushort seqnum;
            int length = UndoHead(head, out seqnum);
            byte[] body = new byte[BodySize(length)];
            if (!ReadAll(_stream, body))
                return null;
            return UndoBody(body, length);
        }

        /// <summary>
        /// The frame the client reads: RecvMessageHead, then the message.
        /// </summary>
        public static byte[] Plain(byte[] _message, ushort _seqnum)
        {
            byte[] frame = new byte[NetManager.RecvHeadSize + _message.Length];
            Array.Copy(BitConverter.GetBytes(_seqnum), 0, frame, 0, 2);
            Array.Copy(BitConverter.GetBytes(checked((ushort)_message.Length)), 0, frame, 2, 2);
            Array.Copy(_message, 0, frame, NetManager.RecvHeadSize, _message.Length);
            return frame;
        }

        /// <summary>
        /// Fills the buffer from the stream; false at the end of the stream.
        /// </summary>
        public static bool ReadAll(Stream _stream, byte[] _buffer)
        {
            int read = 0;
            while (read < _buffer.Length)
            {
                int n = _stream.Read(_buffer, read, _buffer.Length - read);
                if (n <= 0)
                    return false;
                read += n;
            }
            return true;
        }
    }
}
