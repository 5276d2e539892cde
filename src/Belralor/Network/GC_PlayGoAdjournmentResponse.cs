/*
 * Server-to-client adjournment reply, repeating player and room in the same order as the request.
 */
using System;

namespace Belralor.Network
{
    public class GC_PlayGoAdjournmentResponse : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        /// <summary>
        /// The outcome travels only in this byte; there is no separate agree field.
        /// </summary>
        [MessageFiled(2)]
        public byte cReason;

        public GC_PlayGoAdjournmentResponse():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_AdjournmentResponse)
        { 
        }
    }
}
