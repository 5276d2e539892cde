/*
 * A share panel whose buttons either close it or pass a channel name to TeltaTroSystem.Share and
 * then close it. All wiring happens in OnLoaded, and OnShow does nothing.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Weiqi;
using Weiqi.UI;

/// <summary>
/// UI_Share is the handle object for UI : ui_share.
/// </summary>
public class UI_Share : UI_Base
{
    #region UNITY_MACROS
    [SerializeField]
    Button m_btn_concel;
    [SerializeField]
    Button m_btn_close;
    [SerializeField]
    Button m_btn_qq;
    [SerializeField]
    Button m_btn_weixin;
    [SerializeField]
    Button m_btn_weixin_share;
    [SerializeField]
    GameObject  m_btn_shareinfo;


#endregion

    public override void OnLoaded()
    {
         base.OnLoaded() ;
             // Close and cancel both hide this same instance without sharing.
             m_btn_close .onClick.AddListener(delegate { UnitySingleton<UIManager>.Instance.HideUI(this); });
         m_btn_concel .onClick.AddListener(delegate { UnitySingleton<UIManager>.Instance.HideUI(this); });
           // Each share button sends its channel string (QQ, WEIXIN or WEIXIN_CIRCLE) and then
           // hides the panel right after the Share call.
           m_btn_qq.onClick.AddListener(delegate
        {
            UnitySingleton<TeltaTroSystem>.Instance.Share("QQ");
            UnitySingleton<UIManager>.Instance.HideUI(this); 
        });
        m_btn_weixin.onClick .AddListener(delegate { UnitySingleton<TeltaTroSystem>.Instance.Share("WEIXIN");
            UnitySingleton<UIManager>.Instance.HideUI(this); });
        m_btn_weixin_share.onClick .AddListener(delegate { UnitySingleton<TeltaTroSystem>.Instance.Share("WEIXIN_CIRCLE");
            UnitySingleton<UIManager>.Instance.HideUI(this); });
    }

    public override void OnShow(UI_Base _pre_ui, params object[] _args)
    {
       
    }
}
