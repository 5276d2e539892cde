/// <summary>
/// Binds GC_IsPlayingWhenDisconnect into Lua as a child of MessageBase with one int field, iRoomID.
/// Register gives Lua a zero-argument New, a __tostring, and a get/set pair for that field. The
/// accessors take the message from stack index 1, and the setter takes the new value from index 2.
/// Each callback catches C# exceptions and reports them through toluaL_exception.
/// </summary>
public class Belralor_Network_GC_IsPlayingWhenDisconnectWrap {
    public static void Register(LuaInterface.LuaState L) {
        L.BeginClass(typeof(Belralor.Network.GC_IsPlayingWhenDisconnect), typeof(Belralor.Network.MessageBase));
        L.RegFunction("New", _CreateBelralor_Network_GC_IsPlayingWhenDisconnect);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateBelralor_Network_GC_IsPlayingWhenDisconnect(System.IntPtr L) {
        try {
            // Arguments are counted from the stack top. With zero a fresh message is pushed and 1
            // is returned, and with any other count Lua gets the error below.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0) {
                Belralor.Network.GC_IsPlayingWhenDisconnect obj = new Belralor.Network.GC_IsPlayingWhenDisconnect();
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_IsPlayingWhenDisconnect.New");
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_iRoomID(System.IntPtr L) {
        object o = null;
        try {
            // o is filled before the cast so the catch knows whether the message was nil. If it
            // was, the field access throws and Lua sees the nil-value text for iRoomID.
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_IsPlayingWhenDisconnect obj = (Belralor.Network.GC_IsPlayingWhenDisconnect)o;
            int ret = obj.iRoomID;
            // The id is pushed as a Lua integer, and returning 1 says one result was pushed.
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_iRoomID(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_IsPlayingWhenDisconnect obj = (Belralor.Network.GC_IsPlayingWhenDisconnect)o;
            // luaL_checknumber rejects a non-number argument with a Lua error. A number is
            // truncated, so 5.99 is stored as 5.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.iRoomID = arg0;
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
        }
    }
}
