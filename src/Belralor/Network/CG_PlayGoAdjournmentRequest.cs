/*
 * Client-to-server request to adjourn the game in a room. GC_PlayGoAdjournmentResponse carries the
 * same two fields plus a reason byte.
 */
using System;

namespace Belralor.Network
{
    public class CG_PlayGoAdjournmentRequest : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        public CG_PlayGoAdjournmentRequest():
            base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_AdjournmentRequest)
        { 
        }
    }
}
