/*
 * Cancels dead-stone marking as a whole rather than one point. The request names player and room
 * with no coordinates, and the server-to-client form reports a colour instead.
 */
using System;

namespace Belralor.Network
{
    public class CG_PlayGoCancelMarkDeadStone : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        public CG_PlayGoCancelMarkDeadStone():
            base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_CountMoku_CancelMarkDeadStone)
        { 
        }
    }

    /// <summary>
    /// Its cIsBlack takes the place of the request's player ID, identifying the canceller by
    /// colour.
    /// </summary>
    public class GC_PlayGoCancelMarkDeadStone : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public bool cIsBlack;

        public GC_PlayGoCancelMarkDeadStone():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_CountMoku_CancelMarkDeadStoneNotify)
        { 
        }
    }
}
