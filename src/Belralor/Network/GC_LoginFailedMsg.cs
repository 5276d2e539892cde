/*
 * Login refusal, Login id 3: the reason the server gives, one of ReasonInfo.
 */
namespace Belralor.Network
{
    public class GC_LoginFailedMsg : MessageBase
    {
        public enum ReasonInfo
        {
            RET_SUCCESS = 0,
            RET_INVALID_ACCOUNT,
            RET_INVALID_PASSWORD,
            RET_NOCARDPOINT,
            RET_LOGGEDIN,
            RET_BADINFO,
            RET_BLOCKED,
            RET_LIMITED,
            RET_SUCCESS_WITH_ITEM,
            RET_LOGIN_OTHER_SERVER,
            ERROR_USER_PWD,
            ERROR_HAS_LOGINED,
            ERROR_HAS_FORBID,
            ERROR_OTHERSERVER_NOTSTART,
            ERROR_LOGINTIMEOUT,
            ERROR_LOGINTOOFAST,
            ERROR_UNKNOWN,
            ERROR_VERSION,
            ERROR_PLAYERLIMIT,
            ERROR_LS_NOTSTART,
            ERROR_MULTIOPENCHECKED,
            ERROR_DATA_OPERATE_WRONG,
            ERROR_CHILDSERVER,
            ERROR_WS_OPERATION,
            ERROR_ACCOUNT_CONFLICT,
        }

        [MessageFiled(0)]
        public int Reason;

        public GC_LoginFailedMsg() : base(EMsgDirection.GC, EMsgType.Login, (ushort)ELoginMsgId.LOGIN_FAILED_GC)
        {
        }
    }
}
