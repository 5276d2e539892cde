/*
 * Server-to-client hall notice that play resumes in a room, naming the player and colour
 * concerned.
 */
using System;

namespace Belralor.Network
{
    public class GC_ResumePlayGo : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public UInt64 iPlayerID;

        [MessageFiled(2)]
        public bool cIsBlack;

        public GC_ResumePlayGo():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPHAll, (Int16)EMsgTCPHall.MSG_TCPHall_ResumePlayGo)
        { 
        }
    }
}
