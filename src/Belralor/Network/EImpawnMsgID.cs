/*
 * Lists ids for betting messages. The values have gaps, jumping from 5 to 9, 9 to 16 and 17 to 19,
 * so they cannot be used as a dense range or as array indexes.
 */
namespace Belralor.Network
{
    public enum EImpawnMsgID : ushort
    {
        IMPAWN_CG = 0,
        IMPAWN_GC = 1,
        IMPAWN_TOTALINFO_CG = 2,
        IMPAWN_TOTALINFO_GC = 3,
        IMPAWN_VIEW_CG = 4,
        IMPAWN_VIEW_GC = 5,
        IMPAWN_FAIL_GC = 9,
        IMPAWN_VIEW_PLAYER_DETAIL_CG = 16,
        IMPAWN_VIEW_PLAYER_DETAIL_GC = 17,
        IMPAWN_CROSS_GC = 19,
        IMPAWN_SECTION_RESULT_GC = 20,
        IMPAWN_STAT23_GC = 21
    };
}
