// Small replacement for the tolua runtime (LuaInterface): C# handles on Lua functions and tables (a reference
// in the Lua registry, released by Dispose).
using System;
using static LuaInterface.Native;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        protected LuaState luaState;
        protected int reference;

        /// <summary>The identity of the Lua value (stable while this reference holds it).</summary>
        internal IntPtr pointer;

        internal LuaState State { get { return luaState; } }

        protected LuaBaseRef(LuaState state, IntPtr L, int stackPos)
        {
            luaState = state;
            lua_pushvalue(L, stackPos);
            pointer = lua_topointer(L, -1);
            reference = luaL_ref(L, LUA_REGISTRYINDEX);
        }

        public bool IsAlive
        {
            get { return reference > 0 && luaState != null && luaState.L != IntPtr.Zero; }
        }

        internal void Push(IntPtr L)
        {
            if (!IsAlive) { lua_pushnil(L); return; }
            lua_rawgeti(L, LUA_REGISTRYINDEX, reference);
        }

        public virtual void Dispose()
        {
            if (IsAlive) luaL_unref(luaState.L, LUA_REGISTRYINDEX, reference);
            reference = 0;
            GC.SuppressFinalize(this);
        }

        /// <summary>A reference dropped without Dispose is released later, on the Lua thread.</summary>
        ~LuaBaseRef()
        {
            if (reference > 0 && luaState != null) luaState.ReleaseLater(reference);
        }

        protected void CheckAlive()
        {
            if (!IsAlive) throw new LuaException(GetType().Name + " has been disposed");
        }

        public override bool Equals(object obj)
        {
            LuaBaseRef other = obj as LuaBaseRef;
            return other != null && other.luaState == luaState && other.pointer == pointer;
        }

        public override int GetHashCode()
        {
            return pointer.GetHashCode();
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        public LuaFunction(LuaState state, IntPtr L, int stackPos) : base(state, L, stackPos) { }

        /// <summary>Calls the function with the arguments (pushed as ToLua.Push does) and returns its results.
        /// A Lua error comes back as a LuaException.</summary>
        public object[] Call(params object[] args)
        {
            CheckAlive();
            IntPtr L = luaState.L;
            int top = lua_gettop(L);
            Push(L);
            int n = args == null ? 0 : args.Length;
            for (int i = 0; i < n; i++) ToLua.Push(L, args[i]);
            return luaState.PCall(n, top);
        }

        public override string ToString()
        {
            return "LuaFunction";
        }
    }

    public class LuaTable : LuaBaseRef
    {
        public LuaTable(LuaState state, IntPtr L, int stackPos) : base(state, L, stackPos) { }

        public override string ToString()
        {
            return "table";
        }
    }
}
