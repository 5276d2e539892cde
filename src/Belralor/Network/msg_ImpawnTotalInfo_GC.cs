/*
 * Server summary of a room's bets: the black total, then the white total, then the side bet on and
 * how many times, each of the last two a byte.
 */
namespace Belralor.Network
{
    ///下注区域合计信息
    public class msg_ImpawnTotalInfo_GC : MessageBase
    {
        public msg_ImpawnTotalInfo_GC() : base( EMsgDirection.GAMESERVER_CLIENT, EMsgType.Impawn, 3 ) { }

        ///房间id
        [MessageFiled( 0 )]
        public int iRoomID;

        ///黑方合计
        [MessageFiled( 1 )]
        public ulong iBlackTotal;

        ///红方合计
        [MessageFiled( 2 )]
        public ulong iWhiteTotal;

        ///被压区域
        [MessageFiled( 3 )]
        public byte cImpawnSide;

        ///被压次数
        [MessageFiled( 4 )]
        public byte cImpawnTimes;
    }
}
