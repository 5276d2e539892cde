// Small replacement for the tolua runtime (LuaInterface): the plain Lua 5.4 C API, bound to the native
// library that the KeraLua package ships (lua54). Only functions that raise no Lua error (other than
// out-of-memory) are called directly from C#; everything that can run Lua code goes through lua_pcallk.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    /// <summary>
    /// Declares P/Invoke entry points into the Lua 5.4 C library and small C# helpers built on
    /// them. Strings cross as UTF-8 byte arrays with an explicit length, so embedded zero bytes
    /// survive, and a null C# string or array is pushed as nil. The raw field helpers make the
    /// table index absolute first, because pushing the key moves every negative index by one.
    /// </summary>
    internal static class Native
    {
        const string Lib = "lua54";

        public const int LUA_REGISTRYINDEX = -1001000;
        public const int LUA_RIDX_MAINTHREAD = 1;
        public const int LUA_RIDX_GLOBALS = 2;
        public const int LUA_MULTRET = -1;

        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr luaL_newstate();
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern void luaL_openlibs(IntPtr L);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_close(IntPtr L);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_gettop(IntPtr L);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_settop(IntPtr L, int idx);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushvalue(IntPtr L, int idx);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rotate(IntPtr L, int idx, int n);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_absindex(IntPtr L, int idx);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_type(IntPtr L, int idx);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern double lua_tonumberx(IntPtr L, int idx, out int isnum);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern long lua_tointegerx(IntPtr L, int idx, out int isnum);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_isinteger(IntPtr L, int idx);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_toboolean(IntPtr L, int idx);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_tolstring(IntPtr L, int idx, out UIntPtr len);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_touserdata(IntPtr L, int idx);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_tothread(IntPtr L, int idx);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_topointer(IntPtr L, int idx);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern ulong lua_rawlen(IntPtr L, int idx);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_rawequal(IntPtr L, int a, int b);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushnil(IntPtr L);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushnumber(IntPtr L, double n);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushinteger(IntPtr L, long n);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_pushlstring(IntPtr L, byte[] s, UIntPtr len);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushboolean(IntPtr L, int b);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushcclosure(IntPtr L, IntPtr fn, int n);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_rawget(IntPtr L, int idx);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_rawgeti(IntPtr L, int idx, long n);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rawset(IntPtr L, int idx);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rawseti(IntPtr L, int idx, long n);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_createtable(IntPtr L, int narr, int nrec);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_newuserdatauv(IntPtr L, UIntPtr size, int nuvalue);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_getmetatable(IntPtr L, int idx);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_setmetatable(IntPtr L, int idx);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_pcallk(IntPtr L, int nargs, int nresults, int msgh, IntPtr ctx, IntPtr k);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int luaL_loadbufferx(IntPtr L, byte[] buff, UIntPtr size, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, IntPtr mode);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int luaL_ref(IntPtr L, int t);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern void luaL_unref(IntPtr L, int t, int r);

        // Helpers over the calls above (the C API's own macros).

        public static void lua_pop(IntPtr L, int n) { lua_settop(L, -n - 1); }

        public static void lua_insert(IntPtr L, int idx) { lua_rotate(L, idx, 1); }

        public static void PushString(IntPtr L, string s)
        {
            if (s == null) { lua_pushnil(L); return; }
            byte[] b = Encoding.UTF8.GetBytes(s);
            lua_pushlstring(L, b, (UIntPtr)b.Length);
        }

        public static void PushBytes(IntPtr L, byte[] b)
        {
            if (b == null) { lua_pushnil(L); return; }
            lua_pushlstring(L, b, (UIntPtr)b.Length);
        }

        /// <summary>The bytes of a string (or number, converted in place) at idx; null for other types.</summary>
        public static byte[] ToBytes(IntPtr L, int idx)
        {
            UIntPtr len;
            IntPtr p = lua_tolstring(L, idx, out len);
            if (p == IntPtr.Zero) return null;
            byte[] b = new byte[(int)len];
            Marshal.Copy(p, b, 0, b.Length);
            return b;
        }

        public static string ToString(IntPtr L, int idx)
        {
            byte[] b = ToBytes(L, idx);
            return b == null ? null : Encoding.UTF8.GetString(b);
        }

        /// <summary>Pushes t[key] of the table at idx without metamethods.</summary>
        public static int RawGetField(IntPtr L, int idx, string key)
        {
            idx = lua_absindex(L, idx);
            PushString(L, key);
            return lua_rawget(L, idx);
        }

        /// <summary>Sets t[key] = top of stack (popped) on the table at idx without metamethods.</summary>
        public static void RawSetField(IntPtr L, int idx, string key)
        {
            idx = lua_absindex(L, idx);
            PushString(L, key);
            lua_insert(L, -2);
            lua_rawset(L, idx);
        }

        public static void PushGlobals(IntPtr L)
        {
            lua_rawgeti(L, LUA_REGISTRYINDEX, LUA_RIDX_GLOBALS);
        }

        public static string TypeName(IntPtr L, int idx)
        {
            switch ((LuaTypes)lua_type(L, idx))
            {
                case LuaTypes.LUA_TNONE: return "no value";
                case LuaTypes.LUA_TNIL: return "nil";
                case LuaTypes.LUA_TBOOLEAN: return "boolean";
                case LuaTypes.LUA_TLIGHTUSERDATA: return "lightuserdata";
                case LuaTypes.LUA_TNUMBER: return "number";
                case LuaTypes.LUA_TSTRING: return "string";
                case LuaTypes.LUA_TTABLE: return "table";
                case LuaTypes.LUA_TFUNCTION: return "function";
                case LuaTypes.LUA_TUSERDATA: return "userdata";
                default: return "thread";
            }
        }
    }
}
