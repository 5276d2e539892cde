/// <summary>
/// Exposes GC_HallRoomInfoMsg to Lua, a MessageBase message holding an int Size, two short counters
/// and a list of RoomInfoBase entries. Register binds New, __tostring and a getter/setter pair for
/// each of the four fields between BeginClass and EndClass. Getters read the message from stack
/// index 1 and push one result. Setters read the new value from index 2 and push nothing. Numbers
/// from Lua are doubles, so each setter narrows its argument to the field's type. Any exception
/// inside a callback becomes a Lua error that names the field.
/// </summary>
public class Belralor_Network_GC_HallRoomInfoMsgWrap {
    public static void Register(LuaInterface.LuaState L) {
        L.BeginClass(typeof(Belralor.Network.GC_HallRoomInfoMsg), typeof(Belralor.Network.MessageBase));
        L.RegFunction("New", _CreateBelralor_Network_GC_HallRoomInfoMsg);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("Size", get_Size, set_Size);
        L.RegVar("TotalCount", get_TotalCount, set_TotalCount);
        L.RegVar("Count", get_Count, set_Count);
        L.RegVar("Rooms", get_Rooms, set_Rooms);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateBelralor_Network_GC_HallRoomInfoMsg(System.IntPtr L) {
        try {
            // New accepts only zero arguments. A call with any argument reaches the throw below.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0) {
                Belralor.Network.GC_HallRoomInfoMsg obj = new Belralor.Network.GC_HallRoomInfoMsg();
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_HallRoomInfoMsg.New");
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Size(System.IntPtr L) {
        object o = null;
        try {
            // Stack index 1 is the message. A nil there leaves o null, and the catch reports
            // "attempt to index Size on a nil value".
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_HallRoomInfoMsg obj = (Belralor.Network.GC_HallRoomInfoMsg)o;
            int ret = obj.Size;
            // Size is an int and is pushed with lua_pushinteger.
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Size on a nil value" : e.Message);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_TotalCount(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_HallRoomInfoMsg obj = (Belralor.Network.GC_HallRoomInfoMsg)o;
            // TotalCount is a short and is pushed with lua_pushnumber, unlike the int fields in
            // these bindings.
            short ret = obj.TotalCount;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TotalCount on a nil value" : e.Message);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Count(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_HallRoomInfoMsg obj = (Belralor.Network.GC_HallRoomInfoMsg)o;
            // Count is read and pushed the same way as TotalCount.
            short ret = obj.Count;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Count on a nil value" : e.Message);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Rooms(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_HallRoomInfoMsg obj = (Belralor.Network.GC_HallRoomInfoMsg)o;
            // The list is pushed as a C# object, so Lua receives a List<RoomInfoBase> rather than
            // a Lua table.
            System.Collections.Generic.List<Belralor.Network.RoomInfoBase> ret = obj.Rooms;
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Rooms on a nil value" : e.Message);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Size(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_HallRoomInfoMsg obj = (Belralor.Network.GC_HallRoomInfoMsg)o;
            // Argument 2 has to be a number or luaL_checknumber raises a Lua error. The int cast
            // drops any fraction, so 20.6 becomes 20.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.Size = arg0;
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Size on a nil value" : e.Message);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_TotalCount(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_HallRoomInfoMsg obj = (Belralor.Network.GC_HallRoomInfoMsg)o;
            // The short cast drops any fraction as well, so 15.9 becomes 15. Only values from
            // -32768 to 32767 fit in a short, so a value such as 40000 cannot be stored as given.
            short arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.TotalCount = arg0;
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TotalCount on a nil value" : e.Message);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Count(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_HallRoomInfoMsg obj = (Belralor.Network.GC_HallRoomInfoMsg)o;
            // This uses the same narrowing as TotalCount: the fraction is dropped, and values
            // outside -32768 to 32767 cannot be held.
            short arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.Count = arg0;
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Count on a nil value" : e.Message);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Rooms(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_HallRoomInfoMsg obj = (Belralor.Network.GC_HallRoomInfoMsg)o;
            // CheckObject raises a Lua error when argument 2 is not a List<RoomInfoBase>, for
            // example a plain Lua table or a single RoomInfoBase.
            System.Collections.Generic.List<Belralor.Network.RoomInfoBase> arg0 = (System.Collections.Generic.List<Belralor.Network.RoomInfoBase>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Belralor.Network.RoomInfoBase>));
            // This setter only stores the list. Count and TotalCount are left unchanged.
            obj.Rooms = arg0;
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Rooms on a nil value" : e.Message);
        }
    }
}
