/*
 * Defines the server-to-client room message with a player id and a room id, serialized in
 * attribute index order: player id first, then room id.
 */
using System;

namespace Belralor.Network
{
    /// <summary>
    /// 离开房间消息
    /// </summary>
    public class GC_LeaveRoom : MessageBase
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

        public GC_LeaveRoom()
            : base(EMsgDirection.EMsgDirection_GtoC, EMsgType.EMsgType_Room, (UInt16)EMessageName_Room.GC_LeaveRoom)
        {
        }
    }
}
