/*
 * Server result for one section: room, player, winning side, a count byte and a list of
 * per-section win and bet amounts.
 */
namespace Belralor.Network
{
    ///揭晓单个区域的结果
    public class msg_ImpawnSectionResult_GC : MessageBase
    {
        public msg_ImpawnSectionResult_GC() : base( EMsgDirection.GAMESERVER_CLIENT, EMsgType.Impawn, 20 ) { }

        //房间id
        [MessageFiled(0)]
        public int iRoomID;

        //玩家ID
        [MessageFiled(1)]
        public ulong iPlayerID;

        //胜利方
        [MessageFiled(2)]
        public byte cWinner;

        [MessageFiled(3)]
        public byte iCount;

        /// <summary>
        /// Given the constant 4, not the name iCount.
        /// </summary>
        [MessageFiled( 4, 4 )]
        public System.Collections.Generic.List<SImpawnSectionResult> result;
    }

    public class SImpawnSectionResult
    {
        /// 胜利区域
        [MessageFiled( 0 )]
        public byte cSectionID;

        /// <summary>
        /// Signed, unlike the unsigned bet amount, so it can hold a negative value.
        /// </summary>
        [MessageFiled( 1 )]
        public long iWinMoney;

        ///下注金额
        [MessageFiled( 2 )]
        public ulong iImpawnMoney;
    }
}
