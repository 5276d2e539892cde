/*
 * User-agreement page whose only control is a return button that hides this page. Showing it only
 * returns the entrance animation time, and hiding it runs no extra steps.
 */
using UnityEngine;
using UnityEngine.UI;
using Weiqi.UI;


public class UI_Protocol : UI_Base
{
    [SerializeField]
    private Button button_return;
    public override void OnLoaded()
    {
        button_return.onClick.AddListener(()=> { UIManager.Instance.HideUI("ui_protocol"); });
    }
    public override void OnUnload()
    {
        button_return.onClick.RemoveAllListeners();
    }
    /// <summary>
    /// Skips the base PreShow and returns only the entrance animation time.
    /// </summary>
    public override float PreShow(UI_Base _pre_ui, params object[] _args)
    {
        return m_entrance_anim_time;
    }
    /// <summary>
    /// Left empty, so hiding this page runs no base hide logic.
    /// </summary>
    public override void OnHide(UI_Base _next_ui)
    {

    }

    private void Hide()
    {
        UIManager.Instance.HideUI("ui_register");
    }

}
