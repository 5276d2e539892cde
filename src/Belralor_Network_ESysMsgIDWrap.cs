/*
 * Exposes the ESysMsgID enum to Lua as a table holding one read-only member and an IntToEnum
 * converter. The converter narrows its number argument to 16 bits, so 65536 maps to value 0 and a
 * non-number argument also gives 0.
 */
using System;
using LuaInterface;
using UnityEngine;
using Belralor.Network;
public class Belralor_Network_ESysMsgIDWrap
{
	public Belralor_Network_ESysMsgIDWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(Belralor.Network.ESysMsgID));
		L.RegVar("SYS_IMPAWN_BROADCAST_GC", get_SYS_IMPAWN_BROADCAST_GC, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SYS_IMPAWN_BROADCAST_GC(IntPtr L)
	{
		ToLua.Push(L, ESysMsgID.SYS_IMPAWN_BROADCAST_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int b = (int)LuaDLL.lua_tonumber(L, 1);
		ESysMsgID o = (ESysMsgID)(ushort)b;
		ToLua.Push(L, o);
		return 1;
	}
}
