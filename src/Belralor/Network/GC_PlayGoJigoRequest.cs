/*
 * Server-to-client notice that one colour in a room asks for a draw.
 */
using System;

namespace Belralor.Network
{
    public class GC_PlayGoJigoRequest : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        /// <summary>
        /// Echoed in the iRequestID of CG_PlayGoJigoResponse to answer this request.
        /// </summary>
        [MessageFiled(1)]
        public UInt32 iRequestID;

        [MessageFiled(2)]
        public bool cIsBlack;

        public GC_PlayGoJigoRequest():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_JigoRequestNotify)
        { 
        }
    }
}
