/*
 * Numbers admin commands as ushort ids from 0 to 76. Most commands are a _CG id followed by a _GC
 * reply one higher. Several have only a _CG id, such as delete broadcast 2, kick player 15,
 * restart and stop competition 30 and 31, and the two impawn commands 71 and 72. Each of these
 * shifts whether the next pairs start on even or odd numbers.
 */
namespace Belralor.Network
{
    public enum EMsgID_GM : ushort
    {
        GM_BROADCAST_CG = 0,
        GM_BROADCAST_GC = 1,
        GM_DELETE_BROADCAST_CG = 2,
        /// <summary>
        /// Because delete broadcast 2 has no reply, pairs from here start on odd numbers, as in
        /// view 3 and 4.
        /// </summary>
        GM_VIEW_BROADCAST_CG = 3,
        GM_VIEW_BROADCAST_GC = 4,
        GM_ADD_AFFICHE_CG = 5,
        GM_ADD_AFFICHE_GC = 6,
        GM_DELETE_AFFICHE_CG = 7,
        GM_DELETE_AFFICHE_GC = 8,
        GM_WINNER_CG = 9,
        GM_WINNER_GC = 10,
        GM_FORBID_CHAT_CG = 11,
        GM_FORBID_CHAT_GC = 12,
        GM_FREE_CHAT_CG = 13,
        GM_FREE_CHAT_GC = 14,
        GM_KICK_PLAYER_CG = 15,
        /// <summary>
        /// The kick command at 15 has no reply, so pairs again start on even numbers, as in this
        /// one at 16 and 17.
        /// </summary>
        GM_SWITCH_COMMONCHATCHANNEL_CG = 16,
        GM_SWITCH_COMMONCHATCHANNEL_GC = 17,
        GM_DESTORYROOM_CG = 18,
        GM_DESTORYROOM_GC = 19,
        GM_CHANGEGAMERESULT_CG = 20,
        GM_CHANGEGAMERESULT_GC = 21,

        GM_HONORLEVEL_CG = 22,
        GM_HONORLEVEL_GC = 23,
        GM_RACERANK_CG = 24,
        GM_RACERANK_GC = 25,
        GM_RACEPLAYERS_CG = 26,
        GM_RACEPLAYERS_GC = 27,
        GM_ROOMCHATHISTORY_CG = 28,
        GM_ROOMCHATHISTORY_GC = 29,

        /// <summary>
        /// These two commands at 30 and 31 have no replies, so the next pair starts at 32.
        /// </summary>
        GM_RESTART_NEW_COMPETITION_CG = 30,
        GM_STOP_NEW_COMPETITION_CG = 31,

        GM_CLOSECLUBMATCH_CG = 32,
        GM_CLOSECLUBMATCH_GC = 33,

        /// <summary>
        /// The reset commands 34 and 37 have only _CG ids, and each is followed by its own _CG and
        /// _GC pair.
        /// </summary>
        GM_LOTTERY_ONLINEPLAYER_RESET_CG = 34,
        GM_LOTTERY_ONLINEPLAYER_CG = 35,
        GM_LOTTERY_ONLINEPLAYER_GC = 36,
        GM_LOTTERY_PLAYGOPLAYER_RESET_CG = 37,
        GM_LOTTERY_PLAYGOPLAYER_CG = 38,
        GM_LOTTERY_PLAYGOPLAYER_GC = 39,
        GM_LOTTERY_PLAYGONEWPLAYER_CG = 40,
        GM_LOTTERY_PLAYGONEWPLAYER_GC = 41,


        GM_GMREQUEST_GETALL_CG = 42, //获取举报列表
        GM_GMREQUEST_GETALLRESPONE_GC = 43,
        /// <summary>
        /// This _GC id has no request of its own. It sits between the get-all reply 43 and the
        /// checkout pair 45 and 46.
        /// </summary>
        GM_GMREQUEST_GC = 44,
        GM_GMREQUEST_CHECKOUT_CG = 45,
        GM_GMREQUEST_CHECKOUTRESPONE_GC = 46,
        GM_GMREQUEST_COMPLETE_CG = 47,
        GM_GMREQUEST_COMPLETE_GC = 48,
        GM_GMREQUEST_CANCEL_CG = 49,
        GM_GMREQUEST_CANCEL_GC = 50,
        GM_GMREQUEST_QUERYHISTROY_CG = 51,
        GM_GMREQUEST_QUERYHISTROYRESPONE_GC = 52,

        GM_CHECK_RACEABSENCE_CG = 53,
        GM_CHECK_RACEABSENCE_GC = 54,

        GM_NOT_READ_COMPLAINT_MSG_CG = 55,
        GM_NOT_READ_COMPLAINT_MSG_GC = 56,
        GM_READ_COMPLAINT_MSG_CG = 57,
        GM_READ_COMPLAINT_MSG_GC = 58,

        GM_FORCE_RESUMEPLAYGO_CG = 59,
        GM_FORCE_RESUMEPLAYGO_GC = 60,

        GM_SET_PlAYER_MONEY_CG = 61,
        GM_SET_PlAYER_MONEY_GC = 62,

        GM_SET_PlAYER_LEVEL_CG = 63,
        GM_SET_PlAYER_LEVEL_GC = 64,

        GM_BEGIN_23_CG = 65,
        GM_BEGIN_23_GC = 66,
        GM_END_23_CG = 67,
        GM_END_23_GC = 68,

        GM_CREATE_BONUS_ROOM_CG = 69,
        GM_CREATE_BONUS_ROOM_GC = 70,

        /// <summary>
        /// Ids 71 and 72 are both _CG-only, and the next pair starts at 73.
        /// </summary>
        GM_RESET_IMPAWN_MONEY_CG = 71,
        GM_GET_PLAYER_INPAWN_FROMWS_CG = 72,
        GM_BEGIN_37_CG = 73,
        GM_BEGIN_37_GC = 74,
        GM_END_37_CG = 75,
        GM_END_37_GC = 76,
    }
}
