/*
 * Server notice of changed props for one player, with a reason byte.
 */
using System.Collections.Generic;

namespace Belralor.Network
{
	/// <summary>
	/// 服务器通知客户端某个玩家的道具发生了变化。目前只会推送自身的数据。
	/// </summary>
	internal class GC_UpdateItems
		: MessageBase
	{
	    public GC_UpdateItems() : base( EMsgDirection.GAMESERVER_CLIENT, EMsgType.Props, 18 ) { }
	    //玩家ID
	    [MessageFiled(0)]
		public ulong PlayerID;

		// 道具总数
		[MessageFiled(1)]
		public int PropItemsCount;

	    //更新原因
	    [MessageFiled(2)]
		public byte Reason;

		/// <summary>
		/// Reason sits between the count and the list, and the list still finds its count by name.
		/// </summary>
		[MessageFiled(3, "PropItemsCount")]
		public List<PropItem> PropItems;
	}
}
