/*
 * Logs the player in to the game server picked in the server list and out again. LoginGame
 * connects and, once the connection is up, sends the account with the message version of the
 * chosen server. GC_LoginOK hands the player's info to MainPlayer and empties the lobby's room
 * cache (Login_Logout), since a re-login after a dropped connection gets the whole list again;
 * Login_Success is fired when the messages counted in WaitMessageCount (the lobby's room list) have
 * arrived too, and AppMain then moves to Gaming. A refusal shows its reason. LogoutGame drops the
 * connection, fires Login_Logout and goes back to the Login state, where IsAutoLogIn (set by a
 * server change) logs in again.
 */
using System;
using Belralor;
using Belralor.Network;
using Core.App;
using Utility;
using Utility.FSM;
using Weiqi;

public class LoginSystem : BelralorSingleton<LoginSystem>
{
    /// <summary>
    /// Locale id of the first login refusal text; the reason number is added to it.
    /// </summary>
    private const int LoginFailedLocaleBase = 1200;

    private int m_curServerIndex;
    /// <summary>
    /// Set by LoginGame until the connection is up and the request is sent.
    /// </summary>
    private bool m_waitConnect;

    public string CurAccount { get; set; }
    public string CurPassword { get; set; }
    /// <summary>
    /// The kind of name logged in with (CG_LoginRequestMsg.NameType); 0 is the account name.
    /// </summary>
    public byte CurLoginType { get; set; }
    /// <summary>
    /// Messages still awaited after GC_LoginOK before Login_Success is fired.
    /// </summary>
    public int WaitMessageCount { get; set; }
    public bool IsAutoLogIn { get; set; }
    public LoginStateType LoginState { get; private set; }

    /// <summary>
    /// Index in the local config's server list; setting it points AppConst at that server.
    /// </summary>
    public int CurServerIndex
    {
        get { return m_curServerIndex; }
        set
        {
            m_curServerIndex = value;
            SeverConfig config = LocalConfigSystem.Instacne.SeverListConfig[value];
            AppConst.curServerName = config.SeverName;
            AppConst.curSeverIp = config.SeverIp;
            AppConst.curSeverPort = config.SeverPort;
            AppConst.curMsgVer = config.SeverMsgVer;
        }
    }

    /// <summary>
    /// "1.2.3" gives 10203: each part takes two decimal places, the first part the highest.
    /// </summary>
    public static int GetIntVersion(string _version)
    {
        int result = 0;
        if (string.IsNullOrEmpty(_version))
            return result;
        foreach (string part in _version.Split('.'))
        {
            result = result * 100 + Convert.ToInt32(part);
        }
        return result;
    }

    public override void Initialize()
    {
        if (string.IsNullOrEmpty(AppConst.curSeverIp) && m_curServerIndex < LocalConfigSystem.Instacne.SeverListConfig.Count)
        {
            CurServerIndex = m_curServerIndex;
        }
        NetManager.Instance.Register<ConnectMsg>(_onConnect);
        NetManager.Instance.Register<GC_LoginOK>(_onLoginOK);
        NetManager.Instance.Register<GC_LoginFailedMsg>(_onLoginFailed);
        SignalSystem.RegisterSignal(SignalId.Login_MessageSuccess, _onMessageSuccess);

        // Back in the Login state after a server change: log in again to the new server.
        if (IsAutoLogIn)
        {
            IsAutoLogIn = false;
            if (!string.IsNullOrEmpty(CurAccount))
                LoginGame();
        }
    }

    public override void Uninitialize()
    {
        m_waitConnect = false;
        NetManager.Instance.Unregister<ConnectMsg>();
        NetManager.Instance.Unregister<GC_LoginOK>();
        NetManager.Instance.Unregister<GC_LoginFailedMsg>();
        SignalSystem.UnregisterSignal(SignalId.Login_MessageSuccess, _onMessageSuccess);
    }

    public void LoginGame()
    {
        LoginState = LoginStateType.UnLogin;
        m_waitConnect = true;
        NetManager.Instance.RequestConnect();
    }

    public void LogoutGame()
    {
        m_waitConnect = false;
        LoginState = LoginStateType.UnLogin;
        NetManager.Instance.RequestDisConnect();
        SignalSystem.FireSignal(SignalId.Login_Logout);
        State<AppMain> state = UnitySingleton<GameApp>.Instance.GetAppCurState() as State<AppMain>;
        if (state != null)
            state.Fsm.Translate("Login");
    }

    private void _sendLoginRequest()
    {
        CG_LoginRequestMsg msg = new CG_LoginRequestMsg();
        msg.PlayerName = CurAccount;
        msg.PlayerPassword = CurPassword;
        msg.Md5 = MD5Helper.GetMD5Hash(CurPassword);
        msg.Version = GetIntVersion(AppConst.curMsgVer);
        msg.NameType = CurLoginType;
        NetManager.Instance.SendMsg(msg);
    }

    #region OnPacketArrived

    private void _onConnect(int _stream_id, PacketType _packet_type, ConnectMsg _msg)
    {
        if (!m_waitConnect)
            return;
        m_waitConnect = false;
        _sendLoginRequest();
    }

    private void _onLoginOK(int _stream_id, PacketType _packet_type, GC_LoginOK _msg)
    {
        LoginState = LoginStateType.Login;
        MainPlayer.Instance.InitializePlayerInfo(_msg.PlayerInfo);
        // The lobby's room list follows the login reply: a fresh listing, so the lobby drops what a
        // dropped connection left in it, as at a logout.
        SignalSystem.FireSignal(SignalId.Login_Logout);
        WaitMessageCount = 1;
    }

    private void _onMessageSuccess(SignalId _signal_id, SignalParameters _parameters)
    {
        if (LoginState != LoginStateType.Login || WaitMessageCount <= 0)
            return;
        if (--WaitMessageCount == 0)
        {
            SignalSystem.FireSignal(SignalId.Login_Success);
        }
    }

    private void _onLoginFailed(int _stream_id, PacketType _packet_type, GC_LoginFailedMsg _msg)
    {
        LoginState = LoginStateType.LoginFail;
        NetManager.Instance.RequestDisConnect();
        UnityLuaUtils.ShowSingleMsgBoxWithTitle(
            UnityLuaUtils.GetLocaleString(LoginFailedLocaleBase + _msg.Reason),
            UnityLuaUtils.GetLocaleString("203"),
            null,
            null,
            UnityLuaUtils.GetLocaleString("209"));
    }

    #endregion
}
