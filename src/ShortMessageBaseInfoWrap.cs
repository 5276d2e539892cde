/*
 * Exposes ShortMessageBaseInfo to Lua through tolua so scripts can create one and read or write
 * its five fields. Register builds the Lua class table, pairing each field with a getter and a
 * setter callback. Each callback takes the object from Lua stack slot 1, reads or writes the
 * field, and returns how many values it pushed: 1 for getters and the constructor, 0 for setters.
 * Any exception in a callback becomes a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

public class ShortMessageBaseInfoWrap
{
    public static void Register(LuaState L)
    {
        // Everything registered until EndClass is attached to this class table, so all RegFunction
        // and RegVar calls must stay between these two calls.
        L.BeginClass(typeof(ShortMessageBaseInfo), typeof(object), null);
        // Lua code creates an instance with ShortMessageBaseInfo.New(), which lands in
        // _CreateShortMessageBaseInfo.
        L.RegFunction("New", _CreateShortMessageBaseInfo);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // RegVar makes obj.iMessageID in Lua call the getter on read and the setter on assignment;
        // the same holds for the four fields below.
        L.RegVar("iMessageID", get_iMessageID, set_iMessageID);
        L.RegVar("stSendTime", get_stSendTime, set_stSendTime);
        L.RegVar("cRead", get_cRead, set_cRead);
        L.RegVar("szSender", get_szSender, set_szSender);
        L.RegVar("szTitle", get_szTitle, set_szTitle);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateShortMessageBaseInfo(IntPtr L)
    {
        try
        {
            // The stack top is the number of arguments Lua passed, so only a call with no
            // arguments is accepted; New(5) has count 1 and raises the error below.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                ShortMessageBaseInfo obj = new ShortMessageBaseInfo();
                // Returning 1 tells Lua that exactly one value, the new object, was left on the
                // stack.
                ToLua.PushObject(L, obj);
                return 1;
            }

            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ShortMessageBaseInfo.New");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_iMessageID(IntPtr L)
    {
        // o is declared outside the try so the catch can tell a failed object lookup (o still
        // null, reported as indexing a nil value) from a later failure, which reports the
        // exception's own message.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            // If slot 1 holds some other type, this cast throws and the catch turns it into a Lua
            // error.
            ShortMessageBaseInfo obj = (ShortMessageBaseInfo)o;
            ulong ret = obj.iMessageID;
            // The id is pushed as a 64-bit unsigned value rather than with lua_pushnumber, which
            // takes a double and would lose precision above 2^53.
            LuaDLL.tolua_pushuint64(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iMessageID on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_stSendTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ShortMessageBaseInfo obj = (ShortMessageBaseInfo)o;
            Belralor.Network.SysTimeData ret = obj.stSendTime;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index stSendTime on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_cRead(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ShortMessageBaseInfo obj = (ShortMessageBaseInfo)o;
            byte ret = obj.cRead;
            // A byte fits exactly in a Lua number, so 0 to 255 come back unchanged.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cRead on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_szSender(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ShortMessageBaseInfo obj = (ShortMessageBaseInfo)o;
            string ret = obj.szSender;
            // Both string getters push the stored .NET string as a Lua string.
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szSender on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_szTitle(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ShortMessageBaseInfo obj = (ShortMessageBaseInfo)o;
            string ret = obj.szTitle;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szTitle on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_iMessageID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ShortMessageBaseInfo obj = (ShortMessageBaseInfo)o;
            // Reads argument 2 as an unsigned 64-bit value and raises a Lua error if it cannot be
            // converted.
            ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
            obj.iMessageID = arg0;
            // Setters push nothing, so they return 0.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iMessageID on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_stSendTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ShortMessageBaseInfo obj = (ShortMessageBaseInfo)o;
            // CheckObject raises a Lua error unless argument 2 is a SysTimeData, so the field
            // cannot be set to an unrelated object.
            Belralor.Network.SysTimeData arg0 = (Belralor.Network.SysTimeData)ToLua.CheckObject(L, 2, typeof(Belralor.Network.SysTimeData));
            obj.stSendTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index stSendTime on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_cRead(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ShortMessageBaseInfo obj = (ShortMessageBaseInfo)o;
            // luaL_checknumber returns a double and the cast drops any fractional part, so 2.7 is
            // stored as 2.
            byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
            obj.cRead = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cRead on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_szSender(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ShortMessageBaseInfo obj = (ShortMessageBaseInfo)o;
            // CheckString raises a Lua error when argument 2 cannot be read as a string, before
            // the field is changed.
            string arg0 = ToLua.CheckString(L, 2);
            obj.szSender = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szSender on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_szTitle(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ShortMessageBaseInfo obj = (ShortMessageBaseInfo)o;
            // As in set_szSender, the title changes only after argument 2 has passed the string
            // check.
            string arg0 = ToLua.CheckString(L, 2);
            obj.szTitle = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szTitle on a nil value" : e.Message);
        }
    }
}
