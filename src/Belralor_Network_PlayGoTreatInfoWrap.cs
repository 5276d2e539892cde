/*
 * Exposes the C# class Belralor.Network.PlayGoTreatInfo to Lua through ToLua, so that scripts can
 * create instances and read or write its seven fields. Register must run against a LuaState before
 * any script touches the type, because it is what binds the Lua-side names to the static callbacks
 * below. Each callback receives the raw Lua state, reads its arguments from the Lua stack, and
 * returns how many values it pushed back. Getters push one field value, setters store the value
 * found at stack slot 2, and any exception is turned into a Lua error.
 */
using System;
using LuaInterface;

public class Belralor_Network_PlayGoTreatInfoWrap
{
    /// <summary>
    /// Every callback is static, so an instance of this wrapper holds no state.
    /// </summary>
    public Belralor_Network_PlayGoTreatInfoWrap()
    {
    }

    /// <summary>
    /// Builds the Lua metatable for the type, with System.Object as its base, between BeginClass
    /// and EndClass; registrations outside that pair would not land on this class.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(Belralor.Network.PlayGoTreatInfo), typeof(System.Object), null);
        // Lets scripts call New to construct an object, which is handled by the constructor
        // callback below.
        L.RegFunction("New", new LuaCSFunction(_CreateBelralor_Network_PlayGoTreatInfo));
        // Routes Lua's tostring on an instance to ToLua's generic string conversion.
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // RegVar pairs a getter with a setter, so a Lua field read such as info.iRoomID calls
        // get_iRoomID and an assignment calls set_iRoomID.
        L.RegVar("iRoomID", new LuaCSFunction(get_iRoomID), new LuaCSFunction(set_iRoomID));
        L.RegVar("RequestorID", new LuaCSFunction(get_RequestorID), new LuaCSFunction(set_RequestorID));
        L.RegVar("iAcceptorID", new LuaCSFunction(get_iAcceptorID), new LuaCSFunction(set_iAcceptorID));
        L.RegVar("cPlayGoType", new LuaCSFunction(get_cPlayGoType), new LuaCSFunction(set_cPlayGoType));
        // The two nested settings fields are passed as whole objects, not as numbers.
        L.RegVar("timeSetting", new LuaCSFunction(get_timeSetting), new LuaCSFunction(set_timeSetting));
        L.RegVar("baseSetting", new LuaCSFunction(get_baseSetting), new LuaCSFunction(set_baseSetting));
        L.RegVar("u64Money", new LuaCSFunction(get_u64Money), new LuaCSFunction(set_u64Money));
        L.EndClass();
    }

    /// <summary>
    /// Constructor callback behind PlayGoTreatInfo.New; it accepts only a call with no arguments.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateBelralor_Network_PlayGoTreatInfo(IntPtr L)
    {
        try
        {
            // lua_gettop gives the number of arguments on the stack, so New() yields 0 and New(5)
            // yields 1.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {

                Belralor.Network.PlayGoTreatInfo obj = new Belralor.Network.PlayGoTreatInfo();
                // Pushes the new object as userdata and returns 1, meaning one result for Lua.
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                // Any argument count other than zero raises a Lua error instead of constructing an
                // object.
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.PlayGoTreatInfo.New");
            }
        }
        catch (Exception e)
        {
            // Converts a C# exception into a Lua error, so it does not unwind through the native
            // Lua call.
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    /// <summary>
    /// Getter pattern shared by all seven fields: the instance is at stack slot 1, and one value is
    /// pushed and counted.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_iRoomID(IntPtr L)
    {
        // o is declared outside the try so that the catch can tell a nil receiver from other
        // failures.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            // A nil receiver casts to null without error, and the field access on the next line
            // then throws; a non-matching object makes the cast itself throw.
            Belralor.Network.PlayGoTreatInfo obj = (Belralor.Network.PlayGoTreatInfo)o;
            System.Int32 ret = obj.iRoomID;
            // An Int32 always fits a Lua integer exactly.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // When slot 1 held nil, the error names the field being indexed; otherwise the
            // exception's own message is passed on.
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RequestorID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.PlayGoTreatInfo obj = (Belralor.Network.PlayGoTreatInfo)o;
            System.UInt64 ret = obj.RequestorID;
            // Uses ToLua's 64-bit push rather than a Lua number, because a double cannot hold
            // every UInt64; 2^53+1 would round to 2^53.
            LuaDLL.tolua_pushuint64(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RequestorID on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_iAcceptorID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.PlayGoTreatInfo obj = (Belralor.Network.PlayGoTreatInfo)o;
            System.UInt64 ret = obj.iAcceptorID;
            LuaDLL.tolua_pushuint64(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iAcceptorID on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_cPlayGoType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.PlayGoTreatInfo obj = (Belralor.Network.PlayGoTreatInfo)o;
            System.Byte ret = obj.cPlayGoType;
            // Any byte from 0 to 255 is exact as a Lua number.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cPlayGoType on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_timeSetting(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.PlayGoTreatInfo obj = (Belralor.Network.PlayGoTreatInfo)o;
            Belralor.Network.TimeSetting ret = obj.timeSetting;
            // Pushed through the generic object path, so Lua receives whatever ToLua produces for
            // this type, not a plain number.
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index timeSetting on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_baseSetting(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.PlayGoTreatInfo obj = (Belralor.Network.PlayGoTreatInfo)o;
            Belralor.Network.BaseSetting ret = obj.baseSetting;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index baseSetting on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_u64Money(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.PlayGoTreatInfo obj = (Belralor.Network.PlayGoTreatInfo)o;
            System.UInt64 ret = obj.u64Money;
            LuaDLL.tolua_pushuint64(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index u64Money on a nil value" : e.Message);
        }
    }

    /// <summary>
    /// Setter pattern: slot 1 is the instance and slot 2 the new value; nothing is pushed, so 0 is
    /// returned.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_iRoomID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.PlayGoTreatInfo obj = (Belralor.Network.PlayGoTreatInfo)o;
            // luaL_checknumber raises a Lua error if slot 2 is not a number; the double is then
            // cast, which drops any fraction, so 3.7 is stored as 3.
            System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
            obj.iRoomID = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_RequestorID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.PlayGoTreatInfo obj = (Belralor.Network.PlayGoTreatInfo)o;
            // Reads a 64-bit unsigned value with ToLua's checker, keeping large ids that a double
            // would round.
            System.UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
            obj.RequestorID = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RequestorID on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_iAcceptorID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.PlayGoTreatInfo obj = (Belralor.Network.PlayGoTreatInfo)o;
            System.UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
            obj.iAcceptorID = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iAcceptorID on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_cPlayGoType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.PlayGoTreatInfo obj = (Belralor.Network.PlayGoTreatInfo)o;
            // The double from Lua is cast to a byte, so 2.9 becomes 2.
            System.Byte arg0 = (System.Byte)LuaDLL.luaL_checknumber(L, 2);
            obj.cPlayGoType = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cPlayGoType on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_timeSetting(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.PlayGoTreatInfo obj = (Belralor.Network.PlayGoTreatInfo)o;
            // CheckObject validates slot 2 against TimeSetting before the cast and assignment.
            Belralor.Network.TimeSetting arg0 = (Belralor.Network.TimeSetting)ToLua.CheckObject(L, 2, typeof(Belralor.Network.TimeSetting));
            obj.timeSetting = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index timeSetting on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_baseSetting(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.PlayGoTreatInfo obj = (Belralor.Network.PlayGoTreatInfo)o;
            // Same check as for timeSetting, applied here to BaseSetting.
            Belralor.Network.BaseSetting arg0 = (Belralor.Network.BaseSetting)ToLua.CheckObject(L, 2, typeof(Belralor.Network.BaseSetting));
            obj.baseSetting = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index baseSetting on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_u64Money(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.PlayGoTreatInfo obj = (Belralor.Network.PlayGoTreatInfo)o;
            // The money amount takes the same 64-bit path as the two id fields.
            System.UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
            obj.u64Money = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // The error message follows the same nil-or-exception rule as the getters.
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index u64Money on a nil value" : e.Message);
        }
    }
}
