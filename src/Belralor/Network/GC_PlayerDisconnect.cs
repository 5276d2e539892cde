/*
 * Server-to-client hall notice that a player of one colour in a room disconnected. It carries a
 * byte count and an int time remaining for that colour.
 */
using System;

namespace Belralor.Network 
{
    public class GC_PlayerDisconnect : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public bool cIsBlack;

        [MessageFiled(2)]
        public byte cRemainTimes;

        [MessageFiled(3)]
        public int iRemainTime;

        public GC_PlayerDisconnect():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPHAll, (Int16)EMsgTCPHall.MSG_TCPHall_PlayerDisconnect)
        { 
        }
    }
}
