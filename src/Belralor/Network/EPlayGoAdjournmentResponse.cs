/*
 * Gives byte codes for the server's answer to an adjournment request: agreed, refused, or too
 * early for the player or for the opponent.
 */
namespace Belralor.Network
{
    public enum EPlayGoAdjournmentResponse : byte
    {
        PLAYGO_ADJOURNMENT_AGREE = 0,
        PLAYGO_ADJOURNMENT_REFUSE,
        PLAYGO_ADJOURNMENT_TIME_INVALID_SELF,       // 自己的封盘时间不够
        PLAYGO_ADJOURNMENT_TIME_INVALID_OPPONENT,   // 对方的封盘时间不够
    }
}
