/*
 * Defines the reconnect exchange: a notice gives a reconnected client the room id of an unfinished
 * game, and a second message, with the player id and that room id, asks to resume the game.
 */
using System;

namespace Belralor.Network
{
    /// <summary>
    /// 通知客户端重连后是否断棋了
    /// </summary>
    public class GC_IsPlayingWhenDisconnect : MessageBase
    {
        /// <summary>
        /// The room id is the only field, at index 0.
        /// </summary>
        [MessageFiled(0)]
        public Int32 iRoomID;	//通知玩家是否有未结束的棋局
        public GC_IsPlayingWhenDisconnect()
            : base(EMsgDirection.EMsgDirection_GtoC, EMsgType.EMsgType_Room, (UInt16)EMessageName_Room.GC_IsPlayingWhenDisconnect)
        {
        }
    }

    /// <summary>
    /// 重连后继续棋局
    /// </summary>
    public class CG_ReplaygoAfterDisonnect : MessageBase
    {
        /// <summary>
        ///玩家id
        /// </summary>
        [MessageFiled(0)]
        public UInt64 iPlayerID;
        /// <summary>
        /// 房间id
        /// </summary>
        [MessageFiled(1)]
        public Int32 iRoomID;

        /// <summary>
        /// The message id passed to the base comes from EMessageName_Room, the same enum the notice
        /// above uses.
        /// </summary>
        public CG_ReplaygoAfterDisonnect()
            : base(EMsgDirection.EMsgDirection_CtoG, EMsgType.EMsgType_Room, (UInt16)EMessageName_Room.CG_ReplaygoAfterDisonnect_CG)
        {
        }
    }
}
