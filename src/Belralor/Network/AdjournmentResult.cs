/*
 * Gives byte-sized result codes for a request to adjourn a game. Zero is the only success value.
 */
namespace Belralor.Network
{
    public enum AdjournmentResult : byte
    {
        ADJOURNMENT_SUCCESS = 0, // 成功请求
        ADJOURNMENT_NOT_ENOUGH_STEP = 1, // 手数不足
        ADJOURNMENT_NOT_ENOUGH_MONEY = 2, // 钻石不足
        ADJOURNMENT_ONCE = 3,
    }
}
