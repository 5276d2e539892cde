/*
 * Client request under Props number 14 that carries a player ID and one BagUsePropItem, not a
 * list.
 */
namespace Belralor.Network
{
	internal class CG_UseProps_ImpawnClear : MessageBase
	{
	    public CG_UseProps_ImpawnClear() : base( EMsgDirection.CLIENT_GAMESERVER, EMsgType.Props, 14 ) { }
		//玩家ID
		[MessageFiled(0)]
		public ulong PlayerID;

		///物品
		[MessageFiled(1)]
		public BagUsePropItem PropItems;
	}
}
