/*
 * Client-to-server report that one colour's base time has run out in a room.
 * GC_PlayGoByoYomiBaseTimeOver carries the same room and colour back.
 */
using System;

namespace Belralor.Network
{
    public class CG_PlayGoByoYomiBaseTimeOver : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        [MessageFiled(2)]
        public bool cIsBlack;

        public CG_PlayGoByoYomiBaseTimeOver():
            base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_ByoYomiBaseTimeOver)
        { 
        }
    }
}
