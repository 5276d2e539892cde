/*
 * Room entry: the client asks to join a room with a password string, and the reply returns player,
 * room and a reason byte.
 */
using System;

namespace Belralor.Network
{
    class CG_EnterRoom : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        [MessageFiled(2, 8)]
        public string szPwd;

        public CG_EnterRoom()
            : base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_TCPHAll, (Int16)EMsgTCPHall.MSG_TCPHall_EnterRoom)
        {
            // Taken from MainPlayer.Instance at construction, which must already hold PlayerInfo
            // or the constructor throws.
            iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        }
    }

    class GC_EnterRoom : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        /// <summary>
        /// Outcome of the entry attempt as a byte code.
        /// </summary>
        [MessageFiled(2)]
        public byte cReason;

        public GC_EnterRoom():
            base(EMsgDirection.EMsgDirection_GC,EMsgType.MC_TCPHAll,(Int16)EMsgTCPHall.MSG_TCPHall_EnterRoomResponse)
        {
        }
    }
}
