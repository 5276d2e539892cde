using System;
using System.Collections.Generic;
using Belralor;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;
[Collection("Engine")]
public class ZzAppScratch
{
    ITestOutputHelper o; public ZzAppScratch(ITestOutputHelper o) { this.o = o; }
    [Fact]
    public void Scratch()
    {
        var states = new List<object>();
        SignalCallback record = (id, p) => states.Add(p[0]);
        SignalSystem.RegisterSignal(SignalId.Update_StateChange, record);
        Engine.Reset();
        Environment.SetEnvironmentVariable("GAME_PERSISTENT", "/tmp/app-scratch-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + GameServer.Web.Port);
        Player.Program.Boot();
        for (int i = 0; i < 20; i++) { Engine.RunFor(0.5f); o.WriteLine(Time.time + " " + GameApp.Instance.GetAppCurState() + " " + string.Join(",", states) + " " + FrameworkRes.Utility.ResDefine.DataPath + " " + Application.dataPath); }
        o.WriteLine(System.IO.File.Exists(Application.dataPath + "/StreamingAssets/Files.txt").ToString());
        SignalSystem.UnregisterSignal(SignalId.Update_StateChange, record);
    }
}
