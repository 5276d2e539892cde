/*
 * One item of NetManager's receive queue: its kind and, for a message, the message bytes (head
 * included) as they came off the socket.
 */
namespace Belralor.Network
{
    public class NetPacket
    {
        public PacketType PacketType { get; set; }
        public byte[] Data { get; set; }
        public int DataSize { get; set; }

        public NetPacket()
        {
        }
    }
}
