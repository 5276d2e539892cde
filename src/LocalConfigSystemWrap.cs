/*
 * Exposes LocalConfigSystem to Lua scripts, as the settings screen used it: the shared instance
 * (spelled Instacne), reading an option and setting one (Update also saves the options). Any
 * failure becomes a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

public class LocalConfigSystemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LocalConfigSystem), typeof(System.Object));
		L.RegFunction("GetOptionConfig", new LuaCSFunction(GetOptionConfig));
		L.RegFunction("Update", new LuaCSFunction(Update));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Instacne", new LuaCSFunction(get_Instacne), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOptionConfig(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LocalConfigSystem obj = (LocalConfigSystem)ToLua.CheckObject(L, 1, typeof(LocalConfigSystem));
			string arg0 = ToLua.CheckString(L, 2);
			LuaDLL.lua_pushstring(L, obj.GetOptionConfig(arg0));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LocalConfigSystem obj = (LocalConfigSystem)ToLua.CheckObject(L, 1, typeof(LocalConfigSystem));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.Update(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instacne(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, LocalConfigSystem.Instacne);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
