/*
 * Exposes the betting system to Lua scripts (UI_BetSystem is a [CustomLuaClass]; its bet records
 * BetPlayerInfo, BetPlayerTotalInfo and ImpawnTotalInfo have wraps of their own): the shared
 * instance, placing a bet, asking for the room's bet list, and the getters that hand those records
 * to the bet panel. Any failure becomes a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Each binding reads its arguments by stack position, with slot 1 holding the UI_BetSystem
/// instance (a colon call from Lua). Each binding returns the number of values it pushed, and any
/// exception is turned into a Lua error by toluaL_exception.
/// </summary>
public class UI_BetSystemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UI_BetSystem), typeof(System.Object));
		L.RegFunction("SendBetMsg", new LuaCSFunction(SendBetMsg));
		L.RegFunction("SendBetInfoMsg", new LuaCSFunction(SendBetInfoMsg));
		L.RegFunction("GetNowTotalInfo", new LuaCSFunction(GetNowTotalInfo));
		L.RegFunction("GetBetTotal", new LuaCSFunction(GetBetTotal));
		L.RegFunction("GetIndexBetInfo", new LuaCSFunction(GetIndexBetInfo));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// No setter is registered, so Instance is read-only from Lua.
		L.RegVar("Instance", new LuaCSFunction(get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendBetMsg(IntPtr L)
	{
		try
		{
			// Five slots are expected: the instance and four arguments. Any other count raises a
			// Lua error.
			ToLua.CheckArgsCount(L, 5);
			UI_BetSystem obj = (UI_BetSystem)ToLua.CheckObject(L, 1, typeof(UI_BetSystem));
			// Lua numbers are cast to byte here, so fractions are dropped; for example, 3.9
			// becomes 3.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			byte arg1 = (byte)LuaDLL.luaL_checknumber(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			// The amount is read with tolua's uint64 check and not as a double.
			ulong arg3 = LuaDLL.tolua_checkuint64(L, 5);
			obj.SendBetMsg(arg0, arg1, arg2, arg3);
			// Nothing is pushed, so the Lua call returns no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendBetInfoMsg(IntPtr L)
	{
		try
		{
			// Three slots are expected: the instance, an int and a uint64.
			ToLua.CheckArgsCount(L, 3);
			UI_BetSystem obj = (UI_BetSystem)ToLua.CheckObject(L, 1, typeof(UI_BetSystem));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ulong arg1 = LuaDLL.tolua_checkuint64(L, 3);
			obj.SendBetInfoMsg(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNowTotalInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UI_BetSystem obj = (UI_BetSystem)ToLua.CheckObject(L, 1, typeof(UI_BetSystem));
			// The returned record reaches Lua through its own wrap.
			ToLua.PushObject(L, obj.GetNowTotalInfo());
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBetTotal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UI_BetSystem obj = (UI_BetSystem)ToLua.CheckObject(L, 1, typeof(UI_BetSystem));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The third argument arrives as a number and is cast to char, so Lua passes the
			// character code, for example 65 for 'A'.
			char arg1 = (char)LuaDLL.luaL_checknumber(L, 3);
			ToLua.PushObject(L, obj.GetBetTotal(arg0, arg1));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIndexBetInfo(IntPtr L)
	{
		try
		{
			// Four slots are expected: the instance, two ints, and the char code in slot 3.
			ToLua.CheckArgsCount(L, 4);
			UI_BetSystem obj = (UI_BetSystem)ToLua.CheckObject(L, 1, typeof(UI_BetSystem));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			char arg1 = (char)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			ToLua.PushObject(L, obj.GetIndexBetInfo(arg0, arg1, arg2));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// The shared instance is read on each access, so Lua gets whatever
			// UI_BetSystem.Instance currently returns.
			ToLua.PushObject(L, UI_BetSystem.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
