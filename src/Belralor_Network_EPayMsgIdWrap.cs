/*
 * Exposes the EPayMsgId enum to Lua in the same way as the EMsgType wrapper: Register builds an
 * enum table with one getter per member plus IntToEnum, and each getter pushes its value and
 * reports one result.
 */
using System;
using LuaInterface;
using Belralor.Network;

public class Belralor_Network_EPayMsgIdWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(EPayMsgId));
		L.RegVar("PAYMENT_HISTORY_CG", new LuaCSFunction(Belralor_Network_EPayMsgIdWrap.get_PAYMENT_HISTORY_CG), null);
		L.RegVar("PAYMENT_HISTORY_GC", new LuaCSFunction(Belralor_Network_EPayMsgIdWrap.get_PAYMENT_HISTORY_GC), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(Belralor_Network_EPayMsgIdWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PAYMENT_HISTORY_CG(IntPtr L)
	{
		ToLua.Push(L, EPayMsgId.PAYMENT_HISTORY_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PAYMENT_HISTORY_GC(IntPtr L)
	{
		ToLua.Push(L, EPayMsgId.PAYMENT_HISTORY_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		// The ushort cast keeps the low 16 bits, so 65537 becomes 1 before the value is read as
		// EPayMsgId.
		EPayMsgId o = (EPayMsgId)((ushort)num);
		ToLua.Push(L, o);
		return 1;
	}
}
