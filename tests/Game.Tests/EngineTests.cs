// The asset bundles: the game's AssetBundleManager polls on the engine's WaitForSeconds and unloads a released bundle.
using System.IO;
using System.IO.Compression;
using FrameworkRes.LoadRes;
using FrameworkRes.Utility;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class EngineTests
{
    /// <summary>
    /// xUnit builds a new instance for each test method, so every test starts on a reset and
    /// restarted engine.
    /// </summary>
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
        // The old file is deleted first because ZipArchiveMode.Create refuses to open a file that
        // already exists.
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
        // At 0.3 s of engine time after release the bundle is still alive; after 2.3 s it is gone.
        // The local ab still references the object, so == null turning true means AssetBundle's
        // equality reports an unloaded bundle as null.
        Assert.True(ab != null);
        Engine.RunFor(2f);
        Assert.True(ab == null);
        // Stops the manager's polling coroutines so they don't carry into the next test.
        mgr.StopAllCoroutines();
    }
}
