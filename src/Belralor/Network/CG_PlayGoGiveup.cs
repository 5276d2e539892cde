/*
 * Client-to-server resignation naming only player and room, with no colour or confirmation field.
 */
using System;

namespace Belralor.Network
{
    public class CG_PlayGoGiveup : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        public CG_PlayGoGiveup():
            base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_Giveup)
        { 
        }
    }
}
