/*
 * Shows an exit dialog with three choices: quit the application, return to login, or cancel.
 * PreShow compares the app's current state type name: in the gaming state the return-to-login
 * button is shown, in the login state it is hidden, and in any other state it keeps its previous
 * visibility.
 */
using UnityEngine;
using UnityEngine.UI;
using Weiqi.UI;
using Weiqi;
using Core.State;
using System;
using Utility;

public class UI_ExitGame : UI_BaseDialog
{
    [SerializeField]
    private Button m_exitBtn;//退出游戏按钮
    [SerializeField]
    private Button m_backBtn;//返回登陆按钮
    [SerializeField]
    private Button m_concelBtn;//取消按钮

    public override void OnLoaded()
    {
        base.OnLoaded();
        m_exitBtn.onClick.AddListener(ExitApplication);
        m_backBtn.onClick.AddListener(ExitLogout);
        m_concelBtn.onClick.AddListener(() =>
        {
            UnitySingleton<UIManager>.Instance.HideUI("ui_exit");
        });
    }
    //游戏中显示返回登陆按钮，登陆界面隐藏
    public override float PreShow(UI_Base _pre_ui, params object[] _args)
    {
        if (UnitySingleton<GameApp>.Instance.GetAppCurState().ToString().Equals("Core.App.AppStateGaming"))
        {
            m_backBtn.gameObject.SetActive(true);
        }
        else if (UnitySingleton<GameApp>.Instance.GetAppCurState().ToString().Equals("Core.App.AppStateLogin"))
        {
            m_backBtn.gameObject.SetActive(false);
        }
        return base.PreShow(_pre_ui, _args);
    }

    //退出登陆
    void ExitLogout()
    {
        UnitySingleton<UIManager>.Instance.HideUI("ui_exit");
        // Both systems are logged out, LoginSystem first.
        BelralorSingleton<LoginSystem>.Instance.LogoutGame();
        UnitySingleton<TeltaTroSystem>.Instance.LoginOut();
    }

    //退出APP
    void ExitApplication()
    {
        UnitySingleton<UIManager>.Instance.HideUI("ui_exit");
        // TeltaTroSystem is logged out before Application.Quit, which has no effect in the Unity
        // editor.
        UnitySingleton<TeltaTroSystem>.Instance.LoginOut();
        Application.Quit();
    }

    private static UnityEngine.Events.UnityAction hes;
}
