/*
 * Client-to-server draw request holding only player and room. Its notify form,
 * GC_PlayGoJigoRequest, adds a colour and a request ID.
 */
using System;

namespace Belralor.Network
{
    public class CG_PlayGoJigoRequest : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        public CG_PlayGoJigoRequest():
            base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_JigoRequest)
        { 
        }
    }
}
