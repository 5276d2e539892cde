/*
 * Server-to-client notice that a colour passed in a room. It includes both colours' remaining
 * times so the client can update both clocks at once.
 */
using System;

namespace Belralor.Network
{
    public class GC_PlayGoPass : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public bool cIsBlack;

        [MessageFiled(2)]
        public int blackremaintime;

        [MessageFiled(3)]
        public int whiteremaintime;

        public GC_PlayGoPass():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_PassNotify)
        { 
        }
    }
}
