/*
 * Exposes the PacketType enum to Lua through the ToLua binding layer. Register opens an enum
 * table, attaches one read-only getter for each named value plus an IntToEnum converter, then
 * closes it. Each callback pushes its result and returns how many values it pushed.
 */
using System;
using LuaInterface;
using Belralor.Network;

public class Belralor_Network_PacketTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(PacketType));
		// Passing null as the setter makes each value read-only from Lua.
		L.RegVar("Connected", get_Connected, null);
		L.RegVar("Message", get_Message, null);
		L.RegVar("Disconnected", get_Disconnected, null);
		L.RegVar("Logout", get_Logout, null);
		L.RegVar("Error", get_Error, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Connected(IntPtr L)
	{
		ToLua.Push(L, PacketType.Connected);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Message(IntPtr L)
	{
		ToLua.Push(L, PacketType.Message);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Disconnected(IntPtr L)
	{
		ToLua.Push(L, PacketType.Disconnected);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Logout(IntPtr L)
	{
		ToLua.Push(L, PacketType.Logout);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Error(IntPtr L)
	{
		ToLua.Push(L, PacketType.Error);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-numeric argument, and the int cast truncates toward
		// zero, so 2.9 becomes 2. The enum cast accepts any int, including ones with no named
		// member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		PacketType o = (PacketType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
