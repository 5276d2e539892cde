/*
 * Publishes the AdjournmentResult enum to Lua as a table of four read-only members, each produced
 * by a getter callback. IntToEnum turns a plain Lua number back into the enum.
 */
using System;
using Belralor.Network;
using LuaInterface;

public class Belralor_Network_AdjournmentResultWrap
{
	/// <summary>
	/// Every RegVar passes a null setter, so scripts can compare against these values but cannot
	/// assign them.
	/// </summary>
	public static void Register(LuaState L)
	{
		// register Belralor.Network.AdjournmentResult
		L.BeginEnum(typeof(AdjournmentResult));
		L.RegVar("ADJOURNMENT_SUCCESS", new LuaCSFunction(Belralor_Network_AdjournmentResultWrap.get_ADJOURNMENT_SUCCESS), null);
		L.RegVar("ADJOURNMENT_NOT_ENOUGH_STEP", new LuaCSFunction(Belralor_Network_AdjournmentResultWrap.get_ADJOURNMENT_NOT_ENOUGH_STEP), null);
		L.RegVar("ADJOURNMENT_NOT_ENOUGH_MONEY", new LuaCSFunction(Belralor_Network_AdjournmentResultWrap.get_ADJOURNMENT_NOT_ENOUGH_MONEY), null);
		L.RegVar("ADJOURNMENT_ONCE", new LuaCSFunction(Belralor_Network_AdjournmentResultWrap.get_ADJOURNMENT_ONCE), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(Belralor_Network_AdjournmentResultWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ADJOURNMENT_SUCCESS(IntPtr L)
	{
		ToLua.Push(L, AdjournmentResult.ADJOURNMENT_SUCCESS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ADJOURNMENT_NOT_ENOUGH_STEP(IntPtr L)
	{
		ToLua.Push(L, AdjournmentResult.ADJOURNMENT_NOT_ENOUGH_STEP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ADJOURNMENT_NOT_ENOUGH_MONEY(IntPtr L)
	{
		ToLua.Push(L, AdjournmentResult.ADJOURNMENT_NOT_ENOUGH_MONEY);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ADJOURNMENT_ONCE(IntPtr L)
	{
		ToLua.Push(L, AdjournmentResult.ADJOURNMENT_ONCE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber does not check its argument: a non-numeric value becomes 0, and 2.7 becomes
		// 2. The enum cast accepts any int, so IntToEnum(99) returns a value with no named member
		// instead of failing, and no try block guards this callback.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		AdjournmentResult o = (AdjournmentResult)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
