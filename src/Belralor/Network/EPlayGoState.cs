/*
 * Gives byte codes for the state of the game in a room as the client tracks it, from unknown at 0
 * through play, counting and the result to adjournment.
 */
namespace Belralor.Network
{
    public enum EPlayGoState : byte
    {
        PLAYGO_STATE_UNKOWN = 0,
        PLAYGO_STATE_PLAYING,       // 对局中
        PLAYGO_STATE_COUNTMOKU,     // 数子
        PLAYGO_STATE_MARKDEADSTONE, // 点死子
        PLAYGO_STATE_RESULTTREAT,   // 确认结果
        PLAYGO_STATE_OVER,          // 结束
        PLAYGO_STATE_INIT,
        PLAYGO_STATE_JIGO,          // 和棋
        PLAYGO_STATE_UNDO,          // 悔棋
        PLAYGO_STATE_REPLAY,        // 复盘
        PLAYGO_STATE_FORCECOUNT,    // 强制数子
        PLAYGO_STATE_ADJOURNMENT,   // 封盘
    }
}
