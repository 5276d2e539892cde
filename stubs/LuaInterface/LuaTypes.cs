// Small replacement for the tolua runtime (LuaInterface): the callback delegate, the Lua type tags and the
// exception the runtime raises.
using System;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    /// <summary>A C# function callable from Lua: it reads its arguments from the stack of the state it is
    /// given and returns how many results it pushed.</summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr luaState);

    /// <summary>Lua's basic type tags (the same numbers as lua.h).</summary>
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
    }

    /// <summary>A Lua error seen from C#, or an argument error raised by a check function.</summary>
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message) { }
    }
}
