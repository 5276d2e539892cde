// Small replacement for the tolua runtime (LuaInterface): moving values between C# and the Lua stack.
// Objects and enum values travel as userdata (one per object, see ObjectTranslator); strings, numbers and
// booleans as Lua values; arrays as Lua sequences (byte[] as a Lua string); Vector3 as a table {x, y, z}.
using System;
using UnityEngine;
using static LuaInterface.Native;

namespace LuaInterface
{
    public static class ToLua
    {
        static ObjectTranslator Translator(IntPtr L)
        {
            LuaState state = LuaState.Get(L);
            if (state == null) throw new LuaException("no LuaState for this lua_State");
            return state.translator;
        }

        // ---------- reading ----------

        /// <summary>The C# value of any Lua value (no type check): the object behind a userdata, a double for
        /// a number, a string, a bool, a LuaTable or LuaFunction, or null.</summary>
        public static object ToObject(IntPtr L, int stackPos)
        {
            return Translator(L).ToVar(L, stackPos);
        }

        public static object ToVarObject(IntPtr L, int stackPos)
        {
            return Translator(L).ToVar(L, stackPos);
        }

        /// <summary>The object at stackPos, which must be of type t (nil gives null for reference types);
        /// otherwise an argument error.</summary>
        public static object CheckObject(IntPtr L, int stackPos, Type type)
        {
            LuaTypes lt = (LuaTypes)lua_type(L, stackPos);
            if (lt == LuaTypes.LUA_TNONE) throw LuaDLL.ArgError(L, stackPos, type.FullName);
            if (lt == LuaTypes.LUA_TNIL)
            {
                if (type.IsValueType) throw LuaDLL.ArgError(L, stackPos, type.FullName);
                return null;
            }
            if (type == typeof(object)) return ToVarObject(L, stackPos);
            if (lt == LuaTypes.LUA_TUSERDATA)
            {
                object o = Translator(L).GetObject(L, stackPos);
                if (o != null && type.IsInstanceOfType(o)) return o;
            }
            else if (lt == LuaTypes.LUA_TSTRING && type == typeof(string))
            {
                return Native.ToString(L, stackPos);
            }
            else if (lt == LuaTypes.LUA_TTABLE && type == typeof(LuaTable))
            {
                return new LuaTable(LuaState.Get(L), L, stackPos);
            }
            else if (lt == LuaTypes.LUA_TFUNCTION && (type == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(type)))
            {
                LuaFunction f = new LuaFunction(LuaState.Get(L), L, stackPos);
                return type == typeof(LuaFunction) ? (object)f : DelegateFactory.CreateDelegate(type, f);
            }
            throw LuaDLL.ArgError(L, stackPos, type.FullName);
        }

        public static object CheckUnityObject(IntPtr L, int stackPos, Type type)
        {
            return CheckObject(L, stackPos, type);
        }

        /// <summary>The string at stackPos (a number is turned into its text); anything else is an argument error.</summary>
        public static string CheckString(IntPtr L, int stackPos)
        {
            int t = lua_type(L, stackPos);
            if (t != (int)LuaTypes.LUA_TSTRING && t != (int)LuaTypes.LUA_TNUMBER) throw LuaDLL.ArgError(L, stackPos, "string");
            lua_pushvalue(L, stackPos);   // convert a copy, so the number in the slot stays a number
            string s = Native.ToString(L, -1);
            lua_pop(L, 1);
            return s;
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = lua_gettop(L);
            if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
        }

        public static object[] ToParamsObject(IntPtr L, int stackPos, int count)
        {
            if (count < 0) count = 0;
            object[] list = new object[count];
            for (int i = 0; i < count; i++) list[i] = ToVarObject(L, stackPos + i);
            return list;
        }

        /// <summary>A numeric array from a Lua sequence (or an array object); nil gives null.</summary>
        public static T[] CheckNumberArray<T>(IntPtr L, int stackPos)
        {
            int t = lua_type(L, stackPos);
            if (t == (int)LuaTypes.LUA_TNIL) return null;
            if (t == (int)LuaTypes.LUA_TUSERDATA)
            {
                T[] a = Translator(L).GetObject(L, stackPos) as T[];
                if (a != null) return a;
            }
            if (t != (int)LuaTypes.LUA_TTABLE) throw LuaDLL.ArgError(L, stackPos, typeof(T).Name + "[]");
            int n = (int)lua_rawlen(L, stackPos);
            T[] list = new T[n];
            for (int i = 0; i < n; i++)
            {
                lua_rawgeti(L, stackPos, i + 1);
                int isnum;
                double d = lua_tonumberx(L, -1, out isnum);
                lua_pop(L, 1);
                if (isnum == 0) throw new LuaException(string.Format("bad argument #{0} (number expected in element {1})", stackPos, i + 1));
                list[i] = (T)Convert.ChangeType(d, typeof(T));
            }
            return list;
        }

        /// <summary>The bytes of a Lua string (or a byte[] object); nil gives null.</summary>
        public static byte[] CheckByteBuffer(IntPtr L, int stackPos)
        {
            int t = lua_type(L, stackPos);
            if (t == (int)LuaTypes.LUA_TNIL) return null;
            if (t == (int)LuaTypes.LUA_TSTRING) return ToBytes(L, stackPos);
            byte[] b = t == (int)LuaTypes.LUA_TUSERDATA ? Translator(L).GetObject(L, stackPos) as byte[] : null;
            if (b == null) throw LuaDLL.ArgError(L, stackPos, "string");
            return b;
        }

        public static LuaFunction ToLuaFunction(IntPtr L, int stackPos)
        {
            if (lua_type(L, stackPos) != (int)LuaTypes.LUA_TFUNCTION) return null;
            return new LuaFunction(LuaState.Get(L), L, stackPos);
        }

        /// <summary>A Vector3 from a table {x, y, z} (or {1, 2, 3}) or a Vector3 object.</summary>
        public static Vector3 ToVector3(IntPtr L, int stackPos)
        {
            int t = lua_type(L, stackPos);
            if (t == (int)LuaTypes.LUA_TUSERDATA)
            {
                object o = Translator(L).GetObject(L, stackPos);
                if (o is Vector3) return (Vector3)o;
            }
            if (t != (int)LuaTypes.LUA_TTABLE) return Vector3.zero;
            return new Vector3(Component(L, stackPos, "x", 1), Component(L, stackPos, "y", 2), Component(L, stackPos, "z", 3));
        }

        static float Component(IntPtr L, int table, string name, int i)
        {
            table = lua_absindex(L, table);
            RawGetField(L, table, name);
            if (lua_type(L, -1) != (int)LuaTypes.LUA_TNUMBER)
            {
                lua_pop(L, 1);
                lua_rawgeti(L, table, i);
            }
            int isnum;
            double d = lua_tonumberx(L, -1, out isnum);
            lua_pop(L, 1);
            return (float)d;
        }

        // ---------- pushing ----------

        /// <summary>Pushes any C# value as the closest Lua value (see the file comment); other objects as userdata.</summary>
        public static void Push(IntPtr L, object o)
        {
            if (o == null) { lua_pushnil(L); return; }
            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.String: PushString(L, (string)o); return;
                case TypeCode.Boolean: lua_pushboolean(L, (bool)o ? 1 : 0); return;
                case TypeCode.Int32:
                case TypeCode.Int16:
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.Char:
                    if (o is Enum) break;
                    lua_pushinteger(L, Convert.ToInt64(o)); return;
                case TypeCode.UInt64:
                    if (o is Enum) break;
                    LuaDLL.tolua_pushuint64(L, (ulong)o); return;
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    LuaDLL.lua_pushnumber(L, Convert.ToDouble(o)); return;
            }
            if (o is Enum) { Translator(L).PushObject(L, o); return; }
            if (o is LuaBaseRef) { ((LuaBaseRef)o).Push(L); return; }
            if (o is Vector3) { Push(L, (Vector3)o); return; }
            if (o is byte[]) { PushBytes(L, (byte[])o); return; }
            if (o is Array) { PushArray(L, (Array)o); return; }
            if (o is UnityEngine.Object && (UnityEngine.Object)o == null) { lua_pushnil(L); return; }   // destroyed
            if (o.GetType().IsValueType) { Translator(L).PushValue(L, o); return; }
            Translator(L).PushObject(L, o);
        }

        public static void Push(IntPtr L, Vector3 v)
        {
            lua_createtable(L, 0, 3);
            LuaDLL.lua_pushnumber(L, v.x); RawSetField(L, -2, "x");
            LuaDLL.lua_pushnumber(L, v.y); RawSetField(L, -2, "y");
            LuaDLL.lua_pushnumber(L, v.z); RawSetField(L, -2, "z");
        }

        static void PushArray(IntPtr L, Array a)
        {
            lua_createtable(L, a.Length, 0);
            int i = 1;
            foreach (object item in a)
            {
                Push(L, item);
                lua_rawseti(L, -2, i++);
            }
        }

        /// <summary>Pushes an object as its userdata (the same userdata for the same object); null as nil.</summary>
        public static void PushObject(IntPtr L, object o)
        {
            if (o == null || o is string || o is LuaBaseRef || o is Enum || o is ValueType) { Push(L, o); return; }
            if (o is UnityEngine.Object && (UnityEngine.Object)o == null) { lua_pushnil(L); return; }
            Translator(L).PushObject(L, o);
        }

        /// <summary>Pushes a struct by value: a userdata of its own holding a boxed copy.</summary>
        public static void PushValue(IntPtr L, object value)
        {
            if (value == null) { lua_pushnil(L); return; }
            Translator(L).PushValue(L, value);
        }

        /// <summary>Writes a changed struct back into the userdata at stackPos.</summary>
        public static void SetBack(IntPtr L, int stackPos, object value)
        {
            Translator(L).SetBack(L, stackPos, value);
        }

        /// <summary>__tostring of the classes: the C# ToString of the object.</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            PushString(L, o != null ? o.ToString() : "null");
            return 1;
        }
    }
}
