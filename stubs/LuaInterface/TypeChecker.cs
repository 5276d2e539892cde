// Small replacement for the tolua runtime (LuaInterface): the argument type test the wraps use to pick an
// overload. Numbers match numeric types, strings string, booleans bool, userdata the C# type of its object;
// nil matches any reference type, and object matches anything.
using System;
using static LuaInterface.Native;

namespace LuaInterface
{
    public static class TypeChecker
    {
        public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
        {
            for (int i = 0; i < types.Length; i++)
            {
                if (!CheckType(L, begin + i, types[i])) return false;
            }
            return true;
        }

        public static bool CheckType(IntPtr L, int pos, Type t)
        {
            LuaTypes lt = (LuaTypes)lua_type(L, pos);
            if (lt == LuaTypes.LUA_TNONE) return false;
            if (t == typeof(object)) return true;
            if (lt == LuaTypes.LUA_TNIL) return !t.IsValueType;
            if (t.IsPrimitive && t != typeof(bool) && t != typeof(IntPtr) && t != typeof(UIntPtr)) return lt == LuaTypes.LUA_TNUMBER;
            if (t == typeof(decimal)) return lt == LuaTypes.LUA_TNUMBER;
            if (t == typeof(bool)) return lt == LuaTypes.LUA_TBOOLEAN;
            if (t == typeof(string)) return lt == LuaTypes.LUA_TSTRING;
            if (t == typeof(LuaTable)) return lt == LuaTypes.LUA_TTABLE;
            if (t == typeof(LuaFunction)) return lt == LuaTypes.LUA_TFUNCTION;
            if (lt == LuaTypes.LUA_TFUNCTION) return typeof(Delegate).IsAssignableFrom(t);
            if (lt == LuaTypes.LUA_TTABLE) return t.IsArray || t == typeof(UnityEngine.Vector3);
            if (lt == LuaTypes.LUA_TSTRING) return t == typeof(byte[]);
            if (lt != LuaTypes.LUA_TUSERDATA) return false;
            LuaState state = LuaState.Get(L);
            object o = state == null ? null : state.translator.GetObject(L, pos);
            return o != null && t.IsInstanceOfType(o);
        }
    }
}
