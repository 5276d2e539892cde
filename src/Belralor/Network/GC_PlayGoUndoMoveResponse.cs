/*
 * Server-to-client result of an undo request, giving the room, a colour and the agree byte.
 */
using System;

namespace Belralor.Network
{
    public class GC_PlayGoUndoMoveResponse : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public bool cIsBlack;

        [MessageFiled(2)]
        public byte cAgree;

        /// <summary>
        /// Both colours' remaining times come with the result, so the client can set both clocks
        /// from the server's values after an undo.
        /// </summary>
        [MessageFiled(3)]
        public int blackremaintime;

        [MessageFiled(4)]
        public int whiteremaintime;

        public GC_PlayGoUndoMoveResponse():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_UndoMoveResponseNotify)
        { 
        }
    }
}
