/*
 * Server push of a player's props: the player ID, an int count, and a PropItem list whose
 * attribute names that count field.
 */
using System.Collections.Generic;

namespace Belralor.Network
{
	///推送玩家道具信息
	internal class GC_GetItems : MessageBase
	{
	    public GC_GetItems() : base( EMsgDirection.GAMESERVER_CLIENT, EMsgType.Props, 3 ) { }
	    //玩家ID
	    [MessageFiled(0)]
	    public ulong PlayerID;

	    ///道具总数
	    [MessageFiled( 1 )]
	    public int PropItemsCount;

	    [MessageFiled(2, "PropItemsCount")]
	    public List<PropItem> PropItems;
	}
}
