/*
 * Server-to-client error notices under the all-error type: a bag status result, and notices that
 * money or gold has hit a limit, each with a reason and, for the limits, the limit value.
 */
using System;
using UnityEngine;
using LitJson;
namespace Belralor.Network
{
    /// <summary>
    /// Carries a reason and a result byte; it is the only error here with no limit value.
    /// </summary>
    class GC_ErrorUserBagStatu : MessageBase
    {
        [MessageFiled(0)]
        public byte Reason;
        [MessageFiled(1)]
        public byte Result;
        public GC_ErrorUserBagStatu()
            : base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPAllError, (Int16)EMsgTCPAllError.MSG_TCPAllError_UserBagStatu)
        {
        }
    }

    class GC_ErrorMoneyExceedLimit : MessageBase
    {
        [MessageFiled(0)]
        public byte Reason;
        /// <summary>
        /// The limit is sent as an unsigned 64-bit value, so it can be shown exactly.
        /// </summary>
        [MessageFiled(1)]
        public UInt64 LimitedMoney;
         public GC_ErrorMoneyExceedLimit()
            : base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPAllError, (Int16)EMsgTCPAllError.MSG_TCPAllError_MoneyExceedLimit)
        {
        }
    }

    class GC_ErrorGoldExceedLimit : MessageBase
    {
        [MessageFiled(0)]
        public char Reason;
        [MessageFiled(1)]
        public UInt64 LimitedGold;
        public GC_ErrorGoldExceedLimit()
            : base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPAllError, (Int16)EMsgTCPAllError.MSG_TCPAllError_GoldExceedLimit)
        {
        }
    }
}
