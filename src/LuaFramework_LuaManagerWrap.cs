/*
 * Binds LuaManager's methods and its lua field into a Lua class, so scripts can drive the manager
 * through tolua. Register has to run on a LuaState before any script uses the class. Each callback
 * reads its arguments from the Lua stack at L, with the manager instance at index 1. It then calls
 * the matching C# member, pushes any result and returns the number of values it pushed. Exceptions
 * are turned into Lua errors rather than leaving the callback.
 */
using System;
using LuaFramework;
using LuaInterface;

public class LuaFramework_LuaManagerWrap
{
	public static void Register (LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar must sit between BeginClass and EndClass; the second
		// argument gives the base type the class is registered under.
		L.BeginClass (typeof(LuaFramework.LuaManager), typeof(Weiqi.UnitySingleton<LuaFramework.LuaManager>));
		L.RegFunction ("Initialize", Initialize);
		L.RegFunction ("Uninitialize", Uninitialize);
		L.RegFunction ("DoFile", DoFile);
		L.RegFunction ("GetLuaTable", GetLuaTable);
		L.RegFunction ("CallFunction", CallFunction);
		L.RegFunction ("LuaGC", LuaGC);
		L.RegFunction ("Close", Close);
		// Lua's == operator on two such objects is routed to op_Equality, and tostring uses
		// tolua's shared helper.
		L.RegFunction ("__eq", op_Equality);
		L.RegFunction ("__tostring", LuaInterface.ToLua.op_ToString);
		// The pair of accessors makes lua a read-write property from Lua.
		L.RegVar ("lua", get_lua, set_lua);
		L.EndClass ();
	}
	

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback, which
	/// ahead-of-time compiled platforms require.
	/// </summary>
	[MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int Initialize (System.IntPtr L)
	{
		try {
			// Exactly one argument is expected, the manager itself, as passed by colon syntax such
			// as mgr:Initialize().
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			LuaFramework.LuaManager obj = (LuaFramework.LuaManager)LuaInterface.ToLua.CheckObject (L, 1, typeof(LuaFramework.LuaManager));
			obj.Initialize ();
			return 0;
		} catch (Exception e) {
			// The C# exception is raised as a Lua error, so a script sees a normal Lua error
			// instead of the failure crossing native frames.
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int Uninitialize (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			LuaFramework.LuaManager obj = (LuaFramework.LuaManager)LuaInterface.ToLua.CheckObject (L, 1, typeof(LuaFramework.LuaManager));
			obj.Uninitialize ();
			return 0;
		} catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int DoFile (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 2);
			LuaFramework.LuaManager obj = (LuaFramework.LuaManager)LuaInterface.ToLua.CheckObject (L, 1, typeof(LuaFramework.LuaManager));
			System.String arg0 = LuaInterface.ToLua.CheckString (L, 2);
			// DoFile's results come back as one object array and are pushed as a single value, so
			// the callback reports 1.
			System.Object[] o = obj.DoFile (arg0);
			LuaInterface.ToLua.Push (L, o);
			return 1;
		} catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int GetLuaTable (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 2);
			LuaFramework.LuaManager obj = (LuaFramework.LuaManager)LuaInterface.ToLua.CheckObject (L, 1, typeof(LuaFramework.LuaManager));
			System.String arg0 = LuaInterface.ToLua.CheckString (L, 2);
			LuaInterface.LuaTable o = obj.GetLuaTable (arg0);
			LuaInterface.ToLua.Push (L, o);
			return 1;
		} catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int CallFunction (System.IntPtr L)
	{
		try {
			// There is no fixed argument count because extra arguments are forwarded; for
			// mgr:CallFunction("f", 1, 2) the count is 4, so ToParamsObject reads 2 values
			// starting at index 3.
			int count = LuaInterface.LuaDLL.lua_gettop (L);
			LuaFramework.LuaManager obj = (LuaFramework.LuaManager)LuaInterface.ToLua.CheckObject (L, 1, typeof(LuaFramework.LuaManager));
			System.String arg0 = LuaInterface.ToLua.CheckString (L, 2);
			System.Object[] arg1 = LuaInterface.ToLua.ToParamsObject (L, 3, count - 2);
			System.Object[] o = obj.CallFunction (arg0, arg1);
			LuaInterface.ToLua.Push (L, o);
			return 1;
		} catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int LuaGC (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			LuaFramework.LuaManager obj = (LuaFramework.LuaManager)LuaInterface.ToLua.CheckObject (L, 1, typeof(LuaFramework.LuaManager));
			obj.LuaGC ();
			return 0;
		} catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int Close (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			LuaFramework.LuaManager obj = (LuaFramework.LuaManager)LuaInterface.ToLua.CheckObject (L, 1, typeof(LuaFramework.LuaManager));
			obj.Close ();
			return 0;
		} catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int op_Equality (System.IntPtr L)
	{
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 2);
			// ToObject rather than CheckObject accepts any operand, and casting to
			// UnityEngine.Object makes == use Unity's comparison, where a destroyed object equals
			// null.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject (L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject (L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean (L, o);
			return 1;
		} catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int get_lua (System.IntPtr L)
	{
		object o = null;

		try {
			// A nil self leaves o null, so the catch reports an index on a nil value instead of
			// the raw cast or null error.
			o = LuaInterface.ToLua.ToObject (L, 1);
			LuaFramework.LuaManager obj = (LuaFramework.LuaManager)o;
			LuaInterface.LuaState ret = obj.lua;
			LuaInterface.ToLua.PushObject (L, ret);
			return 1;
		} catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o == null ? "attempt to index lua on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback (typeof (LuaInterface.LuaCSFunction))]
	static int set_lua (System.IntPtr L)
	{
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject (L, 1);
			LuaFramework.LuaManager obj = (LuaFramework.LuaManager)o;
			// The new value must be a LuaState; any other type fails CheckObject and becomes a Lua
			// error.
			LuaInterface.LuaState arg0 = (LuaInterface.LuaState)LuaInterface.ToLua.CheckObject (L, 2, typeof(LuaInterface.LuaState));
			obj.lua = arg0;
			return 0;
		} catch (Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o == null ? "attempt to index lua on a nil value" : e.Message);
		}
	}
}
