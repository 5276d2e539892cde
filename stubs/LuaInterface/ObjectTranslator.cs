// Small replacement for the tolua runtime (LuaInterface): keeps the C# objects that Lua holds. Each object
// gets one id and at most one live userdata (a 4-byte block holding the id, with the class table of its type
// as metatable); a weak Lua table finds that userdata again, and its __gc releases the id.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static LuaInterface.Native;

namespace LuaInterface
{
    internal sealed class ObjectTranslator
    {
        /// <summary>Objects compare by reference, enum values by value (one userdata per enum value).</summary>
        sealed class KeyComparer : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y)
            {
                return x is Enum ? x.Equals(y) : ReferenceEquals(x, y);
            }

            public int GetHashCode(object o)
            {
                return o is Enum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
            }
        }

        readonly LuaState state;
        readonly List<object> objects = new List<object> { null };   // id 0 is never used
        readonly Stack<int> free = new Stack<int>();
        readonly Dictionary<object, int> ids = new Dictionary<object, int>(new KeyComparer());

        public ObjectTranslator(LuaState state)
        {
            this.state = state;
        }

        int AddObject(object o)
        {
            int id;
            if (free.Count > 0) { id = free.Pop(); objects[id] = o; }
            else { id = objects.Count; objects.Add(o); }
            return id;
        }

        void NewUserdata(IntPtr L, int id, Type type)
        {
            IntPtr block = lua_newuserdatauv(L, (UIntPtr)4, 0);
            Marshal.WriteInt32(block, id);
            lua_rawgeti(L, LUA_REGISTRYINDEX, state.MetatableRef(type));
            lua_setmetatable(L, -2);
        }

        /// <summary>Pushes the userdata of a reference object or enum value (the same one while it lives).</summary>
        public void PushObject(IntPtr L, object o)
        {
            int id;
            if (ids.TryGetValue(o, out id))
            {
                lua_rawgeti(L, LUA_REGISTRYINDEX, state.cacheRef);
                if (lua_rawgeti(L, -1, id) == (int)LuaTypes.LUA_TUSERDATA)
                {
                    lua_rotate(L, -2, 1);
                    lua_pop(L, 1);
                    return;
                }
                lua_pop(L, 2);
            }
            else
            {
                id = AddObject(o);
                ids[o] = id;
            }
            NewUserdata(L, id, o.GetType());
            lua_rawgeti(L, LUA_REGISTRYINDEX, state.cacheRef);
            lua_pushvalue(L, -2);
            lua_rawseti(L, -2, id);
            lua_pop(L, 1);
        }

        /// <summary>Pushes a boxed value (struct) as a fresh userdata of its own.</summary>
        public void PushValue(IntPtr L, object box)
        {
            NewUserdata(L, AddObject(box), box.GetType());
        }

        /// <summary>The id in our userdata at idx, or 0 when the value is not one of ours.</summary>
        public int GetId(IntPtr L, int idx)
        {
            if (lua_type(L, idx) != (int)LuaTypes.LUA_TUSERDATA || lua_rawlen(L, idx) != 4) return 0;
            if (lua_getmetatable(L, idx) == 0) return 0;
            bool ours = RawGetField(L, -1, ".cs") == (int)LuaTypes.LUA_TBOOLEAN;
            lua_pop(L, 2);
            if (!ours) return 0;
            int id = Marshal.ReadInt32(lua_touserdata(L, idx));
            return id > 0 && id < objects.Count ? id : 0;
        }

        public object GetObject(IntPtr L, int idx)
        {
            int id = GetId(L, idx);
            return id == 0 ? null : objects[id];
        }

        /// <summary>Replaces the value behind the userdata at idx (a struct written back after a change).</summary>
        public void SetBack(IntPtr L, int idx, object value)
        {
            int id = GetId(L, idx);
            if (id != 0) objects[id] = value;
        }

        /// <summary>Any Lua value as a C# object: nil, boolean, number (double; a long for integers beyond
        /// 2^53), string, table (LuaTable), function (LuaFunction), our userdata (the object behind it).</summary>
        public object ToVar(IntPtr L, int idx)
        {
            switch ((LuaTypes)lua_type(L, idx))
            {
                case LuaTypes.LUA_TBOOLEAN: return lua_toboolean(L, idx) != 0;
                case LuaTypes.LUA_TNUMBER:
                    int isnum;
                    if (lua_isinteger(L, idx) != 0)
                    {
                        long i = lua_tointegerx(L, idx, out isnum);
                        if (i > (1L << 53) || i < -(1L << 53)) return i;   // a double would lose digits
                    }
                    return lua_tonumberx(L, idx, out isnum);
                case LuaTypes.LUA_TSTRING: return Native.ToString(L, idx);
                case LuaTypes.LUA_TTABLE: return new LuaTable(state, L, idx);
                case LuaTypes.LUA_TFUNCTION: return new LuaFunction(state, L, idx);
                case LuaTypes.LUA_TUSERDATA: return GetObject(L, idx);
                case LuaTypes.LUA_TLIGHTUSERDATA: return lua_touserdata(L, idx);
                default: return null;
            }
        }

        /// <summary>__gc of every class table: releases the id unless a newer userdata already took it over.</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int Collect(IntPtr L)
        {
            LuaState s = LuaState.Get(L);
            if (s == null || lua_type(L, 1) != (int)LuaTypes.LUA_TUSERDATA || lua_rawlen(L, 1) != 4) return 0;
            ObjectTranslator t = s.translator;
            int id = Marshal.ReadInt32(lua_touserdata(L, 1));
            if (id <= 0 || id >= t.objects.Count) return 0;
            lua_rawgeti(L, LUA_REGISTRYINDEX, s.cacheRef);
            lua_rawgeti(L, -1, id);
            bool replaced = lua_type(L, -1) == (int)LuaTypes.LUA_TUSERDATA && lua_rawequal(L, -1, 1) == 0;
            lua_pop(L, 2);
            if (replaced) return 0;
            object o = t.objects[id];
            int known;
            if (o != null && t.ids.TryGetValue(o, out known) && known == id) t.ids.Remove(o);
            t.objects[id] = null;
            t.free.Push(id);
            return 0;
        }

        public void Clear()
        {
            objects.Clear();
            objects.Add(null);
            free.Clear();
            ids.Clear();
        }
    }
}
