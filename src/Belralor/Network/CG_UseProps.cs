/*
 * Client request with player, room and target IDs, a count byte and a BagUsePropItem list.
 */
using System.Collections.Generic;

namespace Belralor.Network
{
	internal class CG_UseProps : MessageBase
	{
	    public CG_UseProps() : base( EMsgDirection.CLIENT_GAMESERVER, EMsgType.Props, 6 ) { }
        //玩家ID
        [MessageFiled( 0 )]
        public ulong PlayerID;

        //房间ID
        [MessageFiled( 1 )]
        public uint RoomID;

        //目标对象
        [MessageFiled( 2 )]
        public ulong DestPlayerID;

        ///物品数量
        [MessageFiled( 3 )]
        public byte PropItemsCount;

        /// <summary>
        /// The attribute gets the constant 10, not the name PropItemsCount.
        /// </summary>
        [MessageFiled( 4, 10 )]
        public List<BagUsePropItem> PropItems;
    }
}
