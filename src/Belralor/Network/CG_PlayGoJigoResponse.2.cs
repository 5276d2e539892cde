/*
 * Carries a jigo reply as plain public fields: player ID, room ID, request ID and a one-byte agree
 * flag, with a nested jigo-type enum alongside.
 */
using Belralor.Util;

namespace Belralor.Network
{
    // 收到该协议后消息表现
    public class CG_PlayGoJigoResponse:MessageBase
     {
        public enum EJigoType
        {
            NONE  = -1,
            JIGO  = 0,          // 继续
            ASK   = 1,          // 申请数目
            AGREE = 2,          // 接受数目
        }
        public ulong iPlayerID;
        public int iRoomID;
        public uint iRequestID;
        public byte cAgree;		// 0：接受 1:拒绝
	}
}
