// Lua layer: Lua lines run through the real LuaManager (its state bound by LuaBinder) against the wrapped game classes.
using Belralor;
using Belralor.Network;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Weiqi.UI;
using Xunit;

[Collection("Engine")]
public class LuaTests
{
    static LuaManager Lua()
    {
        LuaManager mgr = LuaManager.Instance;
        mgr.Initialize();
        return mgr;
    }

    [Fact]
    public void LuaReadsAndSetsFieldsOfAWrappedObject_AndKeepsUInt64Exact()
    {
        LuaManager mgr = Lua();
        PlayerInfo before = MainPlayer.Instance.PlayerInfo;
        PlayerInfo info = new PlayerInfo();
        info.PlayerName = "Stone";
        MainPlayer.Instance.InitializePlayerInfo(info);
        try
        {
            object[] r = mgr.DoString(
                "local me = MainPlayer.Instance.PlayerInfo; local old = me.PlayerName; me.PlayerName = 'Lua'; " +
                "me.PlayerID = 9007199254740993; return old, MainPlayer.Instance.PlayerInfo.PlayerID == 9007199254740993");

            Assert.Equal("Stone", r[0]);
            Assert.Equal(true, r[1]);
            Assert.Equal("Lua", MainPlayer.Instance.PlayerInfo.PlayerName);
            Assert.Equal(9007199254740993UL, MainPlayer.Instance.PlayerInfo.PlayerID);
        }
        finally
        {
            MainPlayer.Instance.InitializePlayerInfo(before);
        }
    }

    [Fact]
    public void LuaCallsStaticAndInstanceMethods_UsesEnumsAndQualitySettings()
    {
        LuaManager mgr = Lua();
        int vsync = QualitySettings.vSyncCount;
        try
        {
            object[] r = mgr.DoString(
                "UnityEngine.QualitySettings.vSyncCount = 2; " +
                "return ChessAnalysis.AnalysisLevel(40).LevelStr, LobbySystem.Instance:GetRoomCount(255), " +
                "tostring(Belralor.SignalId.RoomAdd), Belralor.SignalId.IntToEnum(" + (int)SignalId.RoomAdd + ") == Belralor.SignalId.RoomAdd");

            Assert.Equal(ChessAnalysis.AnalysisLevel(40).LevelStr, r[0]);
            Assert.Equal((double)LobbySystem.Instance.GetRoomCount(255), r[1]);
            Assert.Equal("RoomAdd", r[2]);
            Assert.Equal(true, r[3]);
            Assert.Equal(2, QualitySettings.vSyncCount);
        }
        finally
        {
            QualitySettings.vSyncCount = vsync;
        }
    }

    [Fact]
    public void LuaFunctionRegisteredAsSignalHandler_IsCalledFromCSharpUntilUnregistered()
    {
        LuaManager mgr = Lua();
        mgr.DoString(
            "hits = 0; onTest = function(id, p) hits = hits + 1; lastId = tostring(id) end; " +
            "assert(Belralor.SignalSystem.RegisterSignal(Belralor.SignalId.Test, onTest))");

        SignalSystem.FireSignal(SignalId.Test);
        mgr.DoString("Belralor.SignalSystem.UnregisterSignal(Belralor.SignalId.Test, onTest)");
        SignalSystem.FireSignal(SignalId.Test);

        object[] r = mgr.DoString("return hits, lastId");
        Assert.Equal(1.0, r[0]);
        Assert.Equal("Test", r[1]);
    }

    [Fact]
    public void ScreenForwardsItsLifecycleToTheLuaTableNamedAfterIt()
    {
        LuaManager mgr = Lua();
        GameObject go = new GameObject("ui_luatest");
        try
        {
            UI_BaseToLua ui = go.AddComponent<UI_BaseToLua>();
            Assert.Equal(0f, ui.PreHide(null));

            mgr.DoString("ui_luatest = { OnShow = function(self, pre, args) shownWith = args[1] end, PreHide = function() return 0.5 end }");
            ui.OnShow(null, "hello");

            Assert.Equal(0.5f, ui.PreHide(null));
            Assert.Equal("hello", mgr.DoString("return shownWith")[0]);
        }
        finally
        {
            Object.Destroy(go);
        }
    }

    [Fact]
    public void WrongArgumentTypeGivesALuaErrorMessage_NotACrash()
    {
        LuaManager mgr = Lua();

        LuaException e = Assert.Throws<LuaException>(() => mgr.DoString("return LobbySystem.Instance:GetRoomCount('many')"));
        Assert.Contains("number expected, got string", e.Message);

        object[] r = mgr.DoString("local ok, msg = pcall(LobbySystem.GetRoomCount, 255, 255); return ok, msg, LobbySystem.Instance:GetRoomCount(0)");
        Assert.Equal(false, r[0]);
        Assert.Contains("LobbySystem expected", (string)r[1]);
        Assert.Equal((double)LobbySystem.Instance.GetRoomCount(0), r[2]);
    }
}
