// The web and platform jobs through the game's own classes, driven with
// the Player's console commands, against the web stand-in (reached as the HTTP proxy) and the SDK stand-in.
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Belralor;
using Belralor.Network;
using FrameworkRes.ResUpdate;
using GameServer;
using UnityEngine;
using Weiqi;
using Weiqi.UI;
using Xunit;

/// <summary>Starts the web stand-in once for the test run and makes it the HTTP proxy of every request.</summary>
static class WebHost
{
    public static string Folder;

    [ModuleInitializer]
    internal static void Init()
    {
        Folder = Path.Combine(Path.GetTempPath(), "game-web-" + Guid.NewGuid().ToString("N"));
        // Each run serves its files from the Android_YYB subfolder of a fresh temporary folder,
        // seeded with the packaged Files.txt, so the served list matches the packaged one unless a
        // test overwrites it; tests that overwrite it copy the packaged file back when they
        // finish.
        Directory.CreateDirectory(Path.Combine(Folder, "Android_YYB"));
        if (File.Exists(Packaged)) File.Copy(Packaged, Path.Combine(Folder, "Android_YYB", "Files.txt"));
        Web.Start(0, Folder);
        string proxy = "http://127.0.0.1:" + Web.Port;
        Environment.SetEnvironmentVariable("http_proxy", proxy);
        HttpClient.DefaultProxy = new WebProxy(proxy);
    }

    public static string Packaged { get { return Path.Combine(AppContext.BaseDirectory, "Assets", "StreamingAssets", "Files.txt"); } }

    /// <summary>A fresh scene with the locale loaded and an empty persistent folder.</summary>
    public static void Fresh()
    {
        Engine.Reset();
        // A new persistent folder on every call keeps files saved by an earlier test out of this
        // one.
        string persistent = Path.Combine(Path.GetTempPath(), "game-p-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(persistent);
        Application.SetRoot(Path.Combine(AppContext.BaseDirectory, "Assets"), persistent);
        Engine.Start();
        Locale.Instance.Language = LanguageName.zh_cn;
        Locale.Instance.Initialize();
    }

    /// <summary>
    /// Runs each console line through Player.Program.Execute into one shared writer and advances
    /// one 1/30 s frame after each line. It returns everything written, and the wait value passed
    /// by ref is never read here.
    /// </summary>
    public static string Cmd(params string[] lines)
    {
        var w = new StringWriter();
        float wait = 0;
        foreach (var l in lines)
        {
            Player.Program.Execute(l, w, ref wait);
            Engine.Tick(1f / 30);
        }
        return w.ToString();
    }

    public static string Show() { return Cmd("show"); }

    /// <summary>Runs frames until the shown screens contain the text.</summary>
    public static void ShowsSoon(string text)
    {
        // Gives up after the limit of 10 passed to RunUntil, and the failure message includes the
        // current screen text for diagnosis.
        if (!Engine.RunUntil(() => Show().Contains(text), 10)) Assert.Fail("not shown: " + text + "\n" + Show());
    }

    /// <summary>
    /// Looks up a locale string by id and formats it with the given arguments.
    /// </summary>
    public static string L(string id, params object[] args) { return Utility.UnityLuaUtils.GetLocaleString(id, args); }

    public static void SignIn(string name)
    {
        // Every signed-in test player gets PlayerID 7; only the name differs.
        MainPlayer.Instance.InitializePlayerInfo(new PlayerInfo { PlayerID = 7, PlayerName = name });
    }
}

[Collection("Engine")]
public class WebTests
{
    static void Scene()
    {
        // The clone is renamed so that console paths such as UpdateTips/tipBtn1 find it, because
        // Unity adds a suffix to the names of instantiated copies.
        UnityEngine.Object.Instantiate(Resources.Load<GameObject>("UpdateTips")).name = "UpdateTips";
        UpdateManager.Instance.Initialize();
        DownloadManager.Instance.Initialize();
    }

    static string Remote(int majorStep, string resVer)
    {
        // The packaged list a minor version on (and majorStep major versions), with one more file at resVer.
        string json = File.ReadAllText(WebHost.Packaged);
        // For example, a packaged version of major 1, minor 0 becomes 1.1 with majorStep 0 and 2.1
        // with majorStep 1.
        var o = Newtonsoft.Json.Linq.JObject.Parse(json);
        o["appVersion"]["major"] = (int)o["appVersion"]["major"] + majorStep;
        o["appVersion"]["minor"] = (int)o["appVersion"]["minor"] + 1;
        ((Newtonsoft.Json.Linq.JArray)o["resDataList"]).Add(Newtonsoft.Json.Linq.JObject.FromObject(new
        {
            _resName = "extra.bytes", _resZipName = "extra.bytes", _resMD5 = "", _resVer = resVer, _packageIndex = 0,
            _resState = 0, _resZipSize = 5, _resSize = 5, _resPath = "extra.bytes", _resZipPath = "extra.bytes",
        }));
        return o.ToString();
    }

    [Fact]
    public void NewerVersionIsOfferedThenDownloaded()
    {
        WebHost.Fresh();
        string dir = Path.Combine(WebHost.Folder, "Android_YYB");
        File.WriteAllText(Path.Combine(dir, "Files.txt"), Remote(0, "2"));
        // The version folder is created empty, so extra.bytes is missing from the server at first.
        Directory.CreateDirectory(Path.Combine(dir, "2"));
        Scene();
        bool done = false;
        UpdateManager.Instance.StartUpdate(() => done = true);
        // Waits for locale text 201, formatted with the download size the update manager computed.
        Assert.True(Engine.RunUntil(() => WebHost.Show().Contains(WebHost.L("201", UpdateManager.Instance.progress.NeedDownSize)), 10));
        // Declined: the next start offers it again.
        WebHost.Cmd("click UpdateTips/tipBtn2");
        // Restarts the engine without calling Fresh, so no new persistent folder is made for the
        // second start.
        Engine.Reset();
        Engine.Start();
        Scene();
        UpdateManager.Instance.StartUpdate(() => done = true);
        Assert.True(Engine.RunUntil(() => WebHost.Show().Contains(WebHost.L("201", UpdateManager.Instance.progress.NeedDownSize)), 10));
        WebHost.Cmd("click UpdateTips/tipBtn1");
        // A file the server lacks fails the update; retried once it is there, the update finishes.
        WebHost.ShowsSoon(WebHost.L("101"));
        File.WriteAllText(Path.Combine(dir, "2", "extra.bytes"), "hello");
        // Clicking tipBtn1 again retries the download now that the file exists.
        WebHost.Cmd("click UpdateTips/tipBtn1");
        Assert.True(Engine.RunUntil(() => done, 15));
        // Checks that the downloaded content landed under ResDefine.DataPath.
        Assert.Equal("hello", File.ReadAllText(Path.Combine(FrameworkRes.Utility.ResDefine.DataPath, "extra.bytes")));
        // A download's completion callback may ask for the same file again.
        int fetched = 0;
        // The delegate is declared before it is assigned so the lambda can pass itself to a new
        // download. The first callback (fetched 1) starts the same URL and path again, and the
        // second (fetched 2) starts nothing more.
        Action<DownloadRequest> again = null;
        again = request => { if (++fetched == 1) DownloadManager.Instance.StartDownload(request.URL, request.LocalFilePath, again); };
        DownloadManager.Instance.StartDownload(FrameworkRes.Utility.ResDefine.WebUrl + "2/extra.bytes", "extra.bytes", again);
        Assert.True(Engine.RunUntil(() => fetched == 2, 10));
        File.Copy(WebHost.Packaged, Path.Combine(dir, "Files.txt"), true);
    }

    [Fact]
    public void TooOldProgramOffersOnlyTheDownloadPage()
    {
        WebHost.Fresh();
        // majorStep 1 puts the served major version ahead of the packaged one.
        File.WriteAllText(Path.Combine(WebHost.Folder, "Android_YYB", "Files.txt"), Remote(1, "1"));
        Scene();
        bool done = false;
        UpdateManager.Instance.StartUpdate(() => done = true);
        WebHost.ShowsSoon(WebHost.L("107"));
        WebHost.Cmd("click UpdateTips/tipBtn1");
        // Accepting opens the URL given by locale text 109 and requests a quit, and the update's
        // completion callback never runs.
        Assert.Contains(WebHost.L("109"), Application.OpenedUrls);
        Assert.True(Engine.QuitRequested);
        Assert.False(done);
        File.Copy(WebHost.Packaged, Path.Combine(WebHost.Folder, "Android_YYB", "Files.txt"), true);
    }

    [Fact]
    public void RegisterChecksThePasswordsAndTheServerRefusesATakenAccount()
    {
        WebHost.Fresh();
        // An eight-character random id keeps the account name unique on each run.
        string id = Guid.NewGuid().ToString("N").Substring(0, 8);
        UIManager.Instance.ShowUI("ui_register");
        // The password and its confirmation differ (secret1 against secret2), which must produce
        // locale text 1325 on the screen.
        WebHost.Cmd("type ui_register/input_account a" + id, "type ui_register/input_password secret1",
            "type ui_register/input_confirmpassword secret2", "type ui_register/input_nike n" + id,
            "toggle ui_register/toggle_agreement on", "click ui_register/button_confirm");
        Assert.Contains(WebHost.L("1325"), WebHost.Show());

        // Only the confirmation is retyped; the other fields keep their earlier values, so the
        // same account is submitted again.
        WebHost.Cmd("type ui_register/input_confirmpassword secret1", "click ui_register/button_confirm");
        WebHost.ShowsSoon("注册成功");

        // The account field still holds "a" plus the id while only the nickname changes, so the
        // server sees an account that already exists.
        WebHost.Cmd("type ui_register/input_nike m" + id, "type ui_register/input_password secret1",
            "type ui_register/input_confirmpassword secret1", "click ui_register/button_confirm");
        WebHost.ShowsSoon("账号已存在");
    }

    [Fact]
    public void PlatformSignInWithoutRoleAsksForANameAndCreatesTheRole()
    {
        WebHost.Fresh();
        TeltaTroSystem.Instance.WeiXinLogin();
        WebHost.ShowsSoon("ui_createRole");
        WebHost.Cmd("click ui_createRole/m_confirmBtn");
        // Confirming with the name field empty shows locale text 1328.
        Assert.Contains(WebHost.L("1328"), WebHost.Show());

        WebHost.Cmd("type ui_createRole/m_nameInput Hikaru", "click ui_createRole/m_confirmBtn");
        Assert.True(Engine.RunUntil(() => !UIManager.Instance.transform.Find("ui_createRole").gameObject.activeSelf, 10));
        // The account produced by this platform sign-in starts with "wx".
        Assert.StartsWith("wx", LoginSystem.Instance.CurAccount);
    }

    [Fact]
    public void TopUpAlwaysEndsUnpaid()
    {
        WebHost.Fresh();
        WebHost.SignIn("payer");
        // The custom-value button alone must not call the payment SDK method.
        WebHost.Cmd("open ui_pay", "click ui_pay/m_customValueBtn");
        Assert.DoesNotContain(AndroidJavaObject.SdkCalls, c => c.Contains("dwPayment"));
        WebHost.Cmd("click ui_pay/m_item1Btn");
        Assert.Contains(AndroidJavaObject.SdkCalls, c => c.Contains("dwPayment"));
        WebHost.ShowsSoon("payment not completed");
        // An SDK payment callback reporting status 0 then shows the success text.
        TeltaTroSystem.Instance.SDKCallback_Payment("{\"status\":0,\"orderid\":\"1\"}");
        WebHost.ShowsSoon("支付成功");
    }

    [Fact]
    public void ShareGoesToTheSdkAndOnlyUrlsAreOpened()
    {
        WebHost.Fresh();
        WebHost.Cmd("open ui_share", "click ui_share/m_btn_weixin");
        Assert.Contains(AndroidJavaObject.SdkCalls, c => c.Contains("dwShare") && c.Contains("WEIXIN"));
        // Text that is not a URL never reaches the SDK's dwOpenURL call, while an http URL ends up
        // in Application.OpenedUrls.
        TeltaTroSystem.Instance.SDKOpenURL("plain text");
        Assert.DoesNotContain(AndroidJavaObject.SdkCalls, c => c.Contains("dwOpenURL"));
        TeltaTroSystem.Instance.SDKOpenURL("http://notice.game.example/race.html");
        Assert.Contains("http://notice.game.example/race.html", Application.OpenedUrls);
    }

    [Fact]
    public void MailPushIsPostedOnlyWhileMailPushesAreOn()
    {
        WebHost.Fresh();
        WebHost.SignIn("pushed");
        Application.runInBackground = true;
        // Web.Pushes is shared across tests, so only pushes added after this count are considered.
        int before = Web.Pushes.Count;
        // The settings screen was Lua.
        LuaFramework.LuaManager.Instance.DoString("LocalConfigSystem.Instacne:Update('EmailPush', 'False'); OptionSystem.Instance:SetEmailPushSettng()");
        PushManager.Instance.ArrivedEmail(new ShortMessageBaseInfo { szTitle = "off", iMessageID = 1 });
        LuaFramework.LuaManager.Instance.DoString("LocalConfigSystem.Instacne:Update('EmailPush', 'True'); OptionSystem.Instance:SetEmailPushSettng()");
        PushManager.Instance.ArrivedEmail(new ShortMessageBaseInfo { szTitle = "hello", iMessageID = 2 });
        // Waits for the first new push and then runs another half second, so a late push for the
        // "off" message would still be counted before the exact check.
        Assert.True(Engine.RunUntil(() => Web.Pushes.Count > before, 10));
        Engine.RunFor(0.5f);
        Assert.Equal(before + 1, Web.Pushes.Count);
        // The last push ends with the title of the message that arrived while pushes were on.
        Assert.EndsWith("hello", Web.Pushes[Web.Pushes.Count - 1]);
    }

    [Fact]
    public void NoticeOpensOnEnteringAndSignUpNeedsAPhone()
    {
        WebHost.Fresh();
        WebHost.SignIn("racer" + Guid.NewGuid().ToString("N").Substring(0, 6));
        ActivityNoticeSystem.Instance.Initialize();
        WebHost.ShowsSoon("服务器维护通知");
        WebHost.Cmd("click ui_activity_notice/m_btn_game");
        WebHost.ShowsSoon("棋友赛");
        WebHost.Cmd("click ui_activity_notice/m_btn_join_race");
        // A real name alone, with no phone, shows locale text 3309.
        WebHost.Cmd("type ui_join_game/m_real_name Ann", "click ui_join_game/m_btn_join");
        WebHost.ShowsSoon(WebHost.L("3309"));
        // Adding a phone number lets the sign-up succeed.
        WebHost.Cmd("type ui_join_game/m_real_phone 123456", "click ui_join_game/m_btn_join");
        WebHost.ShowsSoon("报名成功");
    }
}
