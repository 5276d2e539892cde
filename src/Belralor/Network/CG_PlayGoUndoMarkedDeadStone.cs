/*
 * Reverses the marking of a single dead stone. The client names a board point in a room, and
 * GC_PlayGoUndoMarkedDeadStone carries the room and point to clients.
 */
using System;

namespace Belralor.Network
{
    /// <summary>
    /// Same player, room, row and col layout as CG_PlayGoMarkDeadStone; only the message code
    /// differs.
    /// </summary>
    public class CG_PlayGoUndoMarkedDeadStone : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        [MessageFiled(2)]
        public byte row;

        [MessageFiled(3)]
        public byte col;

        public CG_PlayGoUndoMarkedDeadStone():
            base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_CountMoku_UndoMarkdeadStone)
        { 
        }
    }

    /// <summary>
    /// Same room, row and col layout as GC_PlayGoMarkDeadStone, so a receiver can tell marking from
    /// unmarking only by message code.
    /// </summary>
    public class GC_PlayGoUndoMarkedDeadStone : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public byte row;

        [MessageFiled(2)]
        public byte col;

        public GC_PlayGoUndoMarkedDeadStone():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_CountMoku_UndoMarkdeadStoneNotify)
        { 
        }
    }
}
