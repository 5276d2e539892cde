/*
 * Money transfer: the client sends an amount to a named receiver, and the reply returns the
 * receiver, the amount and a result byte.
 */
using System;

using LitJson;
using Belralor.Utils;

namespace Belralor.Network
{
    [CustomLuaClass]
    class CG_PaymentMoney : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 PlayerID;
        /// <summary>
        /// The same kind of ID that GC_UpdateDeltaMoney and GC_UpdateDeltaGold carry, so a balance
        /// change can be matched to this payment.
        /// </summary>
        [MessageFiled(1)]
        public UInt64 RequestUUID;
        [MessageFiled(2, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string Receiver;
        [MessageFiled(3)]
        public UInt64 Money;
        [MessageFiled(4)]
        public byte UseLivenessPayTax;
        /// <summary>
        /// Unlike CG_PaymentQuery, this constructor leaves PlayerID unset, so the caller must fill
        /// it in before sending.
        /// </summary>
        public CG_PaymentMoney()
            : base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_Payment, (Int16)EMsgPayment.MSG_Payment_PaymentMoney)
        {
        }
    };

    class GC_PaymentMoney : MessageBase
    {
        [MessageFiled(0, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string Receiver;
        [MessageFiled(1)]
        public UInt64 Money;
        /// <summary>
        /// The outcome comes only as this byte, alongside the echoed receiver and amount.
        /// </summary>
        [MessageFiled(2)]
        public byte Result;
        public GC_PaymentMoney()
            : base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_Payment, (Int16)EMsgPayment.MSG_Payment_PaymentMoneyResponse)
        {
        }
    }
}
