/*
 * Payment history message ids of TYPE_PAYMENT, numbered from 0.
 */
namespace Belralor.Network
{
    public enum EPayMsgId : ushort
    {
        PAYMENT_HISTORY_CG = 0,
        PAYMENT_HISTORY_GC = 1,
    }
}
