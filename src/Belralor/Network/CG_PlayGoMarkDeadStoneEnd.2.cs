/*
 * Carries player, room, winner byte and float result margin closing dead-stone marking.
 */
using Belralor.Util;

namespace Belralor.Network
{
    // 收到该协议后消息表现
    public class CG_PlayGoMarkDeadStoneEnd:MessageBase
     {
        public ulong iPlayerID;
        public int iRoomID;
        public byte cWinner;		//0:执黑  1:执白
        public float fMoku;		    //输赢目数
	}
}
