// Small replacement for the tolua runtime (LuaInterface): the Lua state. It creates a Lua 5.4 state (KeraLua's
// native library), runs a short bootstrap that gives classes, enums and static libraries their lookup rules,
// and offers the registration calls the *Wrap.Register methods make (BeginClass/RegFunction/RegVar/...),
// plus running Lua code (DoString, DoFile) and reaching its globals (GetFunction, GetTable).
//
// Errors: a C# callback never raises a Lua error itself (a longjmp across managed frames is not supported
// by .NET). Each registered C# function is wrapped in a Lua closure; a failing callback returns the pair
// (MARK, message) and the closure raises the Lua error on the Lua side.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using static LuaInterface.Native;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        const string Bootstrap = @"
local MARK = ...
local rawget, rawset, rawequal, getmetatable, setmetatable, error, tostring, type, select =
      rawget, rawset, rawequal, getmetatable, setmetatable, error, tostring, type, select
local function check(...)
  if rawequal((...), MARK) then error((select(2, ...)), 2) end
  return ...
end
local function wrap(f)
  return function(...) return check(f(...)) end
end
-- instance lookup: own table, getters, then the base classes; numeric keys go to .geti
local function index(obj, k)
  local c = getmetatable(obj)
  local first = c
  while c do
    local v = rawget(c, k)
    if v ~= nil then return v end
    local g = rawget(rawget(c, '.get'), k)
    if g ~= nil then return g(obj) end
    c = rawget(c, '.base')
  end
  if type(k) == 'number' then
    c = first
    while c do
      local gi = rawget(c, '.geti')
      if gi ~= nil then return gi(obj, k) end
      c = rawget(c, '.base')
    end
  end
  return nil
end
local function newindex(obj, k, v)
  local c = getmetatable(obj)
  while c do
    local s = rawget(rawget(c, '.set'), k)
    if s ~= nil then s(obj, v) return end
    if rawget(rawget(c, '.get'), k) ~= nil then
      error('field or property ' .. tostring(k) .. ' is read-only', 2)
    end
    c = rawget(c, '.base')
  end
  error('field or property ' .. tostring(k) .. ' does not exist', 2)
end
-- static lookup on class, enum and library tables
local function sindex(t, k)
  local c = t
  while c do
    local g = rawget(rawget(c, '.get'), k)
    if g ~= nil then return g(t) end
    c = rawget(c, '.base')
    if c ~= nil then
      local v = rawget(c, k)
      if v ~= nil then return v end
    end
  end
  return nil
end
local function snewindex(t, k, v)
  local c = t
  while c do
    local s = rawget(rawget(c, '.set'), k)
    if s ~= nil then s(t, v) return end
    if rawget(rawget(c, '.get'), k) ~= nil then
      error('field or property ' .. tostring(k) .. ' is read-only', 2)
    end
    c = rawget(c, '.base')
  end
  rawset(t, k, v)
end
-- indexer proxy for C# this[]
local function bindthis(obj, get, set)
  return setmetatable({}, {
    __index = function(_, k) return get(obj, k) end,
    __newindex = function(_, k, v)
      if set == nil then error('this[] is read-only', 2) end
      set(obj, k, v)
    end })
end
return { wrap = wrap, index = index, newindex = newindex, bindthis = bindthis,
         staticmt = { __index = sindex, __newindex = snewindex },
         cache = setmetatable({}, { __mode = 'v' }) }
";

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();

        /// <summary>The main thread of the state.</summary>
        public IntPtr L { get; private set; }

        internal readonly ObjectTranslator translator;

        // registry references of the bootstrap's parts
        internal int markRef, wrapRef, indexRef, newindexRef, bindthisRef, staticMtRef, cacheRef;
        internal int gcRef, tostringRef, fallbackRef;

        // every delegate handed to native Lua stays reachable here for the life of the state
        readonly List<LuaCSFunction> keep = new List<LuaCSFunction>();
        readonly Dictionary<System.Reflection.MethodInfo, int> wrapped = new Dictionary<System.Reflection.MethodInfo, int>();

        // registration bookkeeping
        readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        readonly Dictionary<Type, Type> declaredBase = new Dictionary<Type, Type>();
        readonly Dictionary<Type, Type> linkedBase = new Dictionary<Type, Type>();
        readonly Dictionary<Type, int> metaCache = new Dictionary<Type, int>();
        readonly Stack<int> tops = new Stack<int>();
        int moduleDepth;

        internal readonly Dictionary<string, Delegate> delegates = new Dictionary<string, Delegate>();

        public LuaState()
        {
            L = luaL_newstate();
            if (L == IntPtr.Zero) throw new LuaException("cannot create a Lua state");
            luaL_openlibs(L);
            lock (states) states[L] = this;
            translator = new ObjectTranslator(this);

            lua_createtable(L, 0, 0);
            lua_pushvalue(L, -1);
            markRef = luaL_ref(L, LUA_REGISTRYINDEX);
            byte[] code = Encoding.UTF8.GetBytes(Bootstrap);
            if (luaL_loadbufferx(L, code, (UIntPtr)code.Length, "=tolua", IntPtr.Zero) != 0)
                throw new LuaException(Native.ToString(L, -1));
            lua_insert(L, -2);
            if (lua_pcallk(L, 1, 1, 0, IntPtr.Zero, IntPtr.Zero) != 0)
                throw new LuaException(Native.ToString(L, -1));
            wrapRef = FieldRef("wrap");
            indexRef = FieldRef("index");
            newindexRef = FieldRef("newindex");
            bindthisRef = FieldRef("bindthis");
            staticMtRef = FieldRef("staticmt");
            cacheRef = FieldRef("cache");
            lua_pop(L, 1);

            gcRef = WrapFunction(new LuaCSFunction(ObjectTranslator.Collect));
            tostringRef = WrapFunction(new LuaCSFunction(ToLua.op_ToString));
            fallbackRef = NewClassTable("System.Object");
            lua_pop(L, 1);
        }

        int FieldRef(string name)
        {
            RawGetField(L, -1, name);
            return luaL_ref(L, LUA_REGISTRYINDEX);
        }

        /// <summary>The LuaState a callback's state pointer belongs to (its main thread or one of its coroutines).</summary>
        public static LuaState Get(IntPtr L)
        {
            LuaState state;
            lock (states)
            {
                if (states.TryGetValue(L, out state)) return state;
            }
            lua_rawgeti(L, LUA_REGISTRYINDEX, LUA_RIDX_MAINTHREAD);
            IntPtr main = lua_tothread(L, -1);
            lua_pop(L, 1);
            lock (states)
            {
                states.TryGetValue(main, out state);
            }
            return state;
        }

        // ---------- C# functions handed to Lua ----------

        /// <summary>Pushes the Lua closure standing for a C# function: errors leave it as (MARK, message)
        /// and the closure raises them in Lua.</summary>
        internal void PushFunction(IntPtr l, LuaCSFunction fn)
        {
            if (fn == null) { lua_pushnil(l); return; }
            int r = WrapFunction(fn);
            lua_rawgeti(l, LUA_REGISTRYINDEX, r);
        }

        internal int WrapFunction(LuaCSFunction fn)
        {
            int r;
            bool shared = fn.Target == null;
            if (shared && wrapped.TryGetValue(fn.Method, out r)) return r;
            LuaCSFunction inner = fn;
            LuaCSFunction guarded = delegate (IntPtr l)
            {
                try
                {
                    return inner(l);
                }
                catch (Exception e)
                {
                    return LuaDLL.toluaL_exception(l, e);
                }
            };
            keep.Add(guarded);
            lua_rawgeti(L, LUA_REGISTRYINDEX, wrapRef);
            lua_pushcclosure(L, Marshal.GetFunctionPointerForDelegate(guarded), 0);
            if (lua_pcallk(L, 1, 1, 0, IntPtr.Zero, IntPtr.Zero) != 0)
                throw new LuaException(Native.ToString(L, -1));
            r = luaL_ref(L, LUA_REGISTRYINDEX);
            if (shared) wrapped[fn.Method] = r;
            return r;
        }

        // ---------- registration (called by the wraps and the binder) ----------

        /// <summary>Opens the module table <paramref name="name"/> inside the current one (null: the globals).</summary>
        public void BeginModule(string name)
        {
            if (moduleDepth == 0 && name == null)
            {
                PushGlobals(L);
            }
            else
            {
                if (moduleDepth == 0) PushGlobals(L);
                else lua_pushvalue(L, -1);
                if (name != null)
                {
                    if (RawGetField(L, -1, name) != (int)LuaTypes.LUA_TTABLE)
                    {
                        lua_pop(L, 1);
                        lua_createtable(L, 0, 0);
                        lua_pushvalue(L, -1);
                        RawSetField(L, -3, name);
                    }
                    lua_rotate(L, -2, 1);
                    lua_pop(L, 1);
                }
            }
            moduleDepth++;
        }

        public void EndModule()
        {
            lua_pop(L, 1);
            moduleDepth--;
        }

        void PushModule()
        {
            if (moduleDepth == 0) PushGlobals(L);
            else lua_pushvalue(L, -1);
        }

        /// <summary>Creates a class table (also the metatable of its instances) and leaves it on the stack.</summary>
        int NewClassTable(string name)
        {
            lua_createtable(L, 0, 8);
            lua_pushboolean(L, 1); RawSetField(L, -2, ".cs");
            PushString(L, name); RawSetField(L, -2, ".name");
            lua_createtable(L, 0, 0); RawSetField(L, -2, ".get");
            lua_createtable(L, 0, 0); RawSetField(L, -2, ".set");
            lua_rawgeti(L, LUA_REGISTRYINDEX, indexRef); RawSetField(L, -2, "__index");
            lua_rawgeti(L, LUA_REGISTRYINDEX, newindexRef); RawSetField(L, -2, "__newindex");
            lua_rawgeti(L, LUA_REGISTRYINDEX, gcRef); RawSetField(L, -2, "__gc");
            lua_rawgeti(L, LUA_REGISTRYINDEX, tostringRef); RawSetField(L, -2, "__tostring");
            lua_rawgeti(L, LUA_REGISTRYINDEX, staticMtRef);
            lua_setmetatable(L, -2);
            lua_pushvalue(L, -1);
            return luaL_ref(L, LUA_REGISTRYINDEX);
        }

        static string LuaName(Type t)
        {
            if (!t.IsGenericType) return t.Name;
            string n = t.Name;
            int tick = n.IndexOf('`');
            if (tick >= 0) n = n.Substring(0, tick);
            foreach (Type a in t.GetGenericArguments()) n += "_" + LuaName(a);
            return n;
        }

        void Begin(Type t, Type baseType, string name)
        {
            tops.Push(lua_gettop(L));
            if (name == null) name = LuaName(t);
            PushModule();
            int r = NewClassTable(name);
            lua_pushvalue(L, -1);
            RawSetField(L, -3, name);
            lua_rotate(L, -2, 1);
            lua_pop(L, 1);
            int old;
            if (classRefs.TryGetValue(t, out old)) luaL_unref(L, LUA_REGISTRYINDEX, old);
            classRefs[t] = r;
            declaredBase[t] = baseType;
            linkedBase.Remove(t);
        }

        void End()
        {
            lua_settop(L, tops.Pop());
            metaCache.Clear();
            LinkBases();
        }

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            Begin(t, baseType, name);
        }

        public void EndClass() { End(); }

        public void BeginEnum(Type t)
        {
            Begin(t, null, null);
        }

        public void EndEnum() { End(); }

        /// <summary>Opens a plain table of static members (no instances).</summary>
        public void BeginStaticLibs(string name)
        {
            tops.Push(lua_gettop(L));
            PushModule();
            int r = NewClassTable(name);
            luaL_unref(L, LUA_REGISTRYINDEX, r);
            lua_pushvalue(L, -1);
            RawSetField(L, -3, name);
            lua_rotate(L, -2, 1);
            lua_pop(L, 1);
        }

        public void EndStaticLibs()
        {
            lua_settop(L, tops.Pop());
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushFunction(L, func);
            RawSetField(L, -2, name);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            if (get != null)
            {
                RawGetField(L, -1, ".get");
                PushFunction(L, get);
                RawSetField(L, -2, name);
                lua_pop(L, 1);
            }
            if (set != null)
            {
                RawGetField(L, -1, ".set");
                PushFunction(L, set);
                RawSetField(L, -2, name);
                lua_pop(L, 1);
            }
        }

        public void RegConstant(string name, double d)
        {
            LuaDLL.lua_pushnumber(L, d);
            RawSetField(L, -2, name);
        }

        /// <summary>Points every class at the nearest registered ancestor of its declared base.</summary>
        void LinkBases()
        {
            foreach (KeyValuePair<Type, Type> kv in declaredBase)
            {
                Type b = kv.Value;
                while (b != null && !classRefs.ContainsKey(b)) b = b.BaseType;
                Type linked;
                if (b == null || (linkedBase.TryGetValue(kv.Key, out linked) && linked == b)) continue;
                lua_rawgeti(L, LUA_REGISTRYINDEX, classRefs[kv.Key]);
                lua_rawgeti(L, LUA_REGISTRYINDEX, classRefs[b]);
                RawSetField(L, -2, ".base");
                lua_pop(L, 1);
                linkedBase[kv.Key] = b;
            }
        }

        /// <summary>The registry reference of the metatable for objects of type t: the class table of t or
        /// of its nearest registered base type, else the plain object table.</summary>
        internal int MetatableRef(Type t)
        {
            int r;
            if (metaCache.TryGetValue(t, out r)) return r;
            r = fallbackRef;
            for (Type c = t; c != null; c = c.BaseType)
            {
                int cr;
                if (classRefs.TryGetValue(c, out cr)) { r = cr; break; }
            }
            metaCache[t] = r;
            return r;
        }

        // ---------- running Lua ----------

        /// <summary>Runs a chunk of Lua code and returns its results.</summary>
        public object[] DoString(string chunk, string chunkName = "LuaState.DoString")
        {
            byte[] code = Encoding.UTF8.GetBytes(chunk ?? "");
            return DoBuffer(code, "=" + chunkName);
        }

        /// <summary>Runs a Lua file (a path, or a name looked up in the search paths) and returns its results.</summary>
        public object[] DoFile(string fileName)
        {
            string path = FindFile(fileName);
            if (path == null) throw new LuaException("cannot open " + fileName);
            return DoBuffer(File.ReadAllBytes(path), "@" + path);
        }

        readonly System.Collections.Concurrent.ConcurrentQueue<int> dropped = new System.Collections.Concurrent.ConcurrentQueue<int>();

        internal void ReleaseLater(int reference)
        {
            dropped.Enqueue(reference);
        }

        void ReleaseDropped()
        {
            int r;
            while (L != IntPtr.Zero && dropped.TryDequeue(out r)) luaL_unref(L, LUA_REGISTRYINDEX, r);
        }

        object[] DoBuffer(byte[] code, string chunkName)
        {
            ReleaseDropped();
            int top = lua_gettop(L);
            if (luaL_loadbufferx(L, code, (UIntPtr)code.Length, chunkName, IntPtr.Zero) != 0)
            {
                string msg = Native.ToString(L, -1);
                lua_settop(L, top);
                throw new LuaException(msg);
            }
            return PCall(0, top);
        }

        /// <summary>Calls the function below the nargs arguments on top of the stack (protected) and
        /// returns its results, leaving the stack at top.</summary>
        internal object[] PCall(int nargs, int top)
        {
            ReleaseDropped();
            if (lua_pcallk(L, nargs, LUA_MULTRET, 0, IntPtr.Zero, IntPtr.Zero) != 0)
            {
                object err = translator.ToVar(L, -1);
                lua_settop(L, top);
                throw new LuaException(err as string ?? Convert.ToString(err));
            }
            int n = lua_gettop(L) - top;
            object[] results = new object[n];
            for (int i = 0; i < n; i++) results[i] = translator.ToVar(L, top + 1 + i);
            lua_settop(L, top);
            return results;
        }

        readonly List<string> searchPaths = new List<string>();

        /// <summary>Adds a folder where DoFile and require look for Lua files.</summary>
        public void AddSearchPath(string path)
        {
            if (string.IsNullOrEmpty(path) || searchPaths.Contains(path)) return;
            searchPaths.Add(path);
            int top = lua_gettop(L);
            PushGlobals(L);
            RawGetField(L, -1, "package");
            if (lua_type(L, -1) == (int)LuaTypes.LUA_TTABLE)
            {
                RawGetField(L, -1, "path");
                string old = Native.ToString(L, -1) ?? "";
                lua_pop(L, 1);
                PushString(L, path.Replace('\\', '/').TrimEnd('/') + "/?.lua;" + old);
                RawSetField(L, -2, "path");
            }
            lua_settop(L, top);
        }

        string FindFile(string fileName)
        {
            if (File.Exists(fileName)) return fileName;
            string name = fileName.EndsWith(".lua", StringComparison.Ordinal) ? fileName : fileName + ".lua";
            for (int i = searchPaths.Count - 1; i >= 0; i--)
            {
                string p = Path.Combine(searchPaths[i], name);
                if (File.Exists(p)) return p;
            }
            return null;
        }

        /// <summary>Pushes the value at a dotted global path ("a.b.c"), nil when a part is missing.</summary>
        internal void PushPath(string fullPath)
        {
            PushGlobals(L);
            foreach (string part in fullPath.Split('.'))
            {
                if (lua_type(L, -1) != (int)LuaTypes.LUA_TTABLE)
                {
                    lua_pop(L, 1);
                    lua_pushnil(L);
                    return;
                }
                RawGetField(L, -1, part);
                lua_rotate(L, -2, 1);
                lua_pop(L, 1);
            }
        }

        /// <summary>The Lua function at a dotted global path, or null.</summary>
        public LuaFunction GetFunction(string fullPath)
        {
            PushPath(fullPath);
            LuaFunction f = lua_type(L, -1) == (int)LuaTypes.LUA_TFUNCTION ? new LuaFunction(this, L, -1) : null;
            lua_pop(L, 1);
            return f;
        }

        /// <summary>The Lua table at a dotted global path, or null.</summary>
        public LuaTable GetTable(string fullPath)
        {
            PushPath(fullPath);
            LuaTable t = lua_type(L, -1) == (int)LuaTypes.LUA_TTABLE ? new LuaTable(this, L, -1) : null;
            lua_pop(L, 1);
            return t;
        }

        /// <summary>Runs a full garbage collection cycle of the Lua heap.</summary>
        public void Collect()
        {
            DoString("collectgarbage('collect')", "LuaState.Collect");
        }

        public void Dispose()
        {
            if (L == IntPtr.Zero) return;
            IntPtr l = L;
            lua_close(l);
            lock (states) states.Remove(l);
            L = IntPtr.Zero;
            translator.Clear();
            delegates.Clear();
        }
    }
}
