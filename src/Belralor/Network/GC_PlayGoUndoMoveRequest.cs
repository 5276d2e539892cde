/*
 * Server-to-client notice that one colour in a room asks to undo a move.
 */
using System;

namespace Belralor.Network
{
    public class GC_PlayGoUndoMoveRequest : MessageBase
    {
        //请求悔棋。
        [MessageFiled(0)]
        public int iRoomID;

        /// <summary>
        /// The ID that CG_PlayGoUndoMoveResponse sends back in its own iRequestID to answer this
        /// request.
        /// </summary>
        [MessageFiled(1)]
        public UInt32 iRequestID;

        [MessageFiled(2)]
        public bool cIsBlack;

        public GC_PlayGoUndoMoveRequest():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_UndoMoveRequestNotify)
        { 
        }
    }
}
