/*
 * Client-to-server report that one byo-yomi period has elapsed for a colour in a room, sent under
 * the OneByoYomiOver message code.
 */
using System;

namespace Belralor.Network
{
    public class CG_PlayGoByoYomiOnceOver : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        [MessageFiled(2)]
        public bool cIsBlack;

        public CG_PlayGoByoYomiOnceOver():
            base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_OneByoYomiOver)
        { 
        }
    }
}
