// The start and the framework services through the program's own classes: the scene
// the Player loads, run on the engine's frame loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Belralor;
using Core.App;
using FrameworkRes.ResUpdate;
using LegendFramework;
using UnityEngine;
using UnityEngine.UI;
using Weiqi;
using Weiqi.UI;
using Xunit;

[Collection("Engine")]
public class AppTests
{
    static readonly string WebProxy = "http://127.0.0.1:" + GameServer.Web.Port;

    /// <summary>The start scene with an empty persistent folder; http_proxy points at the web stand-in or not.</summary>
    static void Boot(bool webReachable)
    {
        Engine.Reset();
        // A fresh folder for each boot keeps one test's saved data out of the next.
        Environment.SetEnvironmentVariable("GAME_PERSISTENT", Path.Combine(Path.GetTempPath(), "game-app-" + Guid.NewGuid().ToString("N")));
        Environment.SetEnvironmentVariable("http_proxy", webReachable ? WebProxy : null);
        Player.Program.Boot();
        // Cleared once Boot returns, so later code in the process no longer sees this folder
        // through the variable.
        Environment.SetEnvironmentVariable("GAME_PERSISTENT", null);
    }

    static string State()
    {
        // Gives the state object's text, which the tests compare with full class names such as
        // Core.App.AppStateLogin. Gives null while no state is set.
        object state = GameApp.Instance.GetAppCurState();
        return state == null ? null : state.ToString();
    }

    static bool Shown(string ui)
    {
        // Transform.Find searches only the manager's children, or follows a slash path, so the
        // name must be a top-level UI. A UI that exists but is inactive counts as not shown.
        Transform t = UIManager.Instance.transform.Find(ui);
        return t != null && t.gameObject.activeSelf;
    }

    [Fact]
    public void StartWithoutTheResourceServerStopsAtRetryAndGoesOnToLoginWhenItAnswers()
    {
        var states = new List<object>();
        // Keeps the first argument of each Update_StateChange signal, so a failed wait lists every
        // update state seen.
        SignalCallback record = (id, p) => states.Add(p[0]);
        SignalSystem.RegisterSignal(SignalId.Update_StateChange, record);
        try
        {
            Boot(false);
            Assert.True(Engine.RunUntil(() => states.Contains(UpdateStateEnum.Failed), 30), string.Join(",", states));
            Assert.Equal("Core.App.AppStateResCheckAndUpdate", State());
            Assert.True(UpdateTips.Instance.gameObject.activeSelf);

            // The proxy is set back before Retry, so the second check can reach the server.
            Environment.SetEnvironmentVariable("http_proxy", WebProxy);
            // tipBtn1 is private, so reflection fetches it; invoking its click plays the player's
            // Retry press.
            var retry = (Button)typeof(UpdateTips).GetField("tipBtn1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(UpdateTips.Instance);
            retry.onClick.Invoke();
            Assert.True(Engine.RunUntil(() => State() == "Core.App.AppStateLogin", 30), State());
            Assert.True(Shown("ui_wegamelogin"));
            Assert.False(UpdateTips.Instance.gameObject.activeSelf);
        }
        finally
        {
            SignalSystem.UnregisterSignal(SignalId.Update_StateChange, record);
            // Runs even when an assert fails, so the proxy is not left cleared for whatever runs
            // next.
            Environment.SetEnvironmentVariable("http_proxy", WebProxy);
        }
    }

    [Fact]
    public void EscapeOpensTheExitDialogOnlyOnceTheLoginIsReached_AndItsExitQuits()
    {
        Boot(true);
        // One second is still before the login state. The Escape press that follows must not open
        // ui_exit yet.
        Engine.RunFor(1f);
        Assert.Equal("Core.App.AppStateStartup", State());
        Engine.PressKey(KeyCode.Escape);
        Engine.RunFor(0.2f);
        Assert.False(Shown("ui_exit"));

        Assert.True(Engine.RunUntil(() => State() == "Core.App.AppStateLogin", 30), State());
        Engine.PressKey(KeyCode.Escape);
        Engine.RunFor(0.2f);
        Assert.True(Shown("ui_exit"));

        // Its exit button quits and signs out of the SDK.
        UIManager.Instance.transform.Find("ui_exit/m_exitBtn").GetComponent<Button>().onClick.Invoke();
        Assert.True(Engine.QuitRequested);
        Assert.Contains(AndroidJavaObject.SdkCalls, c => c.Contains("dwLoginOut"));
    }

    [Fact]
    public void SavedSettingComesBackAsItsEnumTypeAfterUninitializeAndInitialize()
    {
        Engine.Reset();
        // The value is stored, then the save system is shut down and started again, so the later
        // load shows that the setting survives a restart.
        SaveUtil.Initialize();
        SaveUtil.SaveObjectData("AppLanguage", LanguageName.en_us);
        SaveUtil.Uninitialize();

        SaveUtil.Initialize();
        Assert.Equal(LanguageName.en_us, (LanguageName)SaveUtil.LoadData("AppLanguage"));
        // An unknown key gives null rather than throwing.
        Assert.Null(SaveUtil.LoadData("Missing"));
    }

    [Fact]
    public void PoolAndHashingServeTheirCallers()
    {
        Engine.Reset();
        Engine.Start();

        var prefab = new GameObject("stone");
        // The pool is made with one instance. Get hands it out inactive, the object's own Release
        // returns it, and the next Get must give back that same object.
        ObjectPoolManager.Instance.CreatePool("stones", prefab, 1);
        GameObject first = ObjectPoolManager.Instance.Get("stones");
        Assert.False(first.activeSelf);
        Assert.True(first.Release());
        Assert.Same(first, ObjectPoolManager.Instance.Get("stones"));
        // Releasing into a pool name that does not exist returns false.
        Assert.False(ObjectPoolManager.Instance.Release("nopool", new GameObject("x")));

        string file = Path.Combine(Path.GetTempPath(), "game-app-md5-" + Guid.NewGuid().ToString("N"));
        // File.WriteAllText writes UTF-8 without a byte-order mark, so the file holds exactly the
        // three bytes abc. The expected value is their MD5 digest as 32 lowercase hex digits.
        File.WriteAllText(file, "abc");
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", FrameworkRes.Code.MD5Helper.GetMD5Hash(file));
    }
}
