/*
 * Exposes the PlayerOnlineSystem.PlayerType enum to Lua. Register opens an enum table in which the
 * three members are read-only fields, each backed by a getter that pushes its value. IntToEnum
 * turns a Lua number into the enum.
 */
using System;
using LuaInterface;

public class PlayerOnlineSystem_PlayerTypeWrap
{
	public PlayerOnlineSystem_PlayerTypeWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(PlayerOnlineSystem.PlayerType));
		// The null setter leaves the field read-only from Lua.
		L.RegVar("Friends", new LuaCSFunction(PlayerOnlineSystem_PlayerTypeWrap.get_Friends), null);
		L.RegVar("BlackList", new LuaCSFunction(PlayerOnlineSystem_PlayerTypeWrap.get_BlackList), null);
		L.RegVar("Appoint", new LuaCSFunction(PlayerOnlineSystem_PlayerTypeWrap.get_Appoint), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(PlayerOnlineSystem_PlayerTypeWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Friends(IntPtr L)
	{
		ToLua.Push(L, PlayerOnlineSystem.PlayerType.Friends);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BlackList(IntPtr L)
	{
		ToLua.Push(L, PlayerOnlineSystem.PlayerType.BlackList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Appoint(IntPtr L)
	{
		ToLua.Push(L, PlayerOnlineSystem.PlayerType.Appoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The cast drops any fraction, so 2.7 becomes 2. The result is not checked against the
		// named members, so any int comes back as a PlayerType.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		PlayerOnlineSystem.PlayerType o = (PlayerOnlineSystem.PlayerType)num;
		ToLua.Push(L, o);
		return 1;
	}
}
