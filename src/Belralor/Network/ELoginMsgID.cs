/*
 * Login ids run from 1 to 12. The three highest ushort values, 0xFFFD to 0xFFFF (65533 to 65535),
 * name logout, connect and disconnect, well apart from the login range.
 */
namespace Belralor.Network
{
    public enum ELoginMsgId : ushort
    {
        LOGIN_REQUEST_CG = 1,
        LOGIN_OK_GC = 2,
        LOGIN_FAILED_GC = 3,
        LOGIN_VALIDATE_WAIT_GC = 4,
        LOGIN_FORCE_CG = 5,
        LOGIN_CANCEL_CG = 6,
        LOGIN_LOGOUT_CG = 7,
        LOGIN_LOGOUT_GC = 8,
        LOGIN_REQUEST_OTHER_CG = 9,
        LOGIN_OK_NOPLAYER_GC = 10,
        LOGIN_MAC_FORBID_GC = 11,
        LOGIN_TEST_DOWN_CG = 12,

        LOGOUT = 0xFFFD,
        CONNECT = 0xFFFE,
        DIS_CONNECT = 0xFFFF
    };
}
