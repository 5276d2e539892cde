/*
 * Server push of paged bet details for one section and side. iTotalCount gives the whole count,
 * iCurrentStartNo the first record in this packet, and iItemCount how many SItem entries follow.
 */
namespace Belralor.Network
{
    ///推送下注详情到客户端
    public class msg_ImpawnView_GC : MessageBase
    {
        public msg_ImpawnView_GC() : base( EMsgDirection.GAMESERVER_CLIENT, EMsgType.Impawn, 5 ) { }

        ///查看人数
        [MessageFiled( 0 )]
        public int iPlayerNum;

        ///房间ID
        [MessageFiled( 1 )]
        public int iRoomID;

        ///下注区域
        [MessageFiled( 2 )]
        public byte cSectionID;

        ///红方或者黑方
        [MessageFiled( 3 )]
        public byte cIsBlack;

        ///总人数
        [MessageFiled( 4 )]
        public uint iTotalCount;

        ///当前第一条记录的编号
        [MessageFiled( 5 )]
        public uint iCurrentStartNo;

        ///当前记录数
        [MessageFiled( 6 )]
        public short iItemCount;

        /// <summary>
        /// The name resolves to this message's short iItemCount, not to SItem's ulong field of the
        /// same name.
        /// </summary>
        [MessageFiled( 7, "iItemCount" )]
        public System.Collections.Generic.List<SItem> item;
    }

    /// <summary>
    /// One bet row: record number, player name, item ID and amount.
    /// </summary>
    public class SItem
    {
        ///下注记录编号
        [MessageFiled( 0 )]
        public byte cImpawnNo;

        ///玩家名字
        [MessageFiled( 1, MsgDefine.MAX_PLAYER_NAME_LEN )]
        public string szPlayerName;

        ///道具ID
        [MessageFiled( 2 )]
        public ulong iItemID;

        ///道具数量
        [MessageFiled( 3 )]
        public ulong iItemCount;
    }
}
