/*
 * The full form of a player (GC_LoginOK, GC_ViewPlayerInfo, the live broadcast's exponent): the
 * PlayerInfoBase fields first, then money, recent games, achievements, times, head picture, club
 * names and betting totals. RecentResult is a fixed list of MAX_RECENT_RESULT entries.
 */
using System.Collections.Generic;

namespace Belralor.Network
{
    /// <summary>
    /// The MessageFiled numbers start again at 0 in this class, so they number only the fields it
    /// adds on top of PlayerInfoBase.
    /// </summary>
    public class PlayerInfo : PlayerInfoBase
    {
        public const int MAX_RECENT_RESULT = 10;
        /// <summary>
        /// MAX_IP_LEN is used as the length argument of the IP field, the same way MsgDefine's name
        /// lengths are used for the string fields.
        /// </summary>
        public const int MAX_IP_LEN = 16;

        /// <summary>
        /// EnglishName takes its length from MAX_PLAYER_ENAME_LEN, not from the MAX_PLAYER_NAME_LEN
        /// that ClubName and ClubPositionName use.
        /// </summary>
        [MessageFiled(0, MsgDefine.MAX_PLAYER_ENAME_LEN)]
        public string EnglishName;
        [MessageFiled(1)]
        public ulong Money;
        [MessageFiled(2)]
        public uint Gold;
        /// <summary>
        /// MAX_RECENT_RESULT is passed as the attribute's length argument here, as string lengths
        /// are passed for the string fields.
        /// </summary>
        [MessageFiled(3, MAX_RECENT_RESULT)]
        public List<RecentResult> RecentResult;
        [MessageFiled(4)]
        public SWinResult NowLevelAchievement;
        [MessageFiled(5)]
        public SWinResult TotalAchievement;
        [MessageFiled(6)]
        public SWinResult UpgradeAchievement;
        [MessageFiled(7)]
        public SWinResult FriendshipAchievement;
        [MessageFiled(8)]
        public SysTimeData LastLoginTime;
        [MessageFiled(9)]
        public SysTimeData LastLogoutTime;
        [MessageFiled(10)]
        public SysTimeData RegisterTime;
        [MessageFiled(11)]
        public OnlineTimeInfo OnlineTimeInfo;
        [MessageFiled(12)]
        public int PictureID;
        [MessageFiled(13)]
        public ComboHeadPic ComboPic;
        [MessageFiled(14, MAX_IP_LEN)]
        public string IP;
        [MessageFiled(15, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string ClubName;
        [MessageFiled(16, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string ClubPositionName;
        [MessageFiled(17)]
        public ulong Liveness;
        [MessageFiled(18)]
        public TotalImpawnInfo TotalImpawnInfo;
        [MessageFiled(19)]
        public long ImpawnStatOneDay;
        [MessageFiled(20)]
        public long NewCompetitionPoints;
        [MessageFiled(21)]
        public uint ChildMark;
        [MessageFiled(22)]
        public uint HuoDongMark;

        public PlayerInfo()
        {
        }
    }
}
