/*
 * Client-to-server request to pass, identifying player, room and colour. Unlike a move, it carries
 * no coordinates and no time tick.
 */
using System;

namespace Belralor.Network
{
    public class CG_PlayGoPass : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        [MessageFiled(2)]
        public bool cIsBlack;

        public CG_PlayGoPass():
            base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_Pass)
        { 
        }
    }
}
