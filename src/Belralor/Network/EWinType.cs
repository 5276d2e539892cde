/*
 * How a game was decided (PlayGoResult.cWinType). The WIN_TYPE_* names are the ones of the Lua wrap
 * and the live-broadcast result panel; the shorter names RoomSystem uses are the same results:
 * resign is a win in the middle game (CHUBAN), forfeit is a win by abstention.
 */
namespace Belralor.Network
{
    public enum EWinType : byte
    {
        WIN_TYPE_INVALID = 0,
        WIN_TYPE_DRAW = 1,
        WIN_TYPE_TIME = 2,
        WIN_TYPE_CHUBAN = 3,
        WIN_TYPE_COUNTMOKU = 4,
        WIN_TYPE_FORBIDDEND = 5,
        WIN_TYPE_ABSTAIN = 6,
        WIN_TYPE_BYE = 7,
        WIN_TYPE_DISCONNECT_TIMEOUT = 8,
        WIN_TYPE_DISCONNECT_COUNTOUT = 9,
        WIN_TYPE_ADJOURNMENT = 10,

        WIN_RESIGN = WIN_TYPE_CHUBAN,
        WIN_TIMEOUT = WIN_TYPE_TIME,
        WIN_FORFEIT = WIN_TYPE_ABSTAIN,
        WIN_MOKU = WIN_TYPE_COUNTMOKU,
    }
}
