/*
 * Lists error message ids. The enum is internal to the assembly and uses int, while the other id
 * sets here use ushort.
 */
namespace Belralor.Network
{
    enum EMsgID_Error : int
    {
        ERROR_USERBAGSTATUS_GC = 0,
        ERROR_MONEYEXCEEDLIMIT_GC = 1,
        ERROR_GOLDEXCEEDLIMIT_GC = 2,
    }
}
