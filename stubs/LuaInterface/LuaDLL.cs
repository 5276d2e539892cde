// Small replacement for the tolua runtime (LuaInterface): the LuaDLL calls the wraps make. The plain ones map
// onto the Lua 5.4 C API of KeraLua's native library; the tolua ones (exceptions, throw, int64/uint64,
// bindthis) are written here. Check functions throw a C# LuaException, which the wrap's own catch turns into
// toluaL_exception; toluaL_exception leaves (MARK, message) for the Lua closure to raise (see LuaState).
using System;
using System.Reflection;
using static LuaInterface.Native;

namespace LuaInterface
{
    public static class LuaDLL
    {
        public static int lua_gettop(IntPtr L)
        {
            return Native.lua_gettop(L);
        }

        public static void lua_pushvalue(IntPtr L, int idx)
        {
            Native.lua_pushvalue(L, idx);
        }

        /// <summary>Pushes a number. Whole values go in as Lua integers, so that a byte or an int read as a
        /// double prints as "3" (as in the Lua 5.1 the scripts were written for), not "3.0".</summary>
        public static void lua_pushnumber(IntPtr L, double number)
        {
            if (number == Math.Floor(number) && number >= -9.2e18 && number <= 9.2e18)
                Native.lua_pushinteger(L, (long)number);
            else
                Native.lua_pushnumber(L, number);
        }

        public static void lua_pushinteger(IntPtr L, long n)
        {
            Native.lua_pushinteger(L, n);
        }

        public static void lua_pushstring(IntPtr L, string str)
        {
            PushString(L, str);
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            Native.lua_pushboolean(L, value ? 1 : 0);
        }

        /// <summary>The number at idx, 0 when it is not a number or a numeric string.</summary>
        public static double lua_tonumber(IntPtr L, int idx)
        {
            int isnum;
            return lua_tonumberx(L, idx, out isnum);
        }

        public static bool lua_toboolean(IntPtr L, int idx)
        {
            return Native.lua_toboolean(L, idx) != 0;
        }

        public static LuaTypes lua_type(IntPtr L, int idx)
        {
            return (LuaTypes)Native.lua_type(L, idx);
        }

        internal static LuaException ArgError(IntPtr L, int idx, string expected)
        {
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", idx, expected, TypeName(L, idx)));
        }

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            int isnum;
            double d = lua_tonumberx(L, idx, out isnum);
            if (isnum == 0) throw ArgError(L, idx, "number");
            return d;
        }

        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            if (Native.lua_type(L, idx) != (int)LuaTypes.LUA_TBOOLEAN) throw ArgError(L, idx, "boolean");
            return Native.lua_toboolean(L, idx) != 0;
        }

        /// <summary>Raises a Lua error with the message. Called inside the wraps' try blocks: the exception
        /// reaches their catch, which hands it to toluaL_exception.</summary>
        public static int luaL_throw(IntPtr L, string message)
        {
            throw new LuaException(message);
        }

        /// <summary>Turns a caught C# exception into a Lua error with its message (or with msg when given).
        /// Returns the count of values left for the calling closure, which raises the error.</summary>
        public static int toluaL_exception(IntPtr L, Exception e, string msg = null)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            string text = msg ?? e.Message;
            LuaState state = LuaState.Get(L);
            if (state == null) { PushString(L, text); return 1; }
            lua_rawgeti(L, LUA_REGISTRYINDEX, state.markRef);
            PushString(L, text);
            return 2;
        }

        /// <summary>Pushes an unsigned 64-bit value as a Lua 5.4 integer (bit for bit: values of 2^63 and
        /// above read as negative numbers in Lua but come back unchanged).</summary>
        public static void tolua_pushuint64(IntPtr L, ulong n)
        {
            Native.lua_pushinteger(L, unchecked((long)n));
        }

        public static void tolua_pushint64(IntPtr L, long n)
        {
            Native.lua_pushinteger(L, n);
        }

        public static ulong tolua_checkuint64(IntPtr L, int idx)
        {
            int ok;
            long i = lua_tointegerx(L, idx, out ok);
            if (ok != 0 && Native.lua_type(L, idx) == (int)LuaTypes.LUA_TNUMBER) return unchecked((ulong)i);
            if (Native.lua_type(L, idx) == (int)LuaTypes.LUA_TSTRING)
            {
                ulong u;
                if (ulong.TryParse(Native.ToString(L, idx), out u)) return u;
            }
            else if (Native.lua_type(L, idx) == (int)LuaTypes.LUA_TNUMBER)
            {
                double d = lua_tonumberx(L, idx, out ok);
                if (d >= 0 && d < 18446744073709551616.0 && d == Math.Floor(d)) return (ulong)d;
            }
            throw ArgError(L, idx, "uint64");
        }

        public static long tolua_checkint64(IntPtr L, int idx)
        {
            int ok;
            long i = lua_tointegerx(L, idx, out ok);
            if (ok != 0 && Native.lua_type(L, idx) == (int)LuaTypes.LUA_TNUMBER) return i;
            if (Native.lua_type(L, idx) == (int)LuaTypes.LUA_TSTRING)
            {
                long v;
                if (long.TryParse(Native.ToString(L, idx), out v)) return v;
            }
            throw ArgError(L, idx, "int64");
        }

        /// <summary>Replaces the object on top of the stack with an indexer proxy: proxy[k] calls get(obj, k),
        /// proxy[k] = v calls set(obj, k, v) (read-only when set is null).</summary>
        public static void tolua_bindthis(IntPtr L, LuaCSFunction get, LuaCSFunction set)
        {
            LuaState state = LuaState.Get(L);
            int obj = Native.lua_gettop(L);
            lua_rawgeti(L, LUA_REGISTRYINDEX, state.bindthisRef);
            Native.lua_pushvalue(L, obj);
            state.PushFunction(L, get);
            state.PushFunction(L, set);
            if (lua_pcallk(L, 3, 1, 0, IntPtr.Zero, IntPtr.Zero) != 0)
            {
                string err = Native.ToString(L, -1);
                Native.lua_settop(L, obj);
                throw new LuaException(err);
            }
            Native.lua_rotate(L, obj, 1);
            Native.lua_settop(L, obj);
        }
    }
}
