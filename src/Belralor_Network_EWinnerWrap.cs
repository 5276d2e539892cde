/*
 * Exposes EWinner to Lua as three read-only constants and an IntToEnum converter. Register's calls
 * must stay between BeginEnum and EndEnum.
 */
using System;
using LuaInterface;
using UnityEngine;
using Belralor.Network;
public class Belralor_Network_EWinnerWrap
{
	public Belralor_Network_EWinnerWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(EWinner));
		L.RegVar("WINNER_NONE", get_WINNER_NONE, null);
		L.RegVar("WINNER_WHITE", get_WINNER_WHITE, null);
		L.RegVar("WINNER_BLACK", get_WINNER_BLACK, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WINNER_NONE(IntPtr L)
	{
		ToLua.Push(L, EWinner.WINNER_NONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WINNER_WHITE(IntPtr L)
	{
		ToLua.Push(L, EWinner.WINNER_WHITE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WINNER_BLACK(IntPtr L)
	{
		ToLua.Push(L, EWinner.WINNER_BLACK);
		return 1;
	}

	/// <summary>
	/// Argument 1 is truncated to int and then cast to byte, keeping only the low eight bits, so
	/// 258 yields 2. A non-numeric argument reads as 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int b = (int)LuaDLL.lua_tonumber(L, 1);
		EWinner o = (EWinner)(byte)b;
		ToLua.Push(L, o);
		return 1;
	}
}
