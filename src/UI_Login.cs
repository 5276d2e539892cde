/*
 * The login screen (ui_wegamelogin in the Login state, ui_login after registering): account and
 * password, a toggle to log in with the nickname instead of the account, and the ways on from here
 * (register, platform sign-in, server choice). SetActAndPsw fills the form with the account and
 * password last saved in the local config; logging in saves them and hands them to LoginSystem.
 * The screen closes itself once the login has succeeded.
 */
using Belralor;
using UnityEngine;
using UnityEngine.UI;
using Utility;
using Weiqi;
using Weiqi.UI;

public class UI_Login : UI_Base
{
    [SerializeField]
    private InputField m_input_account;
    [SerializeField]
    private InputField m_input_password;
    /// <summary>
    /// On: the account field holds the nickname.
    /// </summary>
    public Toggle m_loginNickType;
    [SerializeField]
    private Button m_btn_login;
    [SerializeField]
    private Button m_btn_register;
    [SerializeField]
    private Button m_btn_other_login;
    [SerializeField]
    private Button m_btn_server;
    [SerializeField]
    private Text m_text_server;

    public override void OnLoaded()
    {
        base.OnLoaded();
        m_btn_login.onClick.AddListener(_onLoginClick);
        m_btn_register.onClick.AddListener(() => UnitySingleton<UIManager>.Instance.ShowUI("ui_register"));
        m_btn_other_login.onClick.AddListener(() => UnitySingleton<UIManager>.Instance.ShowUI("ui_otherLogin"));
        m_btn_server.onClick.AddListener(_onServerClick);
    }

    public override void OnUnload()
    {
        m_btn_login.onClick.RemoveAllListeners();
        m_btn_register.onClick.RemoveAllListeners();
        m_btn_other_login.onClick.RemoveAllListeners();
        m_btn_server.onClick.RemoveAllListeners();
        base.OnUnload();
    }

    public override float PreShow(UI_Base _pre_ui, params object[] _args)
    {
        SetActAndPsw();
        m_text_server.text = AppConst.curServerName;
        SignalSystem.RegisterSignal(SignalId.Login_Success, _onLoginSuccess);
        return base.PreShow(_pre_ui, _args);
    }

    public override void OnHide(UI_Base _next_ui)
    {
        SignalSystem.UnregisterSignal(SignalId.Login_Success, _onLoginSuccess);
        base.OnHide(_next_ui);
    }

    private void _onLoginSuccess(SignalId _signal_id, SignalParameters _parameters)
    {
        UnitySingleton<UIManager>.Instance.HideUI(this);
    }

    public override void OnFocusChanged(bool _focused)
    {
        // Back from the server list: show the server now chosen.
        if (_focused)
            m_text_server.text = AppConst.curServerName;
    }

    /// <summary>
    /// Fills the form with the saved account and password.
    /// </summary>
    public void SetActAndPsw()
    {
        m_input_account.text = LocalConfigSystem.Instacne.GetOptionConfig("CurrentAccount") ?? string.Empty;
        m_input_password.text = LocalConfigSystem.Instacne.GetOptionConfig("CurrentPassword") ?? string.Empty;
    }

    private void _onLoginClick()
    {
        if (string.IsNullOrEmpty(m_input_account.text))
        {
            UnityLuaUtils.ShowSingleMsgBox(UnityLuaUtils.GetLocaleString("1326"), UnityLuaUtils.GetLocaleString("203"));
            return;
        }
        if (string.IsNullOrEmpty(m_input_password.text))
        {
            UnityLuaUtils.ShowSingleMsgBox(UnityLuaUtils.GetLocaleString("1327"), UnityLuaUtils.GetLocaleString("203"));
            return;
        }
        LocalConfigSystem.Instacne.Update("CurrentAccount", m_input_account.text);
        LocalConfigSystem.Instacne.Update("CurrentPassword", m_input_password.text);

        LoginSystem login = BelralorSingleton<LoginSystem>.Instance;
        login.CurLoginType = (byte)(m_loginNickType.isOn ? 1 : 0);
        login.CurAccount = m_input_account.text;
        login.CurPassword = m_input_password.text;
        login.LoginGame();
    }

    private void _onServerClick()
    {
        UI_ChangeServer server = UnitySingleton<UIManager>.Instance.ShowUI("ui_changeServer") as UI_ChangeServer;
        if (server != null)
            server.isLogin = true;
    }
}
