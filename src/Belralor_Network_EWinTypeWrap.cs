/*
 * Exposes the EWinType enum to Lua scripts as a table of read-only constants plus an IntToEnum
 * converter. Registration must stay between BeginEnum and EndEnum so that every RegVar lands in
 * this enum's table. Each getter pushes one fixed member and reports one result.
 */
using System;
using LuaInterface;
using UnityEngine;
using Belralor.Network;
public class Belralor_Network_EWinTypeWrap
{
	public Belralor_Network_EWinTypeWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(EWinType));
		// Passing null as each setter makes all eleven members read-only from Lua.
		L.RegVar("WIN_TYPE_INVALID", get_WIN_TYPE_INVALID, null);
		L.RegVar("WIN_TYPE_DRAW", get_WIN_TYPE_DRAW, null);
		L.RegVar("WIN_TYPE_TIME", get_WIN_TYPE_TIME, null);
		L.RegVar("WIN_TYPE_CHUBAN", get_WIN_TYPE_CHUBAN, null);
		L.RegVar("WIN_TYPE_COUNTMOKU", get_WIN_TYPE_COUNTMOKU, null);
		L.RegVar("WIN_TYPE_FORBIDDEND", get_WIN_TYPE_FORBIDDEND, null);
		L.RegVar("WIN_TYPE_ABSTAIN", get_WIN_TYPE_ABSTAIN, null);
		L.RegVar("WIN_TYPE_BYE", get_WIN_TYPE_BYE, null);
		L.RegVar("WIN_TYPE_DISCONNECT_TIMEOUT", get_WIN_TYPE_DISCONNECT_TIMEOUT, null);
		L.RegVar("WIN_TYPE_DISCONNECT_COUNTOUT", get_WIN_TYPE_DISCONNECT_COUNTOUT, null);
		L.RegVar("WIN_TYPE_ADJOURNMENT", get_WIN_TYPE_ADJOURNMENT, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	/// <summary>
	/// MonoPInvokeCallback is needed because these methods are handed to native Lua as function
	/// pointers. Returning 1 reports the single pushed value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WIN_TYPE_INVALID(IntPtr L)
	{
		ToLua.Push(L, EWinType.WIN_TYPE_INVALID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WIN_TYPE_DRAW(IntPtr L)
	{
		ToLua.Push(L, EWinType.WIN_TYPE_DRAW);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WIN_TYPE_TIME(IntPtr L)
	{
		ToLua.Push(L, EWinType.WIN_TYPE_TIME);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WIN_TYPE_CHUBAN(IntPtr L)
	{
		ToLua.Push(L, EWinType.WIN_TYPE_CHUBAN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WIN_TYPE_COUNTMOKU(IntPtr L)
	{
		ToLua.Push(L, EWinType.WIN_TYPE_COUNTMOKU);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WIN_TYPE_FORBIDDEND(IntPtr L)
	{
		ToLua.Push(L, EWinType.WIN_TYPE_FORBIDDEND);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WIN_TYPE_ABSTAIN(IntPtr L)
	{
		ToLua.Push(L, EWinType.WIN_TYPE_ABSTAIN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WIN_TYPE_BYE(IntPtr L)
	{
		ToLua.Push(L, EWinType.WIN_TYPE_BYE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WIN_TYPE_DISCONNECT_TIMEOUT(IntPtr L)
	{
		ToLua.Push(L, EWinType.WIN_TYPE_DISCONNECT_TIMEOUT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WIN_TYPE_DISCONNECT_COUNTOUT(IntPtr L)
	{
		ToLua.Push(L, EWinType.WIN_TYPE_DISCONNECT_COUNTOUT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WIN_TYPE_ADJOURNMENT(IntPtr L)
	{
		ToLua.Push(L, EWinType.WIN_TYPE_ADJOURNMENT);
		return 1;
	}

	/// <summary>
	/// The number from argument 1 is truncated to int and then narrowed to a byte, so only the low
	/// eight bits count: 300 becomes 44 and -1 becomes 255. A non-number argument reads as 0. The
	/// enum is pushed without checking that it is one of the registered members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int b = (int)LuaDLL.lua_tonumber(L, 1);
		EWinType o = (EWinType)(byte)b;
		ToLua.Push(L, o);
		return 1;
	}
}
