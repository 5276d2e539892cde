/*
 * Registers the EChatType enum with Lua as a table of eight named values, none of which can be
 * assigned. Each getter pushes one constant and reports one result. IntToEnum narrows a Lua number
 * through byte into the enum.
 */
using System;
using LuaInterface;

public class Belralor_Network_EChatTypeWrap
{
	public Belralor_Network_EChatTypeWrap()
	{
	}

	/// <summary>
	/// Member keys and getters are paired one for one. Passing null as the setter leaves each
	/// member without a way to assign it from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(Belralor.Network.EChatType));
		L.RegVar("CHAT_HALL", new LuaCSFunction(Belralor_Network_EChatTypeWrap.get_CHAT_HALL), null);
		L.RegVar("CHAT_ROOM", new LuaCSFunction(Belralor_Network_EChatTypeWrap.get_CHAT_ROOM), null);
		L.RegVar("CHAT_CLUB", new LuaCSFunction(Belralor_Network_EChatTypeWrap.get_CHAT_CLUB), null);
		L.RegVar("CHAT_TRADE", new LuaCSFunction(Belralor_Network_EChatTypeWrap.get_CHAT_TRADE), null);
		L.RegVar("CHAT_PRIVATE", new LuaCSFunction(Belralor_Network_EChatTypeWrap.get_CHAT_PRIVATE), null);
		L.RegVar("CHAT_ONE2ONE", new LuaCSFunction(Belralor_Network_EChatTypeWrap.get_CHAT_ONE2ONE), null);
		L.RegVar("CHAT_CLUB_FORBID", new LuaCSFunction(Belralor_Network_EChatTypeWrap.get_CHAT_CLUB_FORBID), null);
		L.RegVar("CHAT_ONE2ONE_TRADE", new LuaCSFunction(Belralor_Network_EChatTypeWrap.get_CHAT_ONE2ONE_TRADE), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(Belralor_Network_EChatTypeWrap.IntToEnum));
		L.EndEnum();
	}

	/// <summary>
	/// No arguments are read here. The single pushed value is what a script receives when it
	/// indexes CHAT_HALL.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_HALL(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatType.CHAT_HALL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_ROOM(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatType.CHAT_ROOM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_CLUB(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatType.CHAT_CLUB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_TRADE(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatType.CHAT_TRADE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_PRIVATE(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatType.CHAT_PRIVATE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_ONE2ONE(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatType.CHAT_ONE2ONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_CLUB_FORBID(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatType.CHAT_CLUB_FORBID);
		return 1;
	}

	/// <summary>
	/// This is the last registered member, and it follows the same push-one, return-one pattern as
	/// the others.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_ONE2ONE_TRADE(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatType.CHAT_ONE2ONE_TRADE);
		return 1;
	}

	/// <summary>
	/// lua_tonumber returns 0 for a non-number, and the cast to int drops any fraction, so 1.5
	/// gives 1. Casting through byte wraps values above 255, so 256 yields the same enum value as
	/// 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		Belralor.Network.EChatType o = (Belralor.Network.EChatType)((byte)num);
		ToLua.Push(L, o);
		return 1;
	}
}
