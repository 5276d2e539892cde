/*
 * Server-to-client notice that one colour's base time is over in a room. It gives only room and
 * colour, with no clock values.
 */
using System;

namespace Belralor.Network
{
    public class GC_PlayGoByoYomiBaseTimeOver : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public bool cIsBlack;

        public GC_PlayGoByoYomiBaseTimeOver():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_ByoYomiBaseTimeOverNotify)
        {
         }
    }
}
