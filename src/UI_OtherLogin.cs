/*
 * Offers a messaging-account sign-in: the sign-in button hands off to the SDK's WeiXin login, and
 * cancel just closes this panel.
 */
using UnityEngine;
using UnityEngine.UI;
using Weiqi;
using Weiqi.UI;

public class UI_OtherLogin : UI_Base
{
    [SerializeField]
    private Button m_weixinBtn;
    [SerializeField]
    private Button m_concelBtn;

    public override void OnLoaded()
    {
        m_weixinBtn.onClick.AddListener(_onWeixinClick);
        // Cancel only hides this panel by its registered name and triggers no SDK call.
        m_concelBtn.onClick.AddListener(()=> 
        {
            UIManager.Instance.HideUI("ui_otherLogin");
        });
    }
    private void _onWeixinClick()
    {
        UnitySingleton<TeltaTroSystem>.Instance.WeiXinLogin();
    }
}
