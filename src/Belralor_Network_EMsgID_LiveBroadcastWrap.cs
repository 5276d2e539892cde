/*
 * Exposes the C# enum Belralor.Network.EMsgID_LiveBroadcast to Lua through ToLua, so Lua scripts
 * can read its members by name and turn numbers into values of the enum. Register runs once
 * against a LuaState and opens an enum table. It binds each member name to a static getter with no
 * setter, adds IntToEnum, and closes the table. Each getter, and IntToEnum, is a native-callable
 * function that pushes one enum value onto the Lua stack and reports one result.
 */
using System;
using LuaInterface;

public class Belralor_Network_EMsgID_LiveBroadcastWrap
{
	/// <summary>
	/// Must run while the LuaState is set up, before any Lua code reads these names; every RegVar
	/// and RegFunction call has to sit between BeginEnum and EndEnum so it lands in the enum's
	/// table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the table for this enum type; the RegVar and RegFunction calls below attach to it
		// until EndEnum closes it.
		L.BeginEnum(typeof(Belralor.Network.EMsgID_LiveBroadcast));
		// Passing null as the setter makes each entry read-only from Lua, so a script can read
		// LIVEBROADCAST_CREATROOM_CG but has no setter bound for assigning to it.
		L.RegVar("LIVEBROADCAST_CREATROOM_CG", get_LIVEBROADCAST_CREATROOM_CG, null);
		L.RegVar("LIVEBROADCAST_CREATROOM_GC", get_LIVEBROADCAST_CREATROOM_GC, null);
		L.RegVar("LIVEBROADCAST_NEWEXPONENT_CG", get_LIVEBROADCAST_NEWEXPONENT_CG, null);
		L.RegVar("LIVEBROADCAST_NEWEXPONENT_GC", get_LIVEBROADCAST_NEWEXPONENT_GC, null);
		L.RegVar("LIVEBROADCAST_ROOMINFO_GC", get_LIVEBROADCAST_ROOMINFO_GC, null);
		L.RegVar("LIVEBROADCAST_EXPONENTINFO_GC", get_LIVEBROADCAST_EXPONENTINFO_GC, null);
		L.RegVar("LIVEBROADCAST_EXPLAININFO_GC", get_LIVEBROADCAST_EXPLAININFO_GC, null);
		L.RegVar("LIVEBROADCAST_CHANGECHARTINFO_GC", get_LIVEBROADCAST_CHANGECHARTINFO_GC, null);
		L.RegVar("LIVEBROADCAST_PLAYMOVE_CG", get_LIVEBROADCAST_PLAYMOVE_CG, null);
		L.RegVar("LIVEBROADCAST_PLAYMOVE_GC", get_LIVEBROADCAST_PLAYMOVE_GC, null);
		L.RegVar("LIVEBROADCAST_EXPLAIN_CG", get_LIVEBROADCAST_EXPLAIN_CG, null);
		L.RegVar("LIVEBROADCAST_EXPLAIN_GC", get_LIVEBROADCAST_EXPLAIN_GC, null);
		L.RegVar("LIVEBROADCAST_COMMIT_CHANGECHART_CG", get_LIVEBROADCAST_COMMIT_CHANGECHART_CG, null);
		L.RegVar("LIVEBROADCAST_COMMIT_CHANGECHART_GC", get_LIVEBROADCAST_COMMIT_CHANGECHART_GC, null);
		L.RegVar("LIVEBROADCAST_UNDOMOVE_CG", get_LIVEBROADCAST_UNDOMOVE_CG, null);
		L.RegVar("LIVEBROADCAST_UNDOMOVE_GC", get_LIVEBROADCAST_UNDOMOVE_GC, null);
		L.RegVar("LIVEBROADCAST_SYSTEM_MESSAGE_CG", get_LIVEBROADCAST_SYSTEM_MESSAGE_CG, null);
		L.RegVar("LIVEBROADCAST_SYSTEM_MESSAGE_GC", get_LIVEBROADCAST_SYSTEM_MESSAGE_GC, null);
		L.RegVar("LIVEBROADCAST_SYSTEM_OVER_CG", get_LIVEBROADCAST_SYSTEM_OVER_CG, null);
		L.RegVar("LIVEBROADCAST_SYSTEM_OVER_GC", get_LIVEBROADCAST_SYSTEM_OVER_GC, null);
		L.RegVar("LIVEBROADCAST_MAINEXPONENT_INFO_GC", get_LIVEBROADCAST_MAINEXPONENT_INFO_GC, null);
		L.RegVar("LIVEBROADCAST_RESTART_CG", get_LIVEBROADCAST_RESTART_CG, null);
		L.RegVar("LIVEBROADCAST_RESTART_GC", get_LIVEBROADCAST_RESTART_GC, null);
		L.RegVar("LIVEBROADCAST_UPDATEINFO_CG", get_LIVEBROADCAST_UPDATEINFO_CG, null);
		L.RegVar("LIVEBROADCAST_UPDATEINFO_GC", get_LIVEBROADCAST_UPDATEINFO_GC, null);
		// The key is a plain string, so a digit after the prefix is fine; Lua reaches it as an
		// ordinary field because the name starts with a letter.
		L.RegVar("LIVEBROADCAST_37ROOMINFO_GC", get_LIVEBROADCAST_37ROOMINFO_GC, null);
		// Adds a function next to the read-only values, letting Lua turn a raw number into this
		// enum type.
		L.RegFunction("IntToEnum", IntToEnum);
		// Closes the table opened by BeginEnum; registrations made after this point would not
		// belong to the enum.
		L.EndEnum();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method as a LuaCSFunction under ahead-of-time
	/// compilation, where managed methods cannot otherwise be used as native callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_CREATROOM_CG(System.IntPtr L)
	{
		// Pushes the enum value itself rather than a bare integer, so Lua receives it as this enum
		// type.
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_CREATROOM_CG);
		// A LuaCSFunction returns the count of values it left on the stack; 1 means the single
		// value just pushed is the result.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_CREATROOM_GC(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_CREATROOM_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_NEWEXPONENT_CG(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_NEWEXPONENT_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_NEWEXPONENT_GC(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_NEWEXPONENT_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_ROOMINFO_GC(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_ROOMINFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_EXPONENTINFO_GC(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_EXPONENTINFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_EXPLAININFO_GC(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_EXPLAININFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_CHANGECHARTINFO_GC(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_CHANGECHARTINFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_PLAYMOVE_CG(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_PLAYMOVE_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_PLAYMOVE_GC(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_PLAYMOVE_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_EXPLAIN_CG(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_EXPLAIN_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_EXPLAIN_GC(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_EXPLAIN_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_COMMIT_CHANGECHART_CG(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_COMMIT_CHANGECHART_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_COMMIT_CHANGECHART_GC(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_COMMIT_CHANGECHART_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_UNDOMOVE_CG(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_UNDOMOVE_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_UNDOMOVE_GC(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_UNDOMOVE_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_SYSTEM_MESSAGE_CG(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_SYSTEM_MESSAGE_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_SYSTEM_MESSAGE_GC(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_SYSTEM_MESSAGE_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_SYSTEM_OVER_CG(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_SYSTEM_OVER_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_SYSTEM_OVER_GC(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_SYSTEM_OVER_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_MAINEXPONENT_INFO_GC(System.IntPtr L)
	{
		// Same pattern as every getter here: push one fixed member and return 1; a new member
		// needs both a getter like this and a RegVar line in Register.
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_MAINEXPONENT_INFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_RESTART_CG(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_RESTART_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_RESTART_GC(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_RESTART_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_UPDATEINFO_CG(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_UPDATEINFO_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_UPDATEINFO_GC(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_UPDATEINFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LIVEBROADCAST_37ROOMINFO_GC(System.IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_LiveBroadcast.LIVEBROADCAST_37ROOMINFO_GC);
		return 1;
	}

	/// <summary>
	/// Lua calls this with a number as its first argument and gets back the enum value that has
	/// that underlying integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Reads stack slot 1 as a Lua number, a double, and the cast truncates toward zero: 3.9
		// becomes 3 and -2.5 becomes -2. If slot 1 holds something Lua cannot read as a number,
		// lua_tonumber yields 0, so the result is the value whose integer is 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# cast to an enum does not check range, so an integer that matches no named member
		// still yields a value of this type.
		Belralor.Network.EMsgID_LiveBroadcast o = (Belralor.Network.EMsgID_LiveBroadcast)arg0;
		// Pushed the same way as the getters, so Lua cannot tell this result apart from reading
		// the named field that has the same integer.
		ToLua.Push(L, o);
		// One result is left on the stack: the enum value just pushed.
		return 1;
	}
}
