/*
 * Lists the configured game servers in a recycled scroll list and switches the client to the one
 * picked. The chosen server's name, address, port and message version are written into AppConst,
 * and its index is stored in LoginSystem. When isLogin is set, the click also turns on auto-login
 * and logs out.
 */
using UnityEngine;
using System.Collections.Generic;
using Weiqi.UI;
using UnityEngine.UI;
using Weiqi;

public class UI_ChangeServer : UI_BaseDialog
{

    #region [ Private Members ]

    [SerializeField]
    private ScrollRectList scrollrect;

    [SerializeField]
    private Button m_concelBtn;

    public bool isLogin = false;     //是否通过登入界面触发的

    private List<SeverConfig> serverList = new List<SeverConfig>();
    #endregion

    #region [ UI_Base ]

    /// <summary>
    /// 加载时的回调（只允许执行一次）
    /// </summary>
    public override void OnLoaded()
    {
        base.OnLoaded();
        // Replaces the empty list with the shared config list. Its count sizes the scroll list.
        serverList = LocalConfigSystem.Instacne.SeverListConfig;

        scrollrect.OnItemVisible = OnItemVisible;
        scrollrect.SetMaxItemCount(serverList.Count);

        m_concelBtn.onClick.AddListener(this.Hide);
    }

    /// <summary>
    /// Called for each item the scroll list shows. Item objects can be reused for other indices.
    /// </summary>
    private void OnItemVisible(GameObject _obj, int _index)
    {
        if (_index >= serverList.Count)
            return;

        Button btn = _obj.transform.FindChild("btn").GetComponent<Button>();
        if (btn != null)
        {
            btn.transform.FindChild("name").GetComponent<Text>().text = serverList[_index].SeverName;
            // A reused item still holds the handler for its old index, so without this removal one
            // click would switch to several servers.
            btn.onClick.RemoveAllListeners();

            // Each call captures its own _index, so the handler uses the index of this binding.
            btn.onClick.AddListener(delegate () {
                _onChangeServerClick(_index);
            });
        }

    }

    /// <summary>
    /// 选择服务器
    /// </summary>
    /// <param name="_index"></param>
    private void _onChangeServerClick(int _index)
    {
        SeverConfig _config = serverList[_index];

        AppConst.curServerName = _config.SeverName;
        AppConst.curSeverIp = _config.SeverIp;
        AppConst.curSeverPort = _config.SeverPort;
        AppConst.curMsgVer = _config.SeverMsgVer;

        LoginSystem.Instance.CurServerIndex = _index;


        // Hides by instance, while Hide below hides by object name.
        UIManager.Instance.HideUI(this);

        if (!isLogin)
            return;

        // Turned on before LogoutGame is called, so it is already set when logout runs.
        LoginSystem.Instance.IsAutoLogIn = true;
        LoginSystem.Instance.LogoutGame();
    }

    private void Hide()
    {

        UIManager.Instance.HideUI(this.name);
    }
    #endregion
}
