/// <summary>
/// Registers GC_HallNewRoom with ToLua, a MessageBase message whose only field is a RoomInfoBase
/// named roomInfoBase. Lua builds one with a zero-argument New, prints it through __tostring, and
/// reads or replaces roomInfoBase through the accessor pair. Both accessors take the message from
/// stack index 1, and the setter takes the replacement object from index 2. Exceptions in any
/// callback are caught and returned to Lua as errors.
/// </summary>
public class Belralor_Network_GC_HallNewRoomWrap {
    public static void Register(LuaInterface.LuaState L) {
        L.BeginClass(typeof(Belralor.Network.GC_HallNewRoom), typeof(Belralor.Network.MessageBase));
        L.RegFunction("New", _CreateBelralor_Network_GC_HallNewRoom);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("roomInfoBase", get_roomInfoBase, set_roomInfoBase);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateBelralor_Network_GC_HallNewRoom(System.IntPtr L) {
        try {
            // Only an empty argument list is valid. Anything else falls through to luaL_throw.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0) {
                Belralor.Network.GC_HallNewRoom obj = new Belralor.Network.GC_HallNewRoom();
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_HallNewRoom.New");
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_roomInfoBase(System.IntPtr L) {
        object o = null;
        try {
            // A nil message leaves o null, so the field read throws and the nil-value message is
            // chosen in the catch.
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_HallNewRoom obj = (Belralor.Network.GC_HallNewRoom)o;
            Belralor.Network.RoomInfoBase ret = obj.roomInfoBase;
            // The RoomInfoBase is pushed as an object for Lua to index further.
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index roomInfoBase on a nil value" : e.Message);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_roomInfoBase(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Belralor.Network.GC_HallNewRoom obj = (Belralor.Network.GC_HallNewRoom)o;
            // CheckObject raises a Lua error unless argument 2 is a RoomInfoBase, so a number or
            // string never reaches the field.
            Belralor.Network.RoomInfoBase arg0 = (Belralor.Network.RoomInfoBase)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.RoomInfoBase));
            obj.roomInfoBase = arg0;
            return 0;
        }
        catch(System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index roomInfoBase on a nil value" : e.Message);
        }
    }
}
