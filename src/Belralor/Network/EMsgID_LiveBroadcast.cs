/*
 * Numbers the live commentary room messages as ushort ids from 0 to 25. The values are set
 * explicitly, so inserting a member cannot shift the others. Most actions come as a pair, a _CG id
 * followed by its _GC id one higher, for example PLAYMOVE_CG 8 and PLAYMOVE_GC 9.
 */
using Framework.Network;
using Belralor.Logic;
namespace Belralor.Network
{
    public enum EMsgID_LiveBroadcast : ushort
    {
        LIVEBROADCAST_CREATROOM_CG = 0,
        LIVEBROADCAST_CREATROOM_GC = 1,
        LIVEBROADCAST_NEWEXPONENT_CG = 2,
        LIVEBROADCAST_NEWEXPONENT_GC = 3,
        /// <summary>
        /// Values 4 to 7 each have only a _GC id and no matching _CG id.
        /// </summary>
        LIVEBROADCAST_ROOMINFO_GC = 4,
        LIVEBROADCAST_EXPONENTINFO_GC = 5,
        LIVEBROADCAST_EXPLAININFO_GC = 6,
        LIVEBROADCAST_CHANGECHARTINFO_GC = 7,
        LIVEBROADCAST_PLAYMOVE_CG = 8,
        LIVEBROADCAST_PLAYMOVE_GC = 9,
        LIVEBROADCAST_EXPLAIN_CG = 10,
        LIVEBROADCAST_EXPLAIN_GC = 11,
        LIVEBROADCAST_COMMIT_CHANGECHART_CG = 12,
        LIVEBROADCAST_COMMIT_CHANGECHART_GC = 13,
        LIVEBROADCAST_UNDOMOVE_CG = 14,
        LIVEBROADCAST_UNDOMOVE_GC = 15,
        LIVEBROADCAST_SYSTEM_MESSAGE_CG = 16,
        LIVEBROADCAST_SYSTEM_MESSAGE_GC = 17,
        LIVEBROADCAST_SYSTEM_OVER_CG = 18,
        LIVEBROADCAST_SYSTEM_OVER_GC = 19,
        /// <summary>
        /// This id is also _GC-only. After it the pairs start on odd numbers, as in RESTART_CG 21
        /// and RESTART_GC 22.
        /// </summary>
        LIVEBROADCAST_MAINEXPONENT_INFO_GC = 20,
        LIVEBROADCAST_RESTART_CG = 21,
        LIVEBROADCAST_RESTART_GC = 22,
        LIVEBROADCAST_UPDATEINFO_CG = 23,
        LIVEBROADCAST_UPDATEINFO_GC = 24,
        /// <summary>
        /// The last entry, 25, is _GC-only and has no paired id.
        /// </summary>
        LIVEBROADCAST_37ROOMINFO_GC = 25
    };
}
