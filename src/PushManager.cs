/*
 * Sends player notifications as a signed HTTP form post and reports to the server whether the app
 * has focus, gated by three flags that Initialize loads from the local option config.
 * ArrivedEmail, ArrivedRaceMsg and ArriveImpawnMsg each build a PushData whose Extras is a JSON
 * PushCallBack holding a type code and an argument, then start the SendPushData coroutine. That
 * coroutine strips braces from Extras, signs alert plus title with an MD5 hash, posts to a URL
 * taken from the locale strings, and reads the first comma-separated field of the reply as the
 * result code. Until Initialize runs, all three flags keep their default of true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using Belralor.Network;
using Utility;
using Weiqi;

//推送对象
public class PushData
{
    public string Title; // 消息标体
    public string Alert; // 消息内容
    public string Extras;// 推送参数
}

//推送回调参数
public class PushCallBack
{
    public string CallBackType;//推送消息类型
    public string data;//推送消息参数
}


public class PushManager : UnitySingleton<PushManager>
{
    //是否接收所有推送
    public bool ReciveAllPush = true;
    //是否接收邮件推送
    public bool ReciveEmailPush = true;
    //是否接收押注示范通知
    public bool ReciveImpawnPush = true;

    /// <summary>
    /// Convert.ToBoolean gives false for a null value and throws FormatException for text other
    /// than "True" or "False" in any letter case.
    /// </summary>
    public void Initialize()
    {
        ReciveAllPush = Convert.ToBoolean(LocalConfigSystem.Instacne.GetOptionConfig("AllPush"));
        ReciveEmailPush = Convert.ToBoolean(LocalConfigSystem.Instacne.GetOptionConfig("EmailPush"));
        ReciveImpawnPush = Convert.ToBoolean(LocalConfigSystem.Instacne.GetOptionConfig("ImpawnPush"));
    }
    //发送杀死后台或被激活消息
    public void SendPushState(bool isFocus)
    {
        // Trace: with focus the value sent is 12. Without focus it is 13, or 15 when email pushes
        // are also on. Nothing is sent at all while ReciveAllPush is off.
        uint _state = 12;
        if (ReciveAllPush)
        {
            if (!isFocus)
            {
                _state = 13;
                if (ReciveEmailPush)
                    _state = 15;
            }
            Debug.Log(_state);
            // Needs MainPlayer's PlayerInfo to be loaded, because the player id goes into the
            // message.
            CG_SettingUpdatePush tryField= new CG_SettingUpdatePush();
            tryField.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            tryField.push = _state;
            NetManager.Instance.SendMsg(tryField);
        }
    }
    //切到后台或回到前台时由引擎调用
    void OnApplicationFocus(bool isFocus)
    {
        SendPushState(isFocus);
    }

    //发送邮件推送
    public void ArrivedEmail(ShortMessageBaseInfo _emailmsg)
    {
        // Both the master flag and the email flag must be on.
        if (!ReciveAllPush || !ReciveEmailPush) return;
        PushData pushData= new PushData();
        pushData.Title = Utility.UnityLuaUtils.GetLocaleString("414");
        pushData.Alert = _emailmsg.szTitle;
        PushCallBack callback= new PushCallBack();
        // Type "0" carries the message id as its data. JsonUtility serializes the public fields,
        // so message id 7 gives {"CallBackType":"0","data":"7"}.
        callback.CallBackType = "0";
        callback.data = _emailmsg.iMessageID.ToString();
        pushData.Extras = JsonUtility.ToJson(callback);
        StartCoroutine(SendPushData(pushData));
    }
    //发送驰骋提醒
    public void ArrivedRaceMsg(int roomid)
    {
        // Race alerts are gated only by the master flag and have no setting of their own.
        if (!ReciveAllPush) return;
        PushData pushData= new PushData();
        pushData.Title = Utility.UnityLuaUtils.GetLocaleString("3314");
        // The room id is formatted into the localized alert text.
        pushData.Alert = Utility.UnityLuaUtils.GetLocaleString("3312", roomid);
        PushCallBack callback= new PushCallBack();
        callback.CallBackType = "1";
        callback.data = roomid.ToString();
        pushData.Extras = JsonUtility.ToJson(callback);
        StartCoroutine(SendPushData(pushData));
    }
    //发送押注提醒
    public void ArriveImpawnMsg(string impawnmsg)
    {
        Debug.Log(ReciveAllPush+":"+ ReciveImpawnPush);
        if (!ReciveAllPush || !ReciveImpawnPush) return;
        PushData pushData= new PushData();
        pushData.Title = Utility.UnityLuaUtils.GetLocaleString("1047");
        // Removes every newline, space, tab and carriage return, so "a b\nc" becomes "abc".
        pushData.Alert = impawnmsg.Replace("\n", string.Empty).Replace(" ", string.Empty).Replace("\t", string.Empty).Replace("\r", string.Empty);
        PushCallBack callback= new PushCallBack();
        callback.CallBackType = "2";
        // The data is the four-letter text "null", not a null reference.
        callback.data = "null";
        pushData.Extras = JsonUtility.ToJson(callback);
        StartCoroutine(SendPushData(pushData));
    }
    //发送推送数据
    IEnumerator SendPushData(PushData _pushdata)
    {
        // When runInBackground is false the whole body is skipped, so no request is made and the
        // coroutine ends at once.
        if (Application.runInBackground)
        {
            // Removing the braces turns {"CallBackType":"0","data":"7"} into
            // "CallBackType":"0","data":"7" before it is posted.
            _pushdata.Extras = _pushdata.Extras.Replace("}", string.Empty);
            _pushdata.Extras = _pushdata.Extras.Replace("{", string.Empty);
            Debug.Log("开始推送：" + _pushdata.Title + ":" + _pushdata.Alert + ":" + _pushdata.Extras);
            WWWForm _formData = new WWWForm();
            _formData.AddField("alert", _pushdata.Alert);
            _formData.AddField("title", _pushdata.Title);
            _formData.AddField("extras", _pushdata.Extras);
            _formData.AddField("alias", MainPlayer.Instance.PlayerInfo.PlayerID.ToString());
            string key = "YOUR_PUSH_SIGN_KEY";
            // The hash input is alert, then title, then key, joined in that order; changing the
            // order or the texts changes the signature.
            _formData.AddField("sign", MD5Helper.GetMD5Hash(_pushdata.Alert + _pushdata.Title + key));
            WWW _www = new WWW(Utility.UnityLuaUtils.GetLocaleString("2300"), _formData);
            // Yielding the WWW suspends the coroutine until the request finishes.
            yield return _www;
            // Every transport error is logged with the same timeout message, whatever its cause.
            if (_www.error != null)
            {
                Debug.Log("推送超时");
            }
            else
            {
                // Instead of parsing the JSON, the code strips quotes, braces and known key
                // labels, then splits on commas. For example, {"code":100,"msg":"ok"} becomes
                // 100,ok, and its first field is "100".
                string jstring=Encoding.UTF8.GetString(_www.bytes);
                jstring = jstring.Replace("\"", string.Empty);
                jstring = jstring.Replace("}", string.Empty);
                jstring = jstring.Replace("{", string.Empty);
                jstring = jstring.Replace("code:", string.Empty);
                jstring = jstring.Replace("msg:", string.Empty);
                jstring = jstring.Replace("data:", string.Empty);
                jstring = jstring.Replace("msg_id:", string.Empty);
                jstring = jstring.Replace("error:", string.Empty);
                jstring = jstring.Replace("message:", string.Empty);
                string[] jsonstr = jstring.Split(',');
                // Split always returns at least one element, so an empty body gives "" here and is
                // logged as a failure.
                if (jsonstr[0] == "100")
                {
                    Debug.Log("推送成功:"+jstring);
                }
                else
                {
                    Debug.Log("推送失败："+ jsonstr[0]+"===="+jstring);
                }
            }
            _www.Dispose();
        }
    }
}
