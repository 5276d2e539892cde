/*
 * Lists mail message ids. Several numbers are missing (2, 3, 6, 10, 11) and some actions have only
 * one direction, so each value is a fixed number, not a step in a sequence.
 */
namespace Belralor.Network
{
    public enum EMessageId : ushort
    {
        MESSAGE_SEND_CG = 0,
        MESSAGE_SEND_GC = 1,
        MESSAGE_READ_CG = 4,
        MESSAGE_READ_GC = 5,
        MESSAGE_GETALL_GC = 7,
        MESSAGE_DELETE_CG = 8,
        MESSAGE_NOTIFY_GC = 9,
        MESSAGE_GETSENTALL_CG = 12,
        MESSAGE_GETSENTALL_GC = 13,
        MESSAGE_GETMORE_CG = 14
    }
}
