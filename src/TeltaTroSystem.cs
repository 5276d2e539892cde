/*
 * Bridges the game and a native SDK reached through TeltaTroManager. Outgoing calls (init, login,
 * pay, share, push settings, open URL) go to the SDK, and results come back as JSON strings to the
 * SDKCallback_ methods. For login, WeiXinLogin shows a wait indicator, SDKCallback_Login clears it
 * and starts LoginHttp, and LoginHttp either calls LoginGame or stores m_userName and m_token and
 * opens the role-creation UI. CreateRole and AddRoleHttp read those stored fields, so they must
 * run after LoginHttp has set them. LoginGame passes the account and token to LoginSystem and
 * connects.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using Utility;
using Belralor;
using TeltaTro;
using Game.Message;
using LitJson;
using Grid;
using Belralor.Network;
using Weiqi;
using Weiqi.UI;

public class TeltaTroSystem : UnitySingleton<TeltaTroSystem>
{

    /// <summary>
    /// Serializable lets JsonUtility fill these fields, so each field name must match a key in the
    /// server reply.
    /// </summary>
    [Serializable]
    public class ReturnLogin
    {
        public string code;
        public string msg;
        public string userid;
        public string token;
        public string isbind;
        public string username;
        public string roleid;
        public string rolename;
    }

    public static bool isWechatInstalled = true;
    /// <summary>
    /// Set from the SDK login reply in SDKCallback_Login and not read again in this class.
    /// </summary>
    private String m_userID;
    /// <summary>
    /// m_userName and m_token are set only by LoginHttp when the account has no role yet, then used
    /// to sign and log in after a role is created.
    /// </summary>
    private string m_userName;
    private string m_token;
    /// <summary>
    /// Becomes true only inside LoginGame, once its empty-argument guard has passed.
    /// </summary>
    private bool m_isWeiXinLogin = false;

    public bool IsWeiXinLogin
    {
        set
        {
            m_isWeiXinLogin = value;
        }
        get
        {
            return m_isWeiXinLogin;
        }
    }

    protected override void OnStart()
    {
        InitSDK();
    }

    void Update()
    {
    }

    void InitSDK()
    {
        // An empty message string is passed, and the outcome arrives later in SDKCallback_Init.
        String strMsg = string.Empty;
        TeltaTroManager.Instance.U3D_initsdk(strMsg);
    }

    public void WeiXinLogin()
    {
        Log.Info("登录");
        // Paired with the Release in SDKCallback_Login. QQLogin does not take this indicator.
        Belralor.WaitForResponse.Retain(UnityLuaUtils.GetLocaleString("3rdLoading"));
        TeltaTroManager.Instance.U3D_weixinLogin();
    }

    public void QQLogin()
    {
        TeltaTroManager.Instance.U3D_qqLogin();
    }

    /// <summary>
    /// 创建角色
    /// </summary>
    public void CreateRole(string _name, int _level)
    {
        FormCreatRole rInfo = new FormCreatRole();//获取角色信息
        rInfo.formFlag = "addrole";
        rInfo.formAccount = m_userName;
        rInfo.formRoleName = _name;
        rInfo.formLevel = _level;
        // The sign is the MD5 of the account name followed by the fixed key string, so the server
        // can check the account field.
        rInfo.formSign = MD5Helper.GetMD5Hash(m_userName + "YOUR_SIGN_KEY");
        StartCoroutine(CreateUserInfo(rInfo));
    }

    //创建角色http请求
    IEnumerator CreateUserInfo(FormCreatRole _info)
    {
        WWWForm form = new WWWForm();
        string returnInfo = string.Empty;
        form.AddField("flag", _info.formFlag);
        form.AddField("account", _info.formAccount);
        form.AddField("rolename", _info.formRoleName);
        form.AddField("level", _info.formLevel);
        form.AddField("sign", _info.formSign);

        // The request URL is read from the locale table under key 3501, not written in the code.
        WWW www = new WWW(UnityLuaUtils.GetLocaleString("3501"), form);
        yield return www;
        if (www.error != null)
        {
            UnityLuaUtils.ShowSingleMsgBox(www.error, UnityLuaUtils.GetLocaleString("203"), null, null);
        }
        else
        {
            // The reply is decoded with code page 936 (GBK) before its text is handled.
            returnInfo = System.Text.Encoding.GetEncoding(936).GetString(www.bytes);
            // The quotes, braces and known key names are stripped so that a comma split leaves
            // only values. For example, {"code":"200","msg":"ok"} becomes 200,ok, so
            // resultValue[0] is the code and [1] the message. The reply must list code then msg
            // first, with no commas inside the values.
            returnInfo = returnInfo.Replace(@"""", string.Empty);
            returnInfo = returnInfo.Replace("}", string.Empty);
            returnInfo = returnInfo.Replace("{", string.Empty);
            returnInfo = returnInfo.Replace("code:", string.Empty);
            returnInfo = returnInfo.Replace("msg:", string.Empty);
            returnInfo = returnInfo.Replace("token:", string.Empty);
            returnInfo = returnInfo.Replace("isbind:", string.Empty);
            returnInfo = returnInfo.Replace("username:", string.Empty);
            returnInfo = returnInfo.Replace("roleid:", string.Empty);
            returnInfo = returnInfo.Replace("rolename:", string.Empty);
            string[] resultValue = returnInfo.Split(',');
            if (resultValue[0] != "200")
            {
                UI_MessageBox.Show(resultValue[1]);
            }
            else
            {
                UIManager.Instance.HideUI("ui_createRole");
                // On success, logs in with the name and token that LoginHttp stored, then shows
                // the server's message.
                LoginGame(m_userName, m_token);
                UnityLuaUtils.ShowSingleMsgBox(resultValue[1], UnityLuaUtils.GetLocaleString("203"), null, null);
            }
        }
        // Runs after both the error and the reply branch, so the request is released either way.
        www.Dispose();
    }

    /// <summary>
    /// 支付
    /// </summary>
    public void Pay(int _money)
    {
        Log.Info("U3D:点击支付");
        DwWeGameOrder dwWeGameOrder = new DwWeGameOrder();
        dwWeGameOrder.dwGameZone = "1";//玩家游戏的区/服数
        dwWeGameOrder.dwPayType = 5;  //微信是1
        // For example, _money = 6 gives product id qihun006, amount 600 and total price 1 × 600 =
        // 600, with an exchange rate of 100.
        dwWeGameOrder.dwProductId = "qihun00" + _money.ToString();  //商品ID
        dwWeGameOrder.dwProductAmount = _money * 100;
        dwWeGameOrder.dwProductPrice = 1;
        dwWeGameOrder.dwPrice = dwWeGameOrder.dwProductPrice * dwWeGameOrder.dwProductAmount; //商品总价
        dwWeGameOrder.dwTitle = "元宝";
        dwWeGameOrder.dwDesc = "棋魂元宝购买";
        // Convert.ToInt64 throws if PlayerID is not numeric, and the order is then never sent.
        dwWeGameOrder.dwRoleId = Convert.ToInt64(MainPlayer.Instance.PlayerInfo.PlayerID);
        dwWeGameOrder.dwRoleName = MainPlayer.Instance.PlayerInfo.PlayerName;
        dwWeGameOrder.dwExchangeRate = 100;

        string paras = JsonMapper.ToJson(dwWeGameOrder);
        Log.Info("U3D:应用宝pay paras:" + paras);
        TeltaTroManager.Instance.U3D_buyProduct(paras);
    }

    /// <summary>
    /// 退出登陆
    /// </summary>
    public void LoginOut()
    {
        TeltaTroManager.Instance.U3D_loginOut();
    }

    /// <summary>
    /// 分享
    /// </summary>
    public void Share(string _type, params string[] chessroomdate)
    {
        Log.Info("U3D: 点击分享");
        DwShare share = new DwShare();
        share.dwPlatformType = _type;
        share.dwShareType = "link";
        share.dwDesc = UnityLuaUtils.GetLocaleString(3404);
        share.dwImgUrl = UnityLuaUtils.GetLocaleString(3405); ;

        // When any room data is given, [0] is the link and [1], [2] fill the title format, so
        // fewer than three items throw IndexOutOfRangeException.
        if (chessroomdate.Length > 0)
        {
            share.dwTitle = UnityLuaUtils.GetLocaleString(3407, chessroomdate[1], chessroomdate[2]);
            share.dwUrl = chessroomdate[0];
        }
        else
        {
            share.dwTitle = UnityLuaUtils.GetLocaleString(3403);
            share.dwUrl = UnityLuaUtils.GetLocaleString(3406);
        }
        string paras = JsonMapper.ToJson(share);
        TeltaTroManager.Instance.U3D_share(paras);
    }

    /// <summary>
    /// 推送 
    /// </summary>
    public void UpPushData(UInt64 playerid)
    {
        // The push tag is the player id as a decimal string, such as 1024 giving "1024".
        string tag = playerid.ToString();
        TeltaTroManager.Instance.U3D_push(tag);
    }

    //全局推送设置全关
    public void SetAllPush()
    {
        // The stored option string is passed to the SDK unchanged.
        string isopen = LocalConfigSystem.Instacne.GetOptionConfig("AllPush");
        Debug.Log(isopen);
        TeltaTroManager.Instance.U3D_allpush(isopen);
    }

    //邮件推送设置全关
    public void SetEmailPush()
    {
        string isopen = LocalConfigSystem.Instacne.GetOptionConfig("EmailPush");
        Debug.Log(isopen);
        TeltaTroManager.Instance.U3D_emailpush(isopen);
    }

    //质押推送设置
    public void SetImpawnPush()
    {
        string isopen = LocalConfigSystem.Instacne.GetOptionConfig("ImpawnPush");
        TeltaTroManager.Instance.U3D_impawnpushpush(isopen);
    }

    /// <summary>
    /// 打开系统的浏览器
    /// </summary>
    public void SDKOpenURL(string args)
    {
        // The URL opens only when GamedescriptionIsUrl accepts it. Otherwise the call does
        // nothing, and that includes URLs from push callbacks.
        if (BelralorSingleton<ActivityNoticeSystem>.Instance.GamedescriptionIsUrl(args))
            TeltaTroManager.Instance.U3D_openurl(args);
    }

    /// <summary>
    /// 当初始化的回调
    /// </summary>
    /// <param name="_param">回调参数.</param>
    /// status state 是否SDK初始化成功,0成功其他失败
    /// msg 如果失败，失败原因通过此字段返回
    public void SDKCallback_Init(string _param)
    {
        Log.Info(String.Format("U3d接收回调:初始化返回: {0}", _param));
        JsonData json = JsonMapper.ToObject(_param);
        // int.Parse throws if status is not an integer string.
        if (int.Parse(json["status"].ToString()) == 0)
        {
            Log.Info("初始化成功");
        }
        else
        {
            UI_MessageBox.Show(json["msg"].ToString());
            Log.Info(json["msg"].ToString());
        }
    }

    /// <summary>
    /// 登录的回调
    /// </summary>
    /// <param name="_param">回调参数</param>
    /// status  登录是否成功,0成功其他失败
    /// msg 如果失败，失败原因通过此字段返回
    public void SDKCallback_Login(string _param)
    {
        Log.Info(String.Format("U3d接收回调:登陆返回: {0}", _param));
        // Release comes before parsing, so the wait indicator clears on both success and failure.
        Belralor.WaitForResponse.Release();
        JsonData json = JsonMapper.ToObject(_param);
        if (int.Parse(json["status"].ToString()) == 0)
        {
            Log.Info(json["msg"].ToString() + ", userid = " + json["userid"].ToString());
            m_userID = json["userid"].ToString();
            // The SDK userid is sent to the server as unionid together with the SDK token.
            StartCoroutine(LoginHttp(json["userid"].ToString(), json["token"].ToString()));
        }
        else
        {
            Log.Info(json["msg"].ToString());
        }
    }

    public void LoginGame(string _account, string _password)
    {
        Log.Info("账号:  " + _account);
        // Returns without connecting or setting IsWeiXinLogin if either value is missing.
        if (string.IsNullOrEmpty(_account) || string.IsNullOrEmpty(_password))
        {
            return;
        }
        // Login type 0 is used, and the token is stored as the password.
        BelralorSingleton<LoginSystem>.Instance.CurLoginType = 0;
        BelralorSingleton<LoginSystem>.Instance.CurAccount = _account;
        BelralorSingleton<LoginSystem>.Instance.CurPassword = _password;

        // Connection is requested before LoginSystem.LoginGame is called.
        NetManager.Instance.RequestConnect();
        BelralorSingleton<LoginSystem>.Instance.LoginGame();
        IsWeiXinLogin = true;
    }

    /// <summary>
    /// 当退出登陆的回调
    /// </summary>
    /// <param name="_param">回调参数.</param>
    /// status state 是否退出登录成功,0成功其他失败
    /// msg 如果失败，失败原因通过此字段返回
    public void SDKCallback_LoginOut(string _param)
    {
        Log.Info(String.Format("U3d接收回调:退出登陆返回: {0}", _param));
        JsonData json = JsonMapper.ToObject(_param);
        if (int.Parse(json["status"].ToString()) == 0)
        {
            Log.Info("退出登录成功");
        }
        else
        {
            Log.Info("退出登录失败");
        }
    }

    /// <summary>
    /// 当创建角色的回调
    /// </summary>
    /// <param name="_param">回调参数.</param>
    /// status state 是否创建角色成功,0成功其他失败
    /// msg 如果失败，失败原因通过此字段返回
    public void SDKCallback_CreateRole(string _param)
    {
        Log.Info(String.Format("U3d接收回调:创建角色返回: {0}", _param));
        JsonData json = JsonMapper.ToObject(_param);
        if (int.Parse(json["status"].ToString()) == 0)
        {
            UIManager.Instance.HideUI("ui_createRole");
            // Unlike the HTTP path, this path takes the username and token straight from the SDK
            // reply rather than from the stored fields.
            LoginGame(json["username"].ToString(), json["token"].ToString());
            Log.Info(json["msg"].ToString());
        }
        else
        {
            UI_MessageBox.Show(json["msg"].ToString());
            Log.Info(json["msg"].ToString());
        }
    }

    /// <summary>
    /// 当支付的回调
    /// </summary>
    /// <param name="_param">回调参数.</param>
    /// status state 是否支付成功，0成功，其余失败
    ///  orderid 如果成功，订单号通过此字段返回
    /// msg 如果失败，失败原因通过此字段返回
    public void SDKCallback_Payment(string _param)
    {
        Log.Info(String.Format("U3d接收回调:支付返回: {0}", _param));
        JsonData json = JsonMapper.ToObject(_param);
        if (int.Parse(json["status"].ToString()) == 0)
        {
            // The order id is only logged, and the player sees the fixed locale message 1106.
            string orderid = json["orderid"].ToString();
            Log.Info(String.Format("订单号: {0}", orderid));
            UI_MessageBox.Show(UnityLuaUtils.GetLocaleString(1106));
        }
        else
        {
            UI_MessageBox.Show(json["msg"].ToString());
            Log.Info(json["msg"].ToString());
        }
    }

    /// <summary>
    /// 分享
    /// </summary>
    /// <param name="_param">回调参数.</param>
    /// status  是否分享成功，0成功，其余失败
    ///  msg 失败原因通过此字段返回
    public void SDKCallback_Share(string _param)
    {
        Log.Info(String.Format("U3d接收回调:分享返回: {0}", _param));
        JsonData json = JsonMapper.ToObject(_param);
        // Success and failure are both ignored after parsing, apart from the log.
        if (int.Parse(json["status"].ToString()) == 0)
        {
        }
    }

    /// <summary>
    /// 程序进入后台.
    /// </summary>
    /// <param name="_param">回调参数.</param>
    public void SDKCallback_BackGround(string _param)
    {
    }

    /// <summary>
    /// 推送
    /// </summary>
    /// <param name="_param">回调参数.</param>
    public void SDKCallback_Puse(string _param)
    {
        Debug.Log(String.Format("U3d接收回调:推送返回: {0}", _param));
        // JsonUtility maps the payload onto PushCallBack, and CallBackType is compared as a
        // string.
        PushCallBack pushcallback = JsonUtility.FromJson<PushCallBack>(_param);

        switch (pushcallback.CallBackType)
        {
            case "0"://邮件
                UIManager.Instance.ShowUI("ui_email_list");
                break;
            case "1"://质押推送
                break;
            case "2"://全局推送
                break;
            case "3"://url推送
                // The pushed data goes through SDKOpenURL, so it opens only if it passes the URL
                // check.
                SDKOpenURL(pushcallback.data);
                break;
            default:
                Log.Info(string.Format("推送返回CallBackType:{0}", pushcallback.CallBackType));
                break;
        }
    }

    //登录Http
    IEnumerator LoginHttp(string _unionid, string _token)
    {
        WWWForm form = new WWWForm();
        form.AddField("flag", "reg");
        form.AddField("unionid", _unionid);
        form.AddField("token", _token);
        form.AddField("source", "calrivan_aos");
        // The sign is MD5(unionid + key), in that order.
        string key = "YOUR_SIGN_KEY";

        form.AddField("sign", MD5Helper.GetMD5Hash(_unionid + key));
        // Shares this endpoint with AddRoleHttp, and the flag field selects registration.
        WWW www = new WWW("http://api.game.example/api/reg_wx.ashx", form);//正式
        yield return www;
        if (www.error != null)
        {
            UI_Reminder.OpenReminder(UnityLuaUtils.GetLocaleString("3307"));
        }
        else
        {
            ReturnLogin returnLogin = JsonUtility.FromJson<ReturnLogin>(www.text);
            if (returnLogin.code != "200")
            {
                UI_Reminder.OpenReminder(returnLogin.msg, 2f);
            }
            else
            {
                // Convert.ToInt64 of a null roleid gives 0, so a missing roleid also takes the
                // role-creation branch. A non-numeric roleid throws.
                if (Convert.ToInt64(returnLogin.roleid) < 1)//玩家第一次用账号登陆游戏,当roleid小于1的时候（做了多服不统一的情况）
                {
                    // Kept for CreateRole or AddRoleHttp, which sign and log in with these once
                    // the player picks a role name.
                    m_userName = returnLogin.username;
                    m_token = returnLogin.token;
                    UIManager.Instance.ShowUI("ui_createRole");
                }
                else
                {
                    LoginGame(returnLogin.username, returnLogin.token);
                }
            }
        }
        www.Dispose();
    }

    //创建角色Http
    public IEnumerator AddRoleHttp(string _roleName, int _level)
    {
        WWWForm form = new WWWForm();
        form.AddField("flag", "addrole");
        form.AddField("account", m_userName);
        form.AddField("rolename", _roleName);
        form.AddField("level", _level);
        string key = "YOUR_SIGN_KEY";
        form.AddField("sign", MD5Helper.GetMD5Hash(m_userName + key));
        WWW www = new WWW("http://api.game.example/api/reg_wx.ashx", form);//正式
        yield return www;
        if (www.error != null)
        {
            UI_Reminder.OpenReminder(UnityLuaUtils.GetLocaleString("3307"));
        }
        else
        {
            ReturnLogin returnLogin = JsonUtility.FromJson<ReturnLogin>(www.text);
            if (returnLogin.code != "200")
            {
                UI_Reminder.OpenReminder(returnLogin.msg, 2f);
            }
            else
            {
                // Logs in with the username and token from this reply, not with the stored fields.
                LoginGame(returnLogin.username, returnLogin.token);
                UIManager.Instance.HideUI("ui_createRole");
            }
        }
        www.Dispose();
    }
}
