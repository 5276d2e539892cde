/*
 * Exposes the ESettingMsgId enum to Lua scripts through the tolua binding layer. Register opens an
 * enum table and binds each listed member name to a getter that pushes that constant. It also adds
 * IntToEnum for converting raw numbers and then closes the table. The BeginEnum and EndEnum calls
 * must bracket every registration so each entry lands in this enum's table.
 */
using System;
using LuaInterface;
using UnityEngine;
using Belralor.Network;
public class Belralor_Network_ESettingMsgIdWrap
{
	public Belralor_Network_ESettingMsgIdWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(Belralor.Network.ESettingMsgId));
		// Each RegVar passes null as the setter, so Lua can read these members but cannot assign
		// them.
		L.RegVar("SETTING_UPDATE_CANINVITE_CG", get_SETTING_UPDATE_CANINVITE_CG, null);
		L.RegVar("SETTING_UPDATE_CANINVITE_GC", get_SETTING_UPDATE_CANINVITE_GC, null);
		L.RegVar("SETTING_SETCOMBOHEADPIC_CG", get_SETTING_SETCOMBOHEADPIC_CG, null);
		L.RegVar("SETTING_SETCOMBOHEADPIC_GC", get_SETTING_SETCOMBOHEADPIC_GC, null);
		L.RegVar("SETTING_SETCUSTOMHEADPIC_CG", get_SETTING_SETCUSTOMHEADPIC_CG, null);
		L.RegVar("SETTING_SETCUSTOMHEADPIC_GC", get_SETTING_SETCUSTOMHEADPIC_GC, null);
		L.RegVar("SETTING_SETDEFAULTHEADPIC_CG", get_SETTING_SETDEFAULTHEADPIC_CG, null);
		L.RegVar("SETTING_SETDEFAULTHEADPIC_GC", get_SETTING_SETDEFAULTHEADPIC_GC, null);
		L.RegVar("SETTING_UPDATE_PUSH_CG", get_SETTING_UPDATE_PUSH_CG, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method back under ahead-of-time compilation.
	/// Returning 1 tells Lua that one result was pushed, and every getter below follows the same
	/// pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SETTING_UPDATE_CANINVITE_CG(IntPtr L)
	{
		ToLua.Push(L, ESettingMsgId.SETTING_UPDATE_CANINVITE_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SETTING_UPDATE_CANINVITE_GC(IntPtr L)
	{
		ToLua.Push(L, ESettingMsgId.SETTING_UPDATE_CANINVITE_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SETTING_SETCOMBOHEADPIC_CG(IntPtr L)
	{
		ToLua.Push(L, ESettingMsgId.SETTING_SETCOMBOHEADPIC_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SETTING_SETCOMBOHEADPIC_GC(IntPtr L)
	{
		ToLua.Push(L, ESettingMsgId.SETTING_SETCOMBOHEADPIC_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SETTING_SETCUSTOMHEADPIC_CG(IntPtr L)
	{
		ToLua.Push(L, ESettingMsgId.SETTING_SETCUSTOMHEADPIC_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SETTING_SETCUSTOMHEADPIC_GC(IntPtr L)
	{
		ToLua.Push(L, ESettingMsgId.SETTING_SETCUSTOMHEADPIC_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SETTING_SETDEFAULTHEADPIC_CG(IntPtr L)
	{
		ToLua.Push(L, ESettingMsgId.SETTING_SETDEFAULTHEADPIC_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SETTING_SETDEFAULTHEADPIC_GC(IntPtr L)
	{
		ToLua.Push(L, ESettingMsgId.SETTING_SETDEFAULTHEADPIC_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SETTING_UPDATE_PUSH_CG(IntPtr L)
	{
		ToLua.Push(L, ESettingMsgId.SETTING_UPDATE_PUSH_CG);
		return 1;
	}

	/// <summary>
	/// Reads argument 1 as a Lua number, where a non-number reads as 0, and truncates it to int. It
	/// then narrows the value to 16 bits before the enum cast, so 65537 becomes 1. No check is made
	/// that the result is a declared member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int b = (int)LuaDLL.lua_tonumber(L, 1);
		ESettingMsgId o = (ESettingMsgId)(ushort)b;
		ToLua.Push(L, o);
		return 1;
	}
}
