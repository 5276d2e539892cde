/*
 * Client-to-server answer to a count request. It returns the iRequestID from GC_PlayGoCountMoku
 * and a byte for whether the player agrees to count.
 */
using System;

namespace Belralor.Network
{
    public class CG_PlayGoCountMokuResponse : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        [MessageFiled(2)]
        public UInt32 iRequestID;

        [MessageFiled(3)]
        public byte cAgree;

        public CG_PlayGoCountMokuResponse():
            base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_CountMokuResponse)
        { 
        }
    }
}
