/*
 * Client-to-server request to start counting the score, holding only player and room. Its notify
 * form, GC_PlayGoCountMoku, adds a request ID and a colour.
 */
using System;

namespace Belralor.Network
{
    public class CG_PlayGoCountMoku : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        public CG_PlayGoCountMoku():
            base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_CountMoku)
        { 
        }
    }
}
