/*
 * What a NetPacket carries from the receive thread to the main thread: a connection opened, a
 * message, the connection closed, a logout, or a socket error.
 */
namespace Belralor.Network
{
    public enum PacketType
    {
        Connected,
        Message,
        Disconnected,
        Logout,
        Error,
    }
}
