/*
 * Client-to-server answer to an undo request. It echoes the iRequestID from
 * GC_PlayGoUndoMoveRequest so the answer refers to that request.
 */
using System;

namespace Belralor.Network
{
    public class CG_PlayGoUndoMoveResponse : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        [MessageFiled(2)]
        public UInt32 iRequestID;

        /// <summary>
        /// Agreement is sent as a byte, not a bool.
        /// </summary>
        [MessageFiled(3)]
        public byte cAgree;

        public CG_PlayGoUndoMoveResponse():
            base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_UndoMoveResponse)
        { 
        }
    }
}
