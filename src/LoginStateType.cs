/// <summary>
/// Tracks the client's login result. The default enum value, zero, is UnLogin.
/// </summary>
public enum LoginStateType
{
    UnLogin,    //未登陆
    Login,  //已登陆
    LoginFail,  //登陆失败
}
