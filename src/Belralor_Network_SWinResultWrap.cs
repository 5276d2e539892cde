/*
 * Binds SWinResult to Lua through tolua so that scripts can create it with New() and read or write
 * its three int counters: WinCount, LossCount and JigoCount. Register ties each name to a static
 * getter and setter. Getters push the int from the instance at stack slot 1, and setters truncate
 * the number in slot 2 to an int. Failures become Lua errors that name the field when slot 1 was
 * nil.
 */
using System;
using LuaInterface;

public class Belralor_Network_SWinResultWrap
{
    public static void Register(LuaState L)
    {
        // Every registration below must sit between BeginClass and EndClass for this class table.
        L.BeginClass(typeof(Belralor.Network.SWinResult), typeof(object));
        L.RegFunction("New", _CreateBelralor_Network_SWinResult);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("WinCount", get_WinCount, set_WinCount);
        L.RegVar("LossCount", get_LossCount, set_LossCount);
        L.RegVar("JigoCount", get_JigoCount, set_JigoCount);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateBelralor_Network_SWinResult(System.IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Only New() with no arguments builds an instance; any argument raises the constructor
            // error.
            if (count == 0)
            {
                var obj = new Belralor.Network.SWinResult();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.SWinResult.New");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_WinCount(System.IntPtr L)
    {
        // Kept outside the try so that the catch can tell a nil receiver apart from other
        // failures.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SWinResult obj = (Belralor.Network.SWinResult)o;
            var ret = obj.WinCount;
            // Pushed as a Lua integer; the return value 1 tells Lua that one result is on the
            // stack.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WinCount on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LossCount(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SWinResult obj = (Belralor.Network.SWinResult)o;
            var ret = obj.LossCount;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LossCount on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_JigoCount(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SWinResult obj = (Belralor.Network.SWinResult)o;
            var ret = obj.JigoCount;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index JigoCount on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_WinCount(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SWinResult obj = (Belralor.Network.SWinResult)o;
            // luaL_checknumber requires a number in slot 2. The cast truncates toward zero, so 2.9
            // stores 2 and -0.5 stores 0.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.WinCount = arg0;
            // Returns 0 because an assignment gives no values back to Lua.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WinCount on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_LossCount(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SWinResult obj = (Belralor.Network.SWinResult)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.LossCount = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LossCount on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_JigoCount(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SWinResult obj = (Belralor.Network.SWinResult)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.JigoCount = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // The field name appears in the message only when slot 1 produced no object; any other
            // exception's message is passed through.
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index JigoCount on a nil value" : e.Message);
        }
    }
}
