// Lua layer: Lua lines run through the real LuaManager (its state bound by LuaBinder) against the wrapped game classes.
using Belralor;
using LuaFramework;
using UnityEngine;
using Weiqi.UI;
using Xunit;

[Collection("Engine")]
public class LuaTests
{
    /// <summary>
    /// Returns the shared LuaManager after calling Initialize on it; both tests start here.
    /// </summary>
    static LuaManager Lua()
    {
        LuaManager mgr = LuaManager.Instance;
        mgr.Initialize();
        return mgr;
    }

    [Fact]
    public void LuaLineReachesTheWrappedGameClassesAndTheirEnums()
    {
        // The enum is spliced into the Lua source as its int, so IntToEnum must map that number
        // back to the value that RoomAdd names.
        object[] r = Lua().DoString(
            "return ChessAnalysis.AnalysisLevel(40).LevelStr, LobbySystem.Instance:GetRoomCount(255), " +
            "tostring(Belralor.SignalId.RoomAdd), Belralor.SignalId.IntToEnum(" + (int)SignalId.RoomAdd + ") == Belralor.SignalId.RoomAdd");

        Assert.Equal(ChessAnalysis.AnalysisLevel(40).LevelStr, r[0]);
        // Lua numbers come back as double, so the C# int count is widened before the comparison.
        Assert.Equal((double)LobbySystem.Instance.GetRoomCount(255), r[1]);
        Assert.Equal("RoomAdd", r[2]);
        Assert.Equal(true, r[3]);
    }

    [Fact]
    public void ScreenForwardsItsLifecycleToTheLuaTableNamedAfterIt()
    {
        LuaManager mgr = Lua();
        GameObject go = new GameObject("ui_luatest");
        try
        {
            UI_BaseToLua ui = go.AddComponent<UI_BaseToLua>();
            // No Lua table named after the object exists yet, so PreHide yields 0.
            Assert.Equal(0f, ui.PreHide(null));

            // The global table's name matches the GameObject's name. OnShow stores args[1] in the
            // global shownWith, which is read back below.
            mgr.DoString("ui_luatest = { OnShow = function(self, pre, args) shownWith = args[1] end, PreHide = function() return 0.5 end }");
            ui.OnShow(null, "hello");

            Assert.Equal(0.5f, ui.PreHide(null));
            Assert.Equal("hello", mgr.DoString("return shownWith")[0]);
        }
        finally
        {
            // Destroyed in finally so the object never outlives the test, even when an assertion
            // fails.
            Object.Destroy(go);
        }
    }
}
