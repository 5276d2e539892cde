/*
 * System message ids of TYPE_SYSTEM.
 */
namespace Belralor.Network
{
    public enum ESysMsgID : ushort
    {
        SYS_IMPAWN_BROADCAST_GC = 0,
    }
}
