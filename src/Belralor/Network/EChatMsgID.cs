/*
 * Lists chat message ids. Each action has a _CG id on an odd number followed by its _GC id on the
 * next even number, for example CHAT_ROOM_FORBID_CG 9 and CHAT_ROOM_FORBID_GC 10.
 */
namespace Belralor.Network
{
    public enum EChatMsgId : ushort
    {
        /// <summary>
        /// Numbering here starts at 1, while the friend and mail id sets start at 0.
        /// </summary>
        CHAT_CG = 1,
        CHAT_GC = 2,
        CHAT_ONE2ONE_REQUEST_CG = 3,
        CHAT_ONE2ONE_REQUEST_GC = 4,
        CHAT_ONE2ONE_RESPONSE_CG = 5,
        CHAT_ONE2ONE_RESPONSE_GC = 6,
        CHAT_LEAVEONE2ONECHAT_CG = 7,
        CHAT_LEAVEONE2ONECHAT_GC = 8,
        CHAT_ROOM_FORBID_CG = 9,
        CHAT_ROOM_FORBID_GC = 10,
        CHAT_ROOM_FREE_CG = 11,
        CHAT_ROOM_FREE_GC = 12,
        CHAT_CLUB_FORBID_CG = 13,
        CHAT_CLUB_FORBID_GC = 14,
        CHAT_CLUB_FREE_CG = 15,
        CHAT_CLUB_FREE_GC = 16,
        CHAT_CLUB_FORBID_INFO_CG = 17,
        CHAT_CLUB_FORBID_INFO_GC = 18
    };
}
