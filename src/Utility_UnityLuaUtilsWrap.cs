/*
 * Exposes to Lua scripts the UnityLuaUtils calls that open and close screens by name, as the Lua
 * screens used them (the list screens opened ui_player_option so). Any failure becomes a Lua error
 * instead of escaping into native code.
 */
using System;
using LuaInterface;

public class Utility_UnityLuaUtilsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("UnityLuaUtils");
		L.RegFunction("ShowUI", new LuaCSFunction(ShowUI));
		L.RegFunction("HideUI", new LuaCSFunction(HideUI));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowUI(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			string arg0 = ToLua.CheckString(L, 1);
			object[] arg1 = ToLua.ToParamsObject(L, 2, count - 1);
			ToLua.Push(L, Utility.UnityLuaUtils.ShowUI(arg0, arg1));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideUI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Utility.UnityLuaUtils.HideUI(ToLua.CheckString(L, 1));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
