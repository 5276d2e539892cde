/*
 * Stake detail lookup: the client asks about a target player's stakes. The reply lists one
 * SRoomImpawnInfo per room, with the staked side, the player name, and bonus and stake totals.
 */
using System;
using System.Collections.Generic;


#pragma warning disable 0169
namespace Belralor.Network 
{
    class msg_ImpawnViewPlayerDetail_CG : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 PlayerID;

        [MessageFiled(1)]
        public UInt64 iTargetID;

        public msg_ImpawnViewPlayerDetail_CG():
            base(EMsgDirection.EMsgDirection_CG,EMsgType.MC_Impawn,(Int16)EMsgImpawn.MSG_Impawn_ViewPlayerDetail)
        {

        }
    }

    class msg_ImpawnViewPlayerDetail_GC : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;
        [MessageFiled(1)]
        public Int16 iImpawnCount;
        /// <summary>
        /// Length is bound by name to iImpawnCount, an Int16, so at most 32767 entries can be
        /// described.
        /// </summary>
        [MessageFiled(2,"iImpawnCount")]
        public List<SRoomImpawnInfo> impawnInfo;
        public msg_ImpawnViewPlayerDetail_GC()
            : base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_Impawn, (Int16)EMsgImpawn.MSG_Impawn_PlayerDetailResponse)
        {

        }
    }

    /// <summary>
    /// Per-room entry type that is public, unlike the message classes here, and is not itself a
    /// message.
    /// </summary>
    public class SRoomImpawnInfo
    {
        [MessageFiled(0)]
        public int iRoomID;
        [MessageFiled(1)]
        public byte cSectionID;
        [MessageFiled(2)]
        public byte cRoomType;
        /// <summary>
        /// True when the stake is on black. Both sides' bonus totals follow, whichever side was
        /// staked.
        /// </summary>
        [MessageFiled(3)]
        public bool bImpawnBlack;
        [MessageFiled(4, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string szImpawnPlayer;
        [MessageFiled(5)]
        public UInt64 u64BlackBonusTotal;
        [MessageFiled(6)]
        public UInt64 u64WhiteBonusTotal;
        [MessageFiled(7)]
        public UInt64 u64ImpawnTotal;

    }  
}
