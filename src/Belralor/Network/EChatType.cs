/*
 * Gives byte codes for the channel a chat message belongs to, from hall chat at 0 to subscription
 * chat at 7.
 */
namespace Belralor.Network
{
    public enum EChatType : byte
    {
        CHAT_HALL = 0,			// 大厅聊天
        CHAT_ROOM = 1,			// 房间聊天
        CHAT_CLUB = 2,			// 俱乐部聊天
        CHAT_TRADE = 3,			// 交易聊天
        CHAT_PRIVATE = 4,		// 私聊
        CHAT_ONE2ONE = 5,	// 暂未用
        CHAT_CLUB_FORBID = 6,    // 俱乐部群体禁言
        CHAT_ONE2ONE_TRADE = 7     // 订阅信息聊天
    };
}
