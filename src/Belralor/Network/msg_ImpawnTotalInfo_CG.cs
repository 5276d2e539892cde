/*
 * Client request for a room's section totals. cSectionID is a char here, where the other Impawn
 * messages use byte.
 */
namespace Belralor.Network
{
    ///请求区域下注信息
    public class msg_ImpawnTotalInfo_CG : MessageBase
    {
        public msg_ImpawnTotalInfo_CG() : base( EMsgDirection.CLIENT_GAMESERVER, EMsgType.Impawn, 2 ) { }

        ///房间id
        [MessageFiled( 0 )]
        public int iRoomID;

        ///下注区域
        [MessageFiled( 1 )]
        public char cSectionID;

        ///玩家ID
        [MessageFiled( 2 )]
        public ulong iPlayerID;
    }
}
