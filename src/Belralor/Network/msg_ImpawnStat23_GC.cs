/*
 * Server push of a room's bet totals per side, as ulong amounts and int chip counts.
 */
namespace Belralor.Network
{
    ///推送下注总金额
    public class msg_ImpawnStat23_GC : MessageBase
    {
        /// <summary>
        /// Field order is white then black, the reverse of msg_ImpawnTotalInfo_GC.
        /// </summary>
        public msg_ImpawnStat23_GC() : base( EMsgDirection.GAMESERVER_CLIENT, EMsgType.Impawn, 21 ) { }

        ///房间id
        [MessageFiled( 0 )]
        public int iRoomID;

        /// 白区总下注额
        [MessageFiled( 1 )]
        public ulong iWhiteMoney;

        ///黑区总下注额
        [MessageFiled( 2 )]
        public ulong iBlackMoney;

        ///白区筹码数
        [MessageFiled( 3 )]
        public int iWhiteSize;

        /// 黑区筹码数
        [MessageFiled( 4 )]
        public int iBlackSize;
    }
}
