/*
 * Gives the room type bytes the room logic singles out: rooms without a running clock (AI and live
 * broadcast) and master rooms, which cannot be entered from the lobby.
 */
namespace Belralor.Network
{
    public enum ErENT_ROOM_TYPE : byte
    {
        ROOM_TYPE_MASTER = 2,
        ROOM_TYPE_LIVE_ROOM = 4,
        ROOM_TYPE_AI = 9,
    }
}
