/*
 * Owns the game's Lua state: Initialize creates it, binds every wrapped class (LuaBinder) and makes the
 * Lua folder (LuaConst.luaDir) the place where DoFile and require find their files. Scripts reach the
 * manager as LuaFramework.LuaManager; C# code runs files, strings and global functions through it.
 */
using LuaInterface;
using Weiqi;

namespace LuaFramework
{
    public class LuaManager : UnitySingleton<LuaManager>
    {
        public LuaState lua;

        /// <summary>Creates the Lua state and registers the wrapped classes (once).</summary>
        public void Initialize()
        {
            if (lua != null) return;
            lua = new LuaState();
            lua.AddSearchPath(LuaConst.luaDir);
            LuaBinder.Bind(lua);
        }

        public void Uninitialize()
        {
            Close();
        }

        /// <summary>Runs a Lua file from LuaConst.luaDir (name with or without ".lua") and returns its results.</summary>
        public object[] DoFile(string filename)
        {
            Initialize();
            return lua.DoFile(filename);
        }

        /// <summary>Runs a line or chunk of Lua code and returns its results.</summary>
        public object[] DoString(string chunk)
        {
            Initialize();
            return lua.DoString(chunk, "LuaManager.DoString");
        }

        /// <summary>The global table at a dotted path (e.g. "ui_bet"), or null when there is none.</summary>
        public LuaTable GetLuaTable(string tableName)
        {
            return lua == null ? null : lua.GetTable(tableName);
        }

        /// <summary>Calls the global function at a dotted path (e.g. "ui_bet.SetHistory") with the arguments;
        /// null when Lua is not running or there is no such function.</summary>
        public object[] CallFunction(string funcName, params object[] args)
        {
            if (lua == null) return null;
            LuaFunction func = lua.GetFunction(funcName);
            if (func == null) return null;
            try
            {
                return func.Call(args);
            }
            finally
            {
                func.Dispose();
            }
        }

        public void LuaGC()
        {
            if (lua != null) lua.Collect();
        }

        public void Close()
        {
            if (lua == null) return;
            lua.Dispose();
            lua = null;
        }

        void OnDestroy()
        {
            Close();
        }
    }
}
