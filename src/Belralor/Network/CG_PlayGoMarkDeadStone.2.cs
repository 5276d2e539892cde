/*
 * Carries the player, room and board row and column of a dead-stone mark.
 */
using Belralor.Util;

namespace Belralor.Network
{
    // 收到该协议后消息表现
    public class CG_PlayGoMarkDeadStone:MessageBase
     {
        public ulong iPlayerID;
        public int iRoomID;
        public byte row;	    // 行    
        public byte col;	    // 列
	}
}
