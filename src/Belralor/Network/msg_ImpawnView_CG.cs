/*
 * Client request for bet details in a room, with a bool telling whether the details view is open.
 */
namespace Belralor.Network
{
    ///客户端请求下注详情
    public class msg_ImpawnView_CG : MessageBase
    {
        public msg_ImpawnView_CG() : base( EMsgDirection.CLIENT_GAMESERVER, EMsgType.Impawn, 4 ) { }

        ///玩家ID
        [MessageFiled( 0 )]
        public ulong iPlayerID;

        ///房间编号
        [MessageFiled( 1 )]
        public int iRoomID;

        /// 看到的界面展开布尔值
        [MessageFiled( 2 )]
        public bool show;
    }
}
