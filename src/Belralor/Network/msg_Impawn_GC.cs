/*
 * Server push of a bet to the room: room, player and name, bet record number, side, amount,
 * section and item ID.
 */
namespace Belralor.Network
{
    ///推送服务器下注结果到房间
    public class msg_Impawn_GC : MessageBase
    {
        /// <summary>
        /// Same layout as msg_ImpawnCross_GC, whose last field is named iPropID instead.
        /// </summary>
        public msg_Impawn_GC() : base( EMsgDirection.GAMESERVER_CLIENT, EMsgType.Impawn, 1 ) { }

        ///房间编号
        [MessageFiled( 0 )]
        public int iRoomID;

        ///玩家ID
        [MessageFiled( 1 )]
        public ulong iPlayerID;

        ///玩家名称
        [MessageFiled( 2, MsgDefine.MAX_PLAYER_NAME_LEN )]
        public string szPlayerName;

        ///下注协议编号
        [MessageFiled( 3 )]
        public byte cImpawnNo;

        /// 0 红；1 黑
        [MessageFiled( 4 )]
        public byte cIsBlack;

        ///下注金额
        [MessageFiled( 5 )]
        public ulong iMoney;

        ///下注区域
        [MessageFiled( 6 )]
        public byte cSectionID;

        /// 道具ID
        [MessageFiled( 7 )]
        public ulong ItemID;
    }
}
