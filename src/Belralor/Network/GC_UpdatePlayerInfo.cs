/*
 * Server-to-client balance updates for the local player. Gold and money are pushed either as a new
 * absolute value or as a change, and liveness as a new value. Each message carries a reason byte,
 * and the change forms carry a RequestUUID.
 */
using System;
using UnityEngine;
using LitJson;
namespace Belralor.Network
{
    class GC_UpdatePlayerGold : MessageBase
    {
        [MessageFiled(0)]
        public byte Reason;
        [MessageFiled(1)]
        public int GoldNow;
        public GC_UpdatePlayerGold()
            : base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPHAll, (Int16)EMsgTCPHall.MSG_TCPHall_PlayerGoldUpdate)
        {
        }
    }
    /// <summary>
    /// Gold change as a signed int, so a loss arrives as a negative DeltaGold. RequestUUID is the
    /// same kind of ID a client sends in CG_PaymentMoney.
    /// </summary>
    class GC_UpdateDeltaGold : MessageBase
    {
        [MessageFiled(0)]
        public int DeltaGold;
        [MessageFiled(1)]
        public byte Reason;
        [MessageFiled(2)]
        public UInt64 RequestUUID;
        public GC_UpdateDeltaGold()
            : base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPHAll, (Int16)EMsgTCPHall.MSG_TCPHall_PlayerDeltaGoldUpdate)
        {
        }
    }
    class GC_UpdatePlayerMoney : MessageBase
    {
        [MessageFiled(0)]
        public byte Reason;
        /// <summary>
        /// Money is an Int64 while gold is an int, so money totals above 2,147,483,647 fit here but
        /// could not fit in GoldNow.
        /// </summary>
        [MessageFiled(1)]
        public Int64 iMoneyNow;
        public GC_UpdatePlayerMoney()
            : base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPHAll, (Int16)EMsgTCPHall.MSG_TCPHall_PlayerMoneyUpdate)
        {
        }
    }

    class GC_UpdateDeltaMoney : MessageBase
    {
        [MessageFiled(0)]
        public byte Reason;
        /// <summary>
        /// DeltaMoney is unsigned, so the direction travels separately in plus. For example,
        /// DeltaMoney 500 with plus false means a change of 500 downward.
        /// </summary>
        [MessageFiled(1)]
        public UInt64 DeltaMoney;
        [MessageFiled(2)]
        public bool plus;
        [MessageFiled(3)]
        public UInt64 RequestUUID;
        public GC_UpdateDeltaMoney()
            : base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPHAll, (Int16)EMsgTCPHall.MSG_TCPHall_PlayerDeltaMoneyUpdate)
        {
        }
    }

    /// <summary>
    /// Liveness arrives only as an absolute int value; there is no delta form for it.
    /// </summary>
    class GC_UpdatePlayerLiveness : MessageBase
    {
        [MessageFiled(0)]
        public byte Reason;
        [MessageFiled(1)]
        public int Liveness;
        public GC_UpdatePlayerLiveness()
            : base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPHAll, (Int16)EMsgTCPHall.MSG_TCPHall_PlayerLivenessUpdate)
        {
        }
    }
}
