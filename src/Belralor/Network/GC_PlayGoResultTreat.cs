/*
 * Server-to-client result for a room, using the same winner code and float margin as
 * CG_PlayGoMarkDeadStoneEnd. Players answer it with CG_PlayGoResultResponse.
 */
using System;

namespace Belralor.Network
{
    public class GC_PlayGoResultTreat : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public byte cWinner;   //  0为平局， 1 为黑方， 2 为白方。

        [MessageFiled(2)]
        public float fMoku;

        public GC_PlayGoResultTreat():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_CountMoku_ResultTreat)
        { 
        }
    }
}
