// The engine stand-in as the project's own code uses it: a coroutine waiting on WaitForSeconds, and a view
// loaded with its widget fields filled and a click reaching the screen.
using System.IO;
using System.IO.Compression;
using System.Linq;
using Belralor;
using Core.App;
using FrameworkRes.LoadRes;
using FrameworkRes.Utility;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[Collection("Engine")]
public class EngineTests
{
    public EngineTests()
    {
        Engine.Reset();
        Engine.Start();
    }

    [Fact]
    public void AssetBundleManager_PollsOnWaitForSeconds_AndUnloadsAReleasedBundleWhenItsLifeRunsOut()
    {
        string name = "enginetest.ab";
        Directory.CreateDirectory(ResDefine.DataPath);
        File.Delete(ResDefine.DataPath + name);
        using (var zip = ZipFile.Open(ResDefine.DataPath + name, ZipArchiveMode.Create))
        using (var w = new StreamWriter(zip.CreateEntry("notes.txt").Open()))
            w.Write("hello");

        var mgr = AssetBundleManager.Instance;
        mgr.Initialize();
        AssetBundle ab = mgr.GetAssetBundle(name);
        Assert.Equal("hello", ab.LoadAsset<TextAsset>("notes").text);

        mgr.ReleaseAssetBundle(ab);
        Engine.RunFor(0.3f);
        Assert.True(ab != null);
        Engine.RunFor(2f);
        Assert.True(ab == null);
        mgr.StopAllCoroutines();
    }

    [Fact]
    public void ExitDialogView_HasItsButtons_AndTheExitClickQuitsAndSignsOutOfTheSdk()
    {
        var go = Object.Instantiate(Resources.Load<GameObject>("ui_exit"));
        var screen = go.GetComponent<UI_ExitGame>();
        screen.OnLoaded();
        int before = AndroidJavaObject.SdkCalls.Count;

        go.transform.FindChild("m_exitBtn").GetComponent<Button>().OnPointerClick(null);

        Assert.True(Engine.QuitRequested);
        Assert.Contains(AndroidJavaObject.SdkCalls.Skip(before), c => c.Contains("dwLoginOut"));
        Engine.Reset();
    }
}
