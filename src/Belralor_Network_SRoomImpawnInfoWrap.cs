/*
 * Exposes SRoomImpawnInfo to Lua scripts through the tolua runtime. Register declares the class
 * with a zero-argument New constructor, a string conversion and eight fields, and binds each field
 * to one static getter and one static setter. Every callback reads the instance from Lua stack
 * slot 1 and casts it. A getter then pushes the field's value and returns 1 result; a setter reads
 * the new value from slot 2 and returns 0 results. Any .NET exception becomes a Lua error, with a
 * nil-index message when slot 1 held no object.
 */
using System;
using LuaInterface;

public class Belralor_Network_SRoomImpawnInfoWrap
{
    public static void Register(LuaState L)
    {
        // Opens the class table with object as its Lua-side base; every RegFunction and RegVar
        // below attaches to this table, so they must stay between BeginClass and EndClass.
        L.BeginClass(typeof(Belralor.Network.SRoomImpawnInfo), typeof(object));
        L.RegFunction("New", _CreateBelralor_Network_SRoomImpawnInfo);
        // tostring on an instance is handled by the shared ToLua.op_ToString helper rather than by
        // a method specific to this type.
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Each RegVar pairs a field name seen from Lua with its getter and setter, so reading
        // x.iRoomID calls get_iRoomID and assigning x.iRoomID = v calls set_iRoomID.
        L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
        L.RegVar("cSectionID", get_cSectionID, set_cSectionID);
        L.RegVar("cRoomType", get_cRoomType, set_cRoomType);
        L.RegVar("bImpawnBlack", get_bImpawnBlack, set_bImpawnBlack);
        L.RegVar("szImpawnPlayer", get_szImpawnPlayer, set_szImpawnPlayer);
        L.RegVar("u64BlackBonusTotal", get_u64BlackBonusTotal, set_u64BlackBonusTotal);
        L.RegVar("u64WhiteBonusTotal", get_u64WhiteBonusTotal, set_u64WhiteBonusTotal);
        L.RegVar("u64ImpawnTotal", get_u64ImpawnTotal, set_u64ImpawnTotal);
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the static method so that native Lua can call it as a callback when code
    /// is compiled ahead of time.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateBelralor_Network_SRoomImpawnInfo(System.IntPtr L)
    {
        try
        {
            // lua_gettop returns the number of values on the stack, which here is the number of
            // arguments passed to New.
            int count = LuaDLL.lua_gettop(L);

            // Only the parameterless form is supported. New() pushes a fresh instance and returns
            // 1 as the count of results; New(5) or any other argument count goes to the error
            // branch.
            if (count == 0)
            {
                var obj = new Belralor.Network.SRoomImpawnInfo();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.SRoomImpawnInfo.New");
            }
        }
        catch (Exception e)
        {
            // Turns any .NET exception thrown during construction into a Lua error instead of
            // letting it escape into the native caller.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_iRoomID(System.IntPtr L)
    {
        // Declared outside the try so that the catch block can tell whether slot 1 yielded an
        // object when it picks the error message.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            // If slot 1 held nil, o is null, so this cast or the field read throws and is reported
            // as the nil-index message. If slot 1 held an object of another type, the cast throws
            // InvalidCastException, and that exception's own message is passed on.
            Belralor.Network.SRoomImpawnInfo obj = (Belralor.Network.SRoomImpawnInfo)o;
            var ret = obj.iRoomID;
            // The int is pushed as a Lua integer, and the method returns 1, the number of values
            // it left for Lua.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_cSectionID(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomImpawnInfo obj = (Belralor.Network.SRoomImpawnInfo)o;
            var ret = obj.cSectionID;
            // The byte is widened to a Lua number; for example, a stored 3 reads back in Lua as 3.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_cRoomType(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomImpawnInfo obj = (Belralor.Network.SRoomImpawnInfo)o;
            var ret = obj.cRoomType;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cRoomType on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_bImpawnBlack(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomImpawnInfo obj = (Belralor.Network.SRoomImpawnInfo)o;
            var ret = obj.bImpawnBlack;
            // Pushed as a Lua boolean, so scripts test it directly and not against 0 or 1.
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index bImpawnBlack on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_szImpawnPlayer(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomImpawnInfo obj = (Belralor.Network.SRoomImpawnInfo)o;
            var ret = obj.szImpawnPlayer;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szImpawnPlayer on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_u64BlackBonusTotal(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomImpawnInfo obj = (Belralor.Network.SRoomImpawnInfo)o;
            var ret = obj.u64BlackBonusTotal;
            // Pushed with tolua's 64-bit helper rather than lua_pushnumber, whose double cannot
            // hold every ulong exactly; for example, 2^53 + 1 would otherwise be rounded to 2^53.
            LuaDLL.tolua_pushuint64(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index u64BlackBonusTotal on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_u64WhiteBonusTotal(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomImpawnInfo obj = (Belralor.Network.SRoomImpawnInfo)o;
            var ret = obj.u64WhiteBonusTotal;
            LuaDLL.tolua_pushuint64(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index u64WhiteBonusTotal on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_u64ImpawnTotal(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomImpawnInfo obj = (Belralor.Network.SRoomImpawnInfo)o;
            var ret = obj.u64ImpawnTotal;
            LuaDLL.tolua_pushuint64(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index u64ImpawnTotal on a nil value" : e.Message);
        }
    }

    /// <summary>
    /// Runs for assignments such as x.iRoomID = v, with the instance at stack slot 1 and v at slot
    /// 2. It returns 0 because it pushes nothing back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_iRoomID(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomImpawnInfo obj = (Belralor.Network.SRoomImpawnInfo)o;
            // luaL_checknumber requires a number in slot 2. The double is then truncated toward
            // zero, so 7.9 stores 7 and -1.5 stores -1.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.iRoomID = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_cSectionID(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomImpawnInfo obj = (Belralor.Network.SRoomImpawnInfo)o;
            // The same truncation applies before narrowing to a byte, so 12.6 is stored as 12.
            byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
            obj.cSectionID = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_cRoomType(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomImpawnInfo obj = (Belralor.Network.SRoomImpawnInfo)o;
            byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
            obj.cRoomType = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cRoomType on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_bImpawnBlack(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomImpawnInfo obj = (Belralor.Network.SRoomImpawnInfo)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.bImpawnBlack = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index bImpawnBlack on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_szImpawnPlayer(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomImpawnInfo obj = (Belralor.Network.SRoomImpawnInfo)o;
            // ToLua.CheckString validates slot 2 as a string before the value replaces the field.
            string arg0 = ToLua.CheckString(L, 2);
            obj.szImpawnPlayer = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szImpawnPlayer on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_u64BlackBonusTotal(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomImpawnInfo obj = (Belralor.Network.SRoomImpawnInfo)o;
            // Read with the matching 64-bit checker, so values produced by the uint64 getters
            // round-trip without passing through a double.
            ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
            obj.u64BlackBonusTotal = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index u64BlackBonusTotal on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_u64WhiteBonusTotal(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomImpawnInfo obj = (Belralor.Network.SRoomImpawnInfo)o;
            ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
            obj.u64WhiteBonusTotal = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index u64WhiteBonusTotal on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_u64ImpawnTotal(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomImpawnInfo obj = (Belralor.Network.SRoomImpawnInfo)o;
            ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
            obj.u64ImpawnTotal = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // As in every accessor here, the nil-index message is used only when slot 1 gave no
            // object; other exceptions, such as a failed cast, keep their own message.
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index u64ImpawnTotal on a nil value" : e.Message);
        }
    }
}
