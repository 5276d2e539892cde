/*
 * The id names the message files use in their constructors. Each name has the value of the same
 * message in the fullest id enum of its category, named in the comment over each enum.
 */
namespace Belralor.Network
{
    /// <summary>Names of game-play messages (EPlayGoMsgID).</summary>
    public enum EMsgTCPGame_PlayGo : ushort
    {
        MSG_TCPGame_PlayGo_Begin = (ushort)EPlayGoMsgID.PLAYGO_BEGIN_GC,
        MSG_TCPGame_PlayGo_PlayMove = (ushort)EPlayGoMsgID.PLAYGO_PLAYMOVE_CG,
        MSG_TCPGame_PlayGo_PlayMoveNotify = (ushort)EPlayGoMsgID.PLAYGO_PLAYMOVE_GC,
        MSG_TCPGame_PlayGo_Pass = (ushort)EPlayGoMsgID.PLAYGO_PASS_CG,
        MSG_TCPGame_PlayGo_PassNotify = (ushort)EPlayGoMsgID.PLAYGO_PASS_GC,
        MSG_TCPGame_PlayGo_UndoMoveRequest = (ushort)EPlayGoMsgID.PLAYGO_UNDOMOVE_REQUEST_CG,
        MSG_TCPGame_PlayGo_UndoMoveRequestNotify = (ushort)EPlayGoMsgID.PLAYGO_UNDOMOVE_REQUEST_GC,
        MSG_TCPGame_PlayGo_UndoMoveResponse = (ushort)EPlayGoMsgID.PLAYGO_UNDOMOVE_RESPONSE_CG,
        MSG_TCPGame_PlayGo_UndoMoveResponseNotify = (ushort)EPlayGoMsgID.PLAYGO_UNDOMOVE_RESPONSE_GC,
        MSG_TCPGame_PlayGo_CountMoku = (ushort)EPlayGoMsgID.PLAYGO_COUNTMOKU_REQUEST_CG,
        MSG_TCPGame_PlayGo_CountMokuNotify = (ushort)EPlayGoMsgID.PLAYGO_COUNTMOKU_REQUEST_GC,
        MSG_TCPGame_PlayGo_CountMokuResponse = (ushort)EPlayGoMsgID.PLAYGO_COUNTMOKU_RESPONSE_CG,
        MSG_TCPGame_PlayGo_CountMokuResponseNotify = (ushort)EPlayGoMsgID.PLAYGO_COUNTMOKU_RESPONSE_GC,
        MSG_TCPGame_CountMoku_MarkdeadStone = (ushort)EPlayGoMsgID.PLAYGO_MARKDEADSTONE_CG,
        MSG_TCPGame_CountMoku_MarkdeadStoneNotify = (ushort)EPlayGoMsgID.PLAYGO_MARKDEADSTONE_GC,
        MSG_TCPGame_PlayGo_CountMoku_CancelMarkDeadStone = (ushort)EPlayGoMsgID.PLAYGO_CANCEL_MARKDEADSTONE_CG,
        MSG_TCPGame_PlayGo_CountMoku_CancelMarkDeadStoneNotify = (ushort)EPlayGoMsgID.PLAYGO_CANCEL_MARKDEADSTONE_GC,
        MSG_TCPGame_CountMoku_UndoMarkdeadStone = (ushort)EPlayGoMsgID.PLAYGO_UNDO_MARKEDDEADSTONE_CG,
        MSG_TCPGame_CountMoku_UndoMarkdeadStoneNotify = (ushort)EPlayGoMsgID.PLAYGO_UNDO_MARKEDDEADSTONE_GC,
        MSG_TCPGame_CountMoku_MarkDeadStoneEnd = (ushort)EPlayGoMsgID.PLAYGO_MARKDEADSTONE_END_CG,
        MSG_TCPGame_CountMoku_MarkDeadStoneEndNotify = (ushort)EPlayGoMsgID.PLAYGO_MARKDEADSTONE_END_GC,
        MSG_TCPGame_PlayGo_Giveup = (ushort)EPlayGoMsgID.PLAYGO_GIVEUP_CG,
        MSG_TCPGame_CountMoku_ResultTreat = (ushort)EPlayGoMsgID.PLAYGO_RESULT_TREAT_GC,
        MSG_TCPGame_CountMoku_ResultResponse = (ushort)EPlayGoMsgID.PLAYGO_RESULT_RESPONSE_CG,
        MSG_TCPGame_CountMoku_ResultResponseNotify = (ushort)EPlayGoMsgID.PLAYGO_RESUTT_TREAT_RESULT_GC,
        MSG_TCPGame_PlayGo_ByoYomiBaseTimeOverNotify = (ushort)EPlayGoMsgID.PLAYGO_BYOYOMI_BASETIMEOVER_GC,
        MSG_TCPGame_PlayGo_OneByoYomiOverNotify = (ushort)EPlayGoMsgID.PLAYGO_BYOYOMI_ONCE_OVER_GC,
        MSG_TCPGame_PlayGo_JigoRequest = (ushort)EPlayGoMsgID.PLAYGO_JIGO_REQUEST_CG,
        MSG_TCPGame_PlayGo_JigoRequestNotify = (ushort)EPlayGoMsgID.PLAYGO_JIGO_REQUEST_GC,
        MSG_TCPGame_PlayGo_JigoResponse = (ushort)EPlayGoMsgID.PLAYGO_JIGO_RESPONSE_CG,
        MSG_TCPGame_PlayGo_JigoResponseNotify = (ushort)EPlayGoMsgID.PLAYGO_JIGO_RESPONSE_GC,
        MSG_TCPGame_PlayGo_GameOver = (ushort)EPlayGoMsgID.PLAYGO_OVER_GC,
        MSG_TCPGame_PlayGo_ByoYomiBaseTimeOver = (ushort)EPlayGoMsgID.PLAYGO_BYOYOMI_BASETIMEOVER_CG,
        MSG_TCPGame_PlayGo_OneByoYomiOver = (ushort)EPlayGoMsgID.PLAYGO_BYOYOMI_ONCE_OVER_CG,
        MSG_TCPGame_PlayGo_PlayerAllianceSetCurrent = (ushort)EPlayGoMsgID.PLAYGO_ALLIANCE_SETCURRENTPLAYER_GC,
        MSG_TCPGame_PlayGo_AdjournmentRequest = (ushort)EPlayGoMsgID.PLAYGO_ADJOURNMENT_REQUEST_CG,
        MSG_TCPGame_PlayGo_AdjournmentResponse = (ushort)EPlayGoMsgID.PLAYGO_ADJOURNMENT_RESPONSE_GC,
    }

    /// <summary>Names of hall and room messages (EGameMsgId).</summary>
    public enum EMsgTCPHall : ushort
    {
        MSG_TCPHall_RoomInfo = (ushort)EGameMsgId.GAME_HALL_ROOM_INFO_GC,
        MSG_TCPHall_NewRoom = (ushort)EGameMsgId.GAME_HALL_NEW_ROOM_GC,
        MSG_TCPHall_DestroyRoom = (ushort)EGameMsgId.GAME_HALL_DESTROY_ROOM_GC,
        MSG_TCPHall_BeginRoom = (ushort)EGameMsgId.GAME_HALL_BEGIN_ROOM_GC,
        MSG_TCPHall_EnterRoom = (ushort)EGameMsgId.GAME_ROOM_ENTERROOM_CG,
        MSG_TCPHall_EnterRoomResponse = (ushort)EGameMsgId.GAME_ROOM_ENTERROOM_GC,
        MSG_TCPHall_LeaveRoom = (ushort)EGameMsgId.GAME_ROOM_LEAVEROOM_CG,
        MSG_TCPHall_PlayerDisconnect = (ushort)EGameMsgId.GAME_PLAYER_DISCONNECT_GC,
        MSG_TCPHall_ResumePlayGo = (ushort)EGameMsgId.GAME_RESUME_PLAYGO_GC,
        MSG_TCPHall_PlayGoOfflineInfo = (ushort)EGameMsgId.GAME_PLAYGO_OFFLINEINFO_GC,
        MSG_TCPHall_ViewPlayerInfo = (ushort)EGameMsgId.GAME_VIEW_PLAYER_INFO_CG,
        MSG_TCPHall_ViewPlayerInfoResponse = (ushort)EGameMsgId.GAME_VIEW_PLAYER_INFO_GC,
        MSG_TCPHall_PlayerGoldUpdate = (ushort)EGameMsgId.GAME_UPDATE_PLAYER_GOLD_GC,
        MSG_TCPHall_PlayerDeltaGoldUpdate = (ushort)EGameMsgId.GAME_UPDATE_GOLD_DELTA_GC,
        MSG_TCPHall_PlayerMoneyUpdate = (ushort)EGameMsgId.GAME_UPDATE_PLAYER_MONEY_GC,
        MSG_TCPHall_PlayerDeltaMoneyUpdate = (ushort)EGameMsgId.GAME_UPDATE_MONEY_DELTA_GC,
        MSG_TCPHall_PlayerLivenessUpdate = (ushort)EGameMsgId.GAME_UPDATE_PLAYERLIVENESS_GC,
    }

    /// <summary>Names of room messages (EGameMsgId).</summary>
    public enum EMessageName_Room : ushort
    {
        GC_LeaveRoom = (ushort)EGameMsgId.GAME_ROOM_LEAVEROOM_GC,
        GC_IsPlayingWhenDisconnect = (ushort)EGameMsgId.GAME_ISPLAYING_WHENDISCONNECT_GC,
        CG_ReplaygoAfterDisonnect_CG = (ushort)EGameMsgId.GAME_REPLAYGO_AFTERDISCONNECT_CG,
    }

    /// <summary>Names of friend messages (EFriendMsgId).</summary>
    public enum EMsgFriend : ushort
    {
        MSG_Friend_GetFriendList = (ushort)EFriendMsgId.FRIEND_GETFRIENDLIST_CG,
        MSG_Friend_GetFriendListResponse = (ushort)EFriendMsgId.FRIEND_GETFRIENDLIST_GC,
        MSG_Friend_AddFriend = (ushort)EFriendMsgId.FRIEND_ADDFRIEND_CG,
        MSG_Friend_RemoveFriend = (ushort)EFriendMsgId.FRIEND_DELETEFRIEND_CG,
    }

    /// <summary>Names of GM messages (EMsgID_GM).</summary>
    public enum EMsgGM : ushort
    {
        MSG_GM_ForceResumePlayGo = (ushort)EMsgID_GM.GM_FORCE_RESUMEPLAYGO_CG,
        MSG_GM_ForceResumePlayGoResponse = (ushort)EMsgID_GM.GM_FORCE_RESUMEPLAYGO_GC,
    }

    /// <summary>Names of payment messages (EPayMsgId; query and money have no id there and follow the history pair).</summary>
    public enum EMsgPayment : ushort
    {
        MSG_Payment_QueryPaymentHistory = (ushort)EPayMsgId.PAYMENT_HISTORY_CG,
        MSG_Payment_PaymentHistoryResponse = (ushort)EPayMsgId.PAYMENT_HISTORY_GC,
        MSG_Payment_PaymentQuery = 2,
        MSG_Payment_PaymentQueryResponse = 3,
        MSG_Payment_PaymentMoney = 4,
        MSG_Payment_PaymentMoneyResponse = 5,
    }

    /// <summary>Names of setting messages (ESettingMsgId).</summary>
    public enum EMsgSetting : ushort
    {
        MSG_Setting_UpdatePush = (ushort)ESettingMsgId.SETTING_UPDATE_PUSH_CG,
    }

    /// <summary>Names of error notices (EMsgID_Error).</summary>
    public enum EMsgTCPAllError : ushort
    {
        MSG_TCPAllError_UserBagStatu = (ushort)EMsgID_Error.ERROR_USERBAGSTATUS_GC,
        MSG_TCPAllError_MoneyExceedLimit = (ushort)EMsgID_Error.ERROR_MONEYEXCEEDLIMIT_GC,
        MSG_TCPAllError_GoldExceedLimit = (ushort)EMsgID_Error.ERROR_GOLDEXCEEDLIMIT_GC,
    }

    /// <summary>Names of race notices (the only message of TYPE_RACE).</summary>
    public enum EMsgRace : ushort
    {
        MSG_Race_RaceTipsNotify = 0,
    }

    /// <summary>Names of betting messages (EImpawnMsgID).</summary>
    public enum EMsgImpawn : ushort
    {
        MSG_Impawn_ViewPlayerDetail = (ushort)EImpawnMsgID.IMPAWN_VIEW_PLAYER_DETAIL_CG,
        MSG_Impawn_PlayerDetailResponse = (ushort)EImpawnMsgID.IMPAWN_VIEW_PLAYER_DETAIL_GC,
    }

    /// <summary>Names of live broadcast messages (EMsgID_LiveBroadcast).</summary>
    public enum EMessageName_LiveBroadcast : ushort
    {
        LB_CreateRoom_CG = (ushort)EMsgID_LiveBroadcast.LIVEBROADCAST_CREATROOM_CG,
        LB_Explain_GC = (ushort)EMsgID_LiveBroadcast.LIVEBROADCAST_EXPLAIN_GC,
        LB_Restart_GC = (ushort)EMsgID_LiveBroadcast.LIVEBROADCAST_RESTART_GC,
        LB_UpdateInfo_CG = (ushort)EMsgID_LiveBroadcast.LIVEBROADCAST_UPDATEINFO_CG,
        LB_UpdateInfo_GC = (ushort)EMsgID_LiveBroadcast.LIVEBROADCAST_UPDATEINFO_GC,
    }

    /// <summary>Names of shop messages (ESaleMsgId).</summary>
    public enum EMessageName_BuySell : ushort
    {
        CG_Buy = (ushort)ESaleMsgId.SALE_BUY_CG,
        GC_Buy = (ushort)ESaleMsgId.SALE_BUY_GC,
        GC_UpdateSale = (ushort)ESaleMsgId.SALE_UPDATESALE_GC,
        GC_GetAllSales = (ushort)ESaleMsgId.SALE_GETALLSALE_GC,
        CG_UserSaleToSystem = (ushort)ESaleMsgId.SALE_USERSALETOSYSTEM_CG,
    }
}
