/*
 * Exposes the Belralor.Network.ESaleMsgId enum to Lua scripts through ToLua. Register creates an
 * enum table with eleven read-only fields and an IntToEnum function. Each getter is a static
 * callback that pushes one enum member. IntToEnum converts a Lua number into an ESaleMsgId the
 * same way.
 */
using System;
using LuaInterface;

public class Belralor_Network_ESaleMsgIdWrap
{
	public static void Register(LuaState L)
	{
		// Every RegVar and RegFunction call has to fall between BeginEnum and EndEnum, because
		// they add entries to the table that BeginEnum opens.
		L.BeginEnum(typeof(Belralor.Network.ESaleMsgId));
		// Setters are null, so Lua can read these message ids but cannot assign to them.
		L.RegVar("SALE_NEWSALE_CG", get_SALE_NEWSALE_CG, null);
		L.RegVar("SALE_NEWSALE_GC", get_SALE_NEWSALE_GC, null);
		L.RegVar("SALE_CANCELSALE_CG", get_SALE_CANCELSALE_CG, null);
		L.RegVar("SALE_CANCELSALE_GC", get_SALE_CANCELSALE_GC, null);
		L.RegVar("SALE_BUY_CG", get_SALE_BUY_CG, null);
		L.RegVar("SALE_BUY_GC", get_SALE_BUY_GC, null);
		L.RegVar("SALE_UPDATESALE_GC", get_SALE_UPDATESALE_GC, null);
		L.RegVar("SALE_GETALLSALE_CG", get_SALE_GETALLSALE_CG, null);
		L.RegVar("SALE_GETALLSALE_GC", get_SALE_GETALLSALE_GC, null);
		L.RegVar("SALE_USERSALETOSYSTEM_CG", get_SALE_USERSALETOSYSTEM_CG, null);
		L.RegVar("SALE_USERSALETOSYSTEM_GC", get_SALE_USERSALETOSYSTEM_GC, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	/// <summary>
	/// The attribute allows native Lua code to call this static method in ahead-of-time compiled
	/// builds. The return value 1 is the count of values pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SALE_NEWSALE_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ESaleMsgId.SALE_NEWSALE_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SALE_NEWSALE_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ESaleMsgId.SALE_NEWSALE_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SALE_CANCELSALE_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ESaleMsgId.SALE_CANCELSALE_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SALE_CANCELSALE_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ESaleMsgId.SALE_CANCELSALE_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SALE_BUY_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ESaleMsgId.SALE_BUY_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SALE_BUY_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ESaleMsgId.SALE_BUY_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SALE_UPDATESALE_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ESaleMsgId.SALE_UPDATESALE_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SALE_GETALLSALE_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ESaleMsgId.SALE_GETALLSALE_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SALE_GETALLSALE_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ESaleMsgId.SALE_GETALLSALE_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SALE_USERSALETOSYSTEM_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ESaleMsgId.SALE_USERSALETOSYSTEM_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SALE_USERSALETOSYSTEM_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ESaleMsgId.SALE_USERSALETOSYSTEM_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read as a double, and a non-number yields 0. The int cast then truncates,
		// so 7.8 becomes 7.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast accepts any integer, so the result may match none of the eleven named
		// members.
		Belralor.Network.ESaleMsgId o = (Belralor.Network.ESaleMsgId)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
