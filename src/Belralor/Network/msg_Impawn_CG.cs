/*
 * Client bet request with player, room, side, amount, section and item ID. msg_Impawn_GC carries
 * the same data back, with room placed before player.
 */
namespace Belralor.Network
{
    ///下注协议
	public class msg_Impawn_CG:MessageBase
	{
	    public msg_Impawn_CG() : base(EMsgDirection.CLIENT_GAMESERVER, EMsgType.Impawn, 0) { }
        ///玩家ID
        [MessageFiled( 0 )]
        public ulong iPlayerID;
        ///房间id
        [MessageFiled( 1 )]
        public int iRoomID;
        ///0 红；1 黑
        [MessageFiled( 2 )]
        public byte cIsBlack;
        ///下注数值
        [MessageFiled( 3 )]
        public ulong Money;
        ///下注区域
        [MessageFiled( 4 )]
        public byte cSectionID;

        [MessageFiled(5)]
        public ulong ItemID;
	}
}
