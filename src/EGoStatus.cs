/*
 * Room state and result kinds the chess room tests. EGoStatus is compared with RoomInfoBase.State,
 * which holds EBattleState values, so its finished state is PLAYGO_PROCESS_OVER; the forced-resume and
 * dead-stone-marking states have no EBattleState member and come after it. ResultWinType is compared
 * with PlayGoResult.cWinType (EWinType numbers): a forfeit is EWinType.WIN_FORFEIT; the ten-point
 * result has no EWinType member.
 */
using Belralor.Network;

public enum EGoStatus : byte
{
    EGOSTATUS_OVER = EBattleState.PLAYGO_PROCESS_OVER,
    EGOSTATUS_IN_FORCERESUME = 11,
    EGOSTATUS_MARK_DEADCHESS = 12,
}

public enum ResultWinType : byte
{
    RESULT_TYPE_FORFEIT = EWinType.WIN_FORFEIT,
    RESULT_TYPE_TEN_SCORE = 11,
}
