/*
 * Server-to-client notice that one colour in a room asks to count the score.
 */
using System;

namespace Belralor.Network
{
    public class GC_PlayGoCountMoku : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        /// <summary>
        /// Sent back as iRequestID in CG_PlayGoCountMokuResponse.
        /// </summary>
        [MessageFiled(1)]
        public UInt32 iRequestID;

        [MessageFiled(2)]
        public bool cIsBlack;

        public GC_PlayGoCountMoku():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_CountMokuNotify)
        { 
        }
    }
}
