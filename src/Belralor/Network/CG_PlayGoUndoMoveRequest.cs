/*
 * Client-to-server request to take back a move, naming player, room and colour. Its notify form,
 * GC_PlayGoUndoMoveRequest, adds a request ID that this request lacks.
 */
using System;

namespace Belralor.Network
{
    public class CG_PlayGoUndoMoveRequest : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        [MessageFiled(2)]
        public bool cIsBlack;

        public CG_PlayGoUndoMoveRequest():
            base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_UndoMoveRequest)
        { 
        }
    }
}
