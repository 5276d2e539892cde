/*
 * Exposes Belralor.Network.VoteStepBaseInfo to Lua scripts through the ToLua binding layer.
 * Register declares the type to the Lua state and binds a zero-argument constructor, a string
 * conversion and three UInt16 properties, each to a static callback. Each callback reads its
 * arguments from the Lua stack: the target object at index 1 and, for setters, the new value at
 * index 2. It returns how many values it pushed back. Any C# exception is turned into a Lua error
 * instead of crossing into native code.
 */
using System;
using LuaInterface;
public class Belralor_Network_VoteStepBaseInfoWrap
{
    /// <summary>
    /// Must run between the Lua state's setup and any script use of the type; each name registered
    /// here is what Lua code indexes, so renaming one breaks existing scripts.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Passing typeof(object) as the base means Lua sees no inherited members beyond those
        // registered below.
        L.BeginClass(typeof(global::Belralor.Network.VoteStepBaseInfo), typeof(object), null);
        L.RegFunction("New", new LuaCSFunction(_CreateBelralor_Network_VoteStepBaseInfo));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.RegVar("cBlackPercent", new LuaCSFunction(get_cBlackPercent), new LuaCSFunction(set_cBlackPercent));
        L.RegVar("iStep", new LuaCSFunction(get_iStep), new LuaCSFunction(set_iStep));
        L.RegVar("iVoteNumber", new LuaCSFunction(get_iVoteNumber), new LuaCSFunction(set_iVoteNumber));
        L.EndClass();
    }
    /// <summary>
    /// The attribute marks the method as a native callback so it can be handed to the Lua runtime
    /// as a function pointer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateBelralor_Network_VoteStepBaseInfo(IntPtr L)
    {
        try
        {
            // lua_gettop gives the number of arguments on the stack, so Info.New() builds an
            // object while Info.New(5) reaches the throw branch.
            int count = LuaDLL.lua_gettop(L);
            if (count == 0)
            {
                global::Belralor.Network.VoteStepBaseInfo obj = new global::Belralor.Network.VoteStepBaseInfo();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.VoteStepBaseInfo.New");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_cBlackPercent(IntPtr L)
    {
        object o = null;
        try
        {
            // A nil or missing receiver leaves o null, which the catch block uses to pick the
            // nil-index message over the exception's own text.
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network.VoteStepBaseInfo obj = (global::Belralor.Network.VoteStepBaseInfo)o;
            UInt16 ret = obj.cBlackPercent;
            // The UInt16 becomes a Lua number, so scripts always see a value from 0 to 65535.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // Returning through toluaL_exception raises a Lua error at the script's call site
            // rather than letting the exception unwind the native stack.
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cBlackPercent on a nil value" : e.Message);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_iStep(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network.VoteStepBaseInfo obj = (global::Belralor.Network.VoteStepBaseInfo)o;
            UInt16 ret = obj.iStep;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iStep on a nil value" : e.Message);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_iVoteNumber(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network.VoteStepBaseInfo obj = (global::Belralor.Network.VoteStepBaseInfo)o;
            UInt16 ret = obj.iVoteNumber;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iVoteNumber on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Setters push nothing and return 0, so a Lua assignment yields no value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_cBlackPercent(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network.VoteStepBaseInfo obj = (global::Belralor.Network.VoteStepBaseInfo)o;
            // luaL_checknumber raises a Lua error for a non-number such as a string or nil; a
            // fractional number is truncated toward zero by the cast, so 12.9 is stored as 12.
            UInt16 arg0 = (UInt16)LuaDLL.luaL_checknumber(L, 2);
            obj.cBlackPercent = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cBlackPercent on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same steps as set_cBlackPercent, storing into iStep.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_iStep(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network.VoteStepBaseInfo obj = (global::Belralor.Network.VoteStepBaseInfo)o;
            UInt16 arg0 = (UInt16)LuaDLL.luaL_checknumber(L, 2);
            obj.iStep = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iStep on a nil value" : e.Message);
        }
    }
    /// <summary>
    /// Same steps as set_cBlackPercent, storing into iVoteNumber.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_iVoteNumber(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            global::Belralor.Network.VoteStepBaseInfo obj = (global::Belralor.Network.VoteStepBaseInfo)o;
            UInt16 arg0 = (UInt16)LuaDLL.luaL_checknumber(L, 2);
            obj.iVoteNumber = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iVoteNumber on a nil value" : e.Message);
        }
    }
}
