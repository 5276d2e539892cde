/*
 * Lookup of a player by name before paying: the client sends its ID and a target name, and the
 * reply returns that name with a money amount.
 */
using System;

using LitJson;
using Belralor.Utils;

namespace Belralor.Network
{
    [CustomLuaClass]
    class CG_PaymentQuery : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;
        [MessageFiled(1, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string TargetPlayerName;

        public CG_PaymentQuery()
            : base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_Payment, (Int16)EMsgPayment.MSG_Payment_PaymentQuery)
        {
            // The sender is filled from MainPlayer.Instance at construction, so the local player's
            // PlayerInfo must be loaded first or the constructor throws a NullReferenceException.
            this.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        }
    };

    class GC_PaymentQuery : MessageBase
    {
        [MessageFiled(0, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string TargetPlayerName;
        [MessageFiled(1)]
        public UInt64 iMoney;
        public GC_PaymentQuery()
            : base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_Payment, (Int16)EMsgPayment.MSG_Payment_PaymentQueryResponse)
        {
        }
    }
}
