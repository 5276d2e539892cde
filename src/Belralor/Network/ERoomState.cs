/*
 * Gives the room state bytes (RoomInfoBase.State, numbered as EBattleState) the lobby checks.
 */
namespace Belralor.Network
{
    public enum ERoomState : byte
    {
        ROOM_STATE_OVER = 6,
        ROOM_STATE_PLAYING = 7,
    }
}
