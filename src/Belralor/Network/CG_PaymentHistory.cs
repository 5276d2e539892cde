/*
 * Payment history lookup: the client asks for a target player's payments. The reply is a counted
 * list of SPaymentInfo records giving sender, receiver, money and gold amounts, the system's share
 * of each, and a time.
 */
using System;
using System.Collections.Generic;

using LitJson;
using Belralor.Utils;

namespace Belralor.Network
{
    [CustomLuaClass]
    class msg_PaymentHistory_CG : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 PlayerID;
        [MessageFiled(1)]
        public UInt64 iTargetPlayerID;

        public msg_PaymentHistory_CG()
            : base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_Payment, (Int16)EMsgPayment.MSG_Payment_QueryPaymentHistory)
        {
        }
    }

    [CustomLuaClass]
    class msg_PaymentHistory_GC : MessageBase
    {
        /// <summary>
        /// The reply echoes the target ID so the client can match it to the player it asked about.
        /// </summary>
        [MessageFiled(0)]
        public UInt64 iTargetPlayerID;

        [MessageFiled(1)]
        public Int16 iPaymentCount;

        /// <summary>
        /// Bound by name to iPaymentCount; keep that string in step if the count field is renamed.
        /// </summary>
        [MessageFiled(2,"iPaymentCount")]
        public List<SPaymentInfo> paymentInfo;

        public msg_PaymentHistory_GC()
            : base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_Payment, (Int16)EMsgPayment.MSG_Payment_PaymentHistoryResponse)
        {
        }
    }
    public class SPaymentInfo
    {
        [MessageFiled(0)]
        public UInt64 iSenderID;
        [MessageFiled(1)]
        public UInt64 iReceiverID;
        [MessageFiled(2, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string szSenderPlayer;
        [MessageFiled(3, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string szReceiverPlayer;
        /// <summary>
        /// Money and gold are separate unsigned amounts, each with a matching iSysGet value, so one
        /// record can show both currencies.
        /// </summary>
        [MessageFiled(4)]
        public UInt64 iMoney;
        [MessageFiled(5)]
        public UInt64 iGold;
        [MessageFiled(6)]
        public UInt64 iSysGetMoney;
        [MessageFiled(7)]
        public UInt64 iSysGetGold;
        /// <summary>
        /// The time is a nested SysTimeData value rather than a single number.
        /// </summary>
        [MessageFiled(8)]
        public SysTimeData datetime;
    }
}
