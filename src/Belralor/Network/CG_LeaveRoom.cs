/*
 * Client-to-server request that a player leave a room, giving only the player ID and room ID.
 */
using System;

namespace Belralor.Network
{
    public class CG_LeaveRoom : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        public CG_LeaveRoom():
            base(EMsgDirection.EMsgDirection_CG,EMsgType.MC_TCPHAll,(Int16)EMsgTCPHall.MSG_TCPHall_LeaveRoom)
        { 
        }
    }
}
