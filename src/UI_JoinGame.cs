/*
 * Shows a sign-up form for the current activity's race and posts the player's account, real name
 * and phone to a web endpoint, signed with an MD5 hash. PreShow fills in the race and player
 * names, or shows a reminder and hides the panel when there is no race name. The join button
 * starts OnClickConfirmJoin as a coroutine. It checks both input fields, posts the form, waits for
 * the reply and parses it into JoinReturnInfo.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Weiqi;
using Utility;
using Belralor;
using Belralor.Network;
using SimpleJSON;
using Weiqi.UI;

/// <summary>
/// Shape of the endpoint's JSON reply for JsonUtility. The field names must match the JSON keys,
/// and a code of "200" counts as success.
/// </summary>
public class JoinReturnInfo
{
    public string code;
    public string msg;
}

public class UI_JoinGame : UI_Base
{

    [SerializeField]
    private Text m_game_name;

    [SerializeField]
    private Text m_user_name;

    [SerializeField]
    private InputField m_real_name;

    [SerializeField]
    private InputField m_real_phone;

    [SerializeField]
    private Button m_btn_join;

    [SerializeField]
    private Button m_btn_concel;

    [SerializeField]
    private Button m_btn_close;

    /// <summary>
    /// Appended after the account name and phone when the sign hash is built.
    /// </summary>
    [SerializeField]
    private string m_md5Key = "YOUR_SIGN_KEY";

    [SerializeField]
    private string m_url = "http://signup.example/interface/baoming.ashx";

    public override void OnLoaded()
    {
        base.OnLoaded();

        m_btn_concel.onClick.AddListener(Hide);
        m_btn_close.onClick.AddListener(Hide);
        m_btn_join.onClick.AddListener(() =>
            {
                StartCoroutine(OnClickConfirmJoin());
            });
    }

    public override float PreShow(UI_Base _pre_ui, params object[] _args)
    {
        // Each link is checked because Notice or ActivityNotice may be null. An empty race name
        // also means there is nothing to join.
        if (BelralorSingleton<ActivityNoticeSystem>.Instance.Notice == null || BelralorSingleton<ActivityNoticeSystem>.Instance.Notice.ActivityNotice == null ||
        string.IsNullOrEmpty(BelralorSingleton<ActivityNoticeSystem>.Instance.Notice.ActivityNotice.racename))
        {
            UI_Reminder.OpenReminder(UnityLuaUtils.GetLocaleString("3310"));
            Hide();
            return base.PreShow(_pre_ui, _args);
        }
        m_game_name.text = BelralorSingleton<ActivityNoticeSystem>.Instance.Notice.ActivityNotice.racename;
        m_user_name.text = MainPlayer.Instance.PlayerInfo.PlayerName;
        return base.PreShow(_pre_ui, _args);
    }

    IEnumerator OnClickConfirmJoin()
    {
        // Either empty field stops the coroutine before any request is sent, with its own reminder
        // text.
        if (string.IsNullOrEmpty(m_real_name.text))
        {
            UI_Reminder.OpenReminder(UnityLuaUtils.GetLocaleString("3308"), 3);
            yield break;
        }

        if (string.IsNullOrEmpty(m_real_phone.text))
        {
            UI_Reminder.OpenReminder(UnityLuaUtils.GetLocaleString("3309"), 3);
            yield break;
        }

        WWWForm form = new WWWForm();
        form.AddField("account",MainPlayer.Instance.PlayerInfo.PlayerName);
        form.AddField("username",m_real_name.text);
        form.AddField("phone",m_real_phone.text);
        // The sign hash covers the account, then the phone, then the key, in that order. The real
        // name is not part of it.
        form.AddField("sign",MD5Helper.GetMD5Hash(MainPlayer.Instance.PlayerInfo.PlayerName + m_real_phone.text +m_md5Key));

        WWW www = new WWW(m_url,form);

        // Yielding the WWW suspends the coroutine until the request completes or fails.
        yield return www;

        if(www.error != null)
        {
            UI_Reminder.OpenReminder(UnityLuaUtils.GetLocaleString("3307"), 3);
        }else
        {
            JoinReturnInfo info = JsonUtility.FromJson<JoinReturnInfo>(www.text);
            // On a failure code the form stays open so the player can retry. The server's message
            // is shown either way.
            if(info.code == "200")
            {
                UI_Reminder.OpenReminder(info.msg, 3);
                Hide();
            }else{
                UI_Reminder.OpenReminder(info.msg, 3);
            }
        }
        // Runs after both branches, so the request is disposed whether it succeeded or not.
        www.Dispose();
    }

    private void Hide()
    {
        UnitySingleton<UIManager>.Instance.HideUI(this);
    }
}
