/*
 * Gives byte codes for the opponent level a player waiting for a quick match accepts, with 0
 * cancelling the wait.
 */
namespace Belralor.Network
{
    public enum EPlayGoWaitType : byte
    {
        PlayGoWait_CancelWait = 0,  // 取消等待
        PlayGoWait_AnyLevel,        // 任意级别
        PlayGoWait_AboveMyLevel,    // 比我高
        PlayGoWait_EqualMyLevel,    // 与我相同
        PlayGoWait_BelowMyLevel,    // 比我低
    }
}
