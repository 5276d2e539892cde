/// <summary>
/// Binds GC_HallBeginRoom for Lua, a MessageBase message that carries a RoomInfoBase object and two
/// integer area ids. Register attaches New, __tostring and a getter/setter pair for each of the
/// three fields to the Lua class. BeginClass opens the class and EndClass closes it, and every
/// registration in between belongs to this type. Each getter takes the message from stack index 1
/// and pushes one value. Each setter takes the new value from index 2 and pushes nothing. Failures
/// become Lua errors that name the field.
/// </summary>
public class Belralor_Network_GC_HallBeginRoomWrap {
    public static void Register(LuaInterface.LuaState L) {
        L.BeginClass(typeof(Belralor.Network.GC_HallBeginRoom), typeof(Belralor.Network.MessageBase));
        L.RegFunction("New", _CreateBelralor_Network_GC_HallBeginRoom);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("RoomInfoBase", get_RoomInfoBase, set_RoomInfoBase);
        L.RegVar("iBlackAreaID", get_iBlackAreaID, set_iBlackAreaID);
        L.RegVar("iWhiteAreaID", get_iWhiteAreaID, set_iWhiteAreaID);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateBelralor_Network_GC_HallBeginRoom(System.IntPtr L) {
        try {
            // New takes no arguments. Any argument count other than zero is rejected with the
            // error below rather than ignored.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0) {
                Belralor.Network.GC_HallBeginRoom obj = new Belralor.Network.GC_HallBeginRoom();
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_HallBeginRoom.New");
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_RoomInfoBase(System.IntPtr L) {
        object o = null;
        try {
            // o stays null when the value at index 1 is nil. The field read below then throws, and
            // the catch turns that into "attempt to index RoomInfoBase on a nil value".
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_HallBeginRoom obj = (Belralor.Network.GC_HallBeginRoom)o;
            Belralor.Network.RoomInfoBase ret = obj.RoomInfoBase;
            // The field is an object, so it goes back through ToLua.PushObject instead of a
            // numeric push.
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RoomInfoBase on a nil value" : e.Message);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_iBlackAreaID(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_HallBeginRoom obj = (Belralor.Network.GC_HallBeginRoom)o;
            int ret = obj.iBlackAreaID;
            // Area ids are ints and reach Lua as integers, so reading back a stored 4 gives 4 with
            // no fractional form.
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackAreaID on a nil value" : e.Message);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_iWhiteAreaID(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_HallBeginRoom obj = (Belralor.Network.GC_HallBeginRoom)o;
            int ret = obj.iWhiteAreaID;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteAreaID on a nil value" : e.Message);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_RoomInfoBase(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_HallBeginRoom obj = (Belralor.Network.GC_HallBeginRoom)o;
            // CheckObject checks that argument 2 is a RoomInfoBase and raises a Lua error when it
            // is some other type, before the field is touched.
            Belralor.Network.RoomInfoBase arg0 = (Belralor.Network.RoomInfoBase)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.RoomInfoBase));
            obj.RoomInfoBase = arg0;
            // Returning 0 tells Lua the setter produced no results.
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RoomInfoBase on a nil value" : e.Message);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_iBlackAreaID(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_HallBeginRoom obj = (Belralor.Network.GC_HallBeginRoom)o;
            // The number from index 2 is truncated toward zero, so 3.9 is stored as 3 and -3.9 as
            // -3.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.iBlackAreaID = arg0;
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackAreaID on a nil value" : e.Message);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_iWhiteAreaID(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_HallBeginRoom obj = (Belralor.Network.GC_HallBeginRoom)o;
            // This follows the same rule as iBlackAreaID: a non-number argument raises a Lua
            // error, and a fraction is dropped before storing.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.iWhiteAreaID = arg0;
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteAreaID on a nil value" : e.Message);
        }
    }
}
