namespace Belralor.Network
{
    ///下注失败协议
    public class msg_ImpawnFail_GC : MessageBase
    {
        public msg_ImpawnFail_GC() : base( EMsgDirection.GAMESERVER_CLIENT, EMsgType.Impawn, 9 ) { }

        ///房间ID
        [MessageFiled( 0 )]
        public int iRoomID;

        ///下注区域
        [MessageFiled( 1 )]
        public byte cSectionID;

        ///下注失败原因 1、系统忙 2、余额不足  3、区域进不 4、未到下注时间 5、下注总金额达上限
        [MessageFiled( 2 )]
        public byte cReason;
    }
}
