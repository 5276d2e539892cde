/*
 * Exposes the PlayMode enum to Lua: two getter callbacks push its members, and IntToEnum casts a
 * Lua number to PlayMode.
 */
using UnityEngine;
using LuaInterface;

public class UnityEngine_PlayModeWrap
{
	public UnityEngine_PlayModeWrap() 
	{
	}
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.PlayMode));
		// Only a getter is passed; the setter slot is null.
		L.RegVar("StopSameLayer", new LuaInterface.LuaCSFunction(UnityEngine_PlayModeWrap.get_StopSameLayer), null);
		L.RegVar("StopAll", new LuaInterface.LuaCSFunction(UnityEngine_PlayModeWrap.get_StopAll), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(UnityEngine_PlayModeWrap.IntToEnum));
		L.EndEnum();
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_StopSameLayer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.PlayMode.StopSameLayer);
		// Returns one, the number of results pushed onto the Lua stack.
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_StopAll(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.PlayMode.StopAll);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// Truncates argument 1 to int (1.7 becomes 1); no range check before the cast.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.PlayMode o = (UnityEngine.PlayMode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
