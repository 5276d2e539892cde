/*
 * Ends dead-stone marking. The client sends the winner code and the counted margin for a room, and
 * the server-to-client form names a player ID.
 */
using System;

namespace Belralor.Network
{
    public class CG_PlayGoMarkDeadStoneEnd : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        [MessageFiled(2)]
        public byte cWinner;   //  0为平局， 1 为黑方， 2 为白方。

        /// <summary>
        /// A float, so a margin with a half point, such as 6.5, can be sent.
        /// </summary>
        [MessageFiled(3)]
        public float fMoku;

        public CG_PlayGoMarkDeadStoneEnd() :
            base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_CountMoku_MarkDeadStoneEnd)
        { 
        }
    }

    /// <summary>
    /// Carries only room and player ID, with no winner or margin, unlike the request it pairs with.
    /// </summary>
    public class GC_PlayGoMarkDeadStoneEnd : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public UInt64 iPlayerID;

        public GC_PlayGoMarkDeadStoneEnd() :
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_CountMoku_MarkDeadStoneEndNotify)
        { 
        }
    }
}
