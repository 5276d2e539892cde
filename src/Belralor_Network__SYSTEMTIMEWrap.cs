/*
 * Exposes Belralor.Network._SYSTEMTIME to Lua scripts through the ToLua binding layer, with eight
 * UInt16 fields readable and writable as properties. Register binds each Lua-visible name to a
 * static callback. The runtime later calls that callback with a raw Lua state pointer. Getters
 * read the target at stack index 1 and push one number. Setters also read the value at index 2 and
 * push nothing. Every callback catches exceptions and reports them as Lua errors, so a bad call
 * from script fails inside Lua instead of crashing the host.
 */
using System;
using LuaInterface;
public class Belralor_Network__SYSTEMTIMEWrap
{
    /// <summary>
    /// Must run before any script touches the type; the strings given to RegVar are the exact
    /// property names Lua code uses, and each is paired with its own getter and setter.
    /// </summary>
    public static void Register(LuaState L)
    {
        // BeginClass and EndClass bracket the registrations, and every RegFunction or RegVar call
        // must fall between them to attach to this type.
        L.BeginClass(typeof(global::Belralor.Network._SYSTEMTIME), typeof(object), null);
        L.RegFunction("New", new LuaCSFunction(_CreateBelralor_Network__SYSTEMTIME));
        // The type's string conversion comes from the shared ToLua helper, so tostring(t) in Lua
        // goes through it.
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // Each RegVar pairs a getter with a setter; passing a null setter instead would make the
        // field read-only from Lua.
        L.RegVar("wYear", new LuaCSFunction(get_wYear), new LuaCSFunction(set_wYear));
        L.RegVar("wMonth", new LuaCSFunction(get_wMonth), new LuaCSFunction(set_wMonth));
        L.RegVar("wDayOfWeek", new LuaCSFunction(get_wDayOfWeek), new LuaCSFunction(set_wDayOfWeek));
        L.RegVar("wDay", new LuaCSFunction(get_wDay), new LuaCSFunction(set_wDay));
        L.RegVar("wHour", new LuaCSFunction(get_wHour), new LuaCSFunction(set_wHour));
        L.RegVar("wMinute", new LuaCSFunction(get_wMinute), new LuaCSFunction(set_wMinute));
        L.RegVar("wSecond", new LuaCSFunction(get_wSecond), new LuaCSFunction(set_wSecond));
        L.RegVar("wMilliseconds", new LuaCSFunction(get_wMilliseconds), new LuaCSFunction(set_wMilliseconds));
        L.EndClass();
    }
    /// <summary>
    /// Backs the Lua call _SYSTEMTIME.New(); the attribute lets the method be passed to native code
    /// as a callback.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateBelralor_Network__SYSTEMTIME(IntPtr L)
    {
        try
        {
            // lua_gettop counts the arguments, so New() with no arguments creates a default
            // instance and any argument at all is rejected.
            int count = LuaDLL.lua_gettop(L);
            if (count == 0)
            {
                global::Belralor.Network._SYSTEMTIME obj = new global::Belralor.Network._SYSTEMTIME();
                // Pushes the new instance onto the Lua stack; returning 1 tells Lua that one
                // result was produced.
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                // The message names the Lua-side constructor so the script author sees which call
                // received extra arguments.
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network._SYSTEMTIME.New");
            }
        }
        catch (Exception e)
        {
            // No receiver is involved here, so the exception is reported without the nil-index
            // message the property callbacks use.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Reached when a script reads t.wYear; the object is at stack index 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_wYear(IntPtr L)
    {
        object o = null;
        try
        {
            // If index 1 holds nil, o stays null and the member access that follows throws, which
            // the catch turns into the nil-index message.
            o = ToLua.ToObject(L, 1);
            // A value of another type makes this cast throw; o is then non-null, so the error
            // carries the exception's own message.
            global::Belralor.Network._SYSTEMTIME obj = (global::Belralor.Network._SYSTEMTIME)o;
            UInt16 ret = obj.wYear;
            // The UInt16 is pushed as a Lua number, so scripts always read a value from 0 to
            // 65535.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // Choosing the message from o lets an indexing error on nil be told apart from other
            // failures.
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index wYear on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same steps as get_wYear, reading wMonth.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_wMonth(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network._SYSTEMTIME obj = (global::Belralor.Network._SYSTEMTIME)o;
            UInt16 ret = obj.wMonth;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index wMonth on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same steps as get_wYear, reading wDayOfWeek.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_wDayOfWeek(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network._SYSTEMTIME obj = (global::Belralor.Network._SYSTEMTIME)o;
            UInt16 ret = obj.wDayOfWeek;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index wDayOfWeek on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same steps as get_wYear, reading wDay.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_wDay(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network._SYSTEMTIME obj = (global::Belralor.Network._SYSTEMTIME)o;
            UInt16 ret = obj.wDay;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index wDay on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same steps as get_wYear, reading wHour.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_wHour(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network._SYSTEMTIME obj = (global::Belralor.Network._SYSTEMTIME)o;
            UInt16 ret = obj.wHour;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index wHour on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same steps as get_wYear, reading wMinute.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_wMinute(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network._SYSTEMTIME obj = (global::Belralor.Network._SYSTEMTIME)o;
            UInt16 ret = obj.wMinute;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index wMinute on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same steps as get_wYear, reading wSecond.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_wSecond(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network._SYSTEMTIME obj = (global::Belralor.Network._SYSTEMTIME)o;
            UInt16 ret = obj.wSecond;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index wSecond on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same steps as get_wYear, reading wMilliseconds.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_wMilliseconds(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network._SYSTEMTIME obj = (global::Belralor.Network._SYSTEMTIME)o;
            UInt16 ret = obj.wMilliseconds;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index wMilliseconds on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Reached when a script assigns t.wYear = v; the object is at index 1 and v at index 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_wYear(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network._SYSTEMTIME obj = (global::Belralor.Network._SYSTEMTIME)o;
            // luaL_checknumber raises a Lua error if v is not a number; a fractional value is
            // truncated toward zero by the cast, so 2024.6 becomes 2024.
            UInt16 arg0 = (UInt16)LuaDLL.luaL_checknumber(L, 2);
            obj.wYear = arg0;
            // Returning 0 means no values are pushed back to Lua.
            return 0;
        }
        catch (Exception e)
        {
            // Same message choice as the getters: nil receiver versus any other failure, such as a
            // wrong receiver type.
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index wYear on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same steps as set_wYear, storing into wMonth; no range check is applied, so a value such as
    /// 13 is stored as given.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_wMonth(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network._SYSTEMTIME obj = (global::Belralor.Network._SYSTEMTIME)o;
            UInt16 arg0 = (UInt16)LuaDLL.luaL_checknumber(L, 2);
            obj.wMonth = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index wMonth on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same steps as set_wYear, storing into wDayOfWeek.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_wDayOfWeek(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network._SYSTEMTIME obj = (global::Belralor.Network._SYSTEMTIME)o;
            UInt16 arg0 = (UInt16)LuaDLL.luaL_checknumber(L, 2);
            obj.wDayOfWeek = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index wDayOfWeek on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same steps as set_wYear, storing into wDay.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_wDay(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network._SYSTEMTIME obj = (global::Belralor.Network._SYSTEMTIME)o;
            UInt16 arg0 = (UInt16)LuaDLL.luaL_checknumber(L, 2);
            obj.wDay = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index wDay on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same steps as set_wYear, storing into wHour.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_wHour(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network._SYSTEMTIME obj = (global::Belralor.Network._SYSTEMTIME)o;
            UInt16 arg0 = (UInt16)LuaDLL.luaL_checknumber(L, 2);
            obj.wHour = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index wHour on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same steps as set_wYear, storing into wMinute.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_wMinute(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network._SYSTEMTIME obj = (global::Belralor.Network._SYSTEMTIME)o;
            UInt16 arg0 = (UInt16)LuaDLL.luaL_checknumber(L, 2);
            obj.wMinute = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index wMinute on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same steps as set_wYear, storing into wSecond.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_wSecond(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network._SYSTEMTIME obj = (global::Belralor.Network._SYSTEMTIME)o;
            UInt16 arg0 = (UInt16)LuaDLL.luaL_checknumber(L, 2);
            obj.wSecond = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index wSecond on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same steps as set_wYear, storing into wMilliseconds.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_wMilliseconds(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network._SYSTEMTIME obj = (global::Belralor.Network._SYSTEMTIME)o;
            // The value is checked only for being a number, not for fitting the field's meaning.
            UInt16 arg0 = (UInt16)LuaDLL.luaL_checknumber(L, 2);
            obj.wMilliseconds = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // The catch returns the result of toluaL_exception, which raises the error on the Lua
            // side.
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index wMilliseconds on a nil value" : e.Message);
        }
    }
}
