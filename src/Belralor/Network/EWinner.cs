/*
 * Who won (PlayGoResult.cWinner and the other cWinner bytes): 1 white, 2 black, as the betting
 * screen reads them. A draw has no winner, so WINNER_DRAW is WINNER_NONE.
 */
namespace Belralor.Network
{
    public enum EWinner : byte
    {
        WINNER_NONE = 0,
        WINNER_WHITE = 1,
        WINNER_BLACK = 2,

        WINNER_DRAW = WINNER_NONE,
    }
}
