/*
 * Gives byte codes for a reply to a play request, treat, undo, jigo, count or result offer, from a
 * plain refusal at 0 to the server-side reasons a request could not go through.
 */
namespace Belralor.Network
{
    public enum EPlayGoRespone : byte
    {
        PLAYGO_RESPONE_REFUSE = 0,              // 拒绝
        PLAYGO_RESPONE_UPWIN,                   // 升级对局已胜
        PLAYGO_RESPONE_AGREE,                   // 同意
        PLAYGO_RESPONE_TIMEOUT,                 // 超时
        PLAYGO_RESPONE_OFFLINE,                 // 对方离线
        PLAYGO_RESPONE_UPTOPLAYERCOUNTLIMIT,    // 人数已满
        PLAYGO_RESPONE_PLAYERNOTINROOM,         // 对方不在房间
        PLAYGO_RESPONE_PLAYERROOMFULL,          // 房间已满
        PLAYGO_RESPONE_PLAYERERRORSTATE,        // 对方状态不对
        PLAYGO_RESPONE_NOENOUGHMONEY,           // 银子不够
        PLAYGO_RESPONE_NOPRIVILEGE,             // 没有权限
    }
}
