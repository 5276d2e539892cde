/*
 * Marks one dead stone during counting. The client sends a board point in a room, and
 * GC_PlayGoMarkDeadStone carries a room and point back without a player ID.
 */
using System;

namespace Belralor.Network
{
    public class CG_PlayGoMarkDeadStone : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        /// <summary>
        /// Uses the same byte row and col pair as CG_PlayGoPlayMove, so each value is 0 to 255.
        /// </summary>
        [MessageFiled(2)]
        public byte row;

        [MessageFiled(3)]
        public byte col;

        public CG_PlayGoMarkDeadStone():
            base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_CountMoku_MarkdeadStone)
        { 
        }
    }

    /// <summary>
    /// Notify form for one marked point. It omits the player ID, so it does not say who marked the
    /// stone.
    /// </summary>
    public class GC_PlayGoMarkDeadStone : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public byte row;

        [MessageFiled(2)]
        public byte col;

        public GC_PlayGoMarkDeadStone():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_CountMoku_MarkdeadStoneNotify)
        { 
        }
    }
}
