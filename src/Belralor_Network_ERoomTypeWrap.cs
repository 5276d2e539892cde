/*
 * Exposes the Belralor.Network.ERoomType enum to Lua scripts through ToLua. Register builds one
 * enum table holding eighteen read-only fields, each backed by a getter that pushes the matching
 * member, plus an IntToEnum function that turns a Lua number into an ERoomType. Every callback
 * here takes only the raw Lua state pointer, keeps no state of its own, and reports one value
 * pushed. Register must run against a LuaState before scripts can reach these names.
 */
using System;
using LuaInterface;

public class Belralor_Network_ERoomTypeWrap
{
	public static void Register(LuaState L)
	{
		// The enum table stays open until EndEnum, so all the RegVar and RegFunction calls below
		// must sit between these two calls.
		L.BeginEnum(typeof(Belralor.Network.ERoomType));
		// Each Lua-side name matches the C# member name exactly, and a null setter makes the field
		// read-only from Lua. Adding a member to ERoomType needs both a RegVar line here and a
		// getter below.
		L.RegVar("ROOM_TYPE_UNKNOWN", get_ROOM_TYPE_UNKNOWN, null);
		L.RegVar("ROOM_TYPE_UP", get_ROOM_TYPE_UP, null);
		L.RegVar("ROOM_TYPE_FRIENDSHIP", get_ROOM_TYPE_FRIENDSHIP, null);
		L.RegVar("ROOM_TYPE_OWL", get_ROOM_TYPE_OWL, null);
		L.RegVar("ROOM_TYPE_LIVEBROADCAST", get_ROOM_TYPE_LIVEBROADCAST, null);
		L.RegVar("ROOM_TYPE_EXPLAIN", get_ROOM_TYPE_EXPLAIN, null);
		L.RegVar("ROOM_TYPE_PLAYGO", get_ROOM_TYPE_PLAYGO, null);
		L.RegVar("ROOM_TYPE_REDIFFUSION", get_ROOM_TYPE_REDIFFUSION, null);
		L.RegVar("ROOM_TYPE_RACE", get_ROOM_TYPE_RACE, null);
		L.RegVar("ROOM_TYPE_ALLIANCE", get_ROOM_TYPE_ALLIANCE, null);
		L.RegVar("ROOM_TYPE_RENJU", get_ROOM_TYPE_RENJU, null);
		L.RegVar("ROOM_TYPE_LIVEBROADCAST_LINK", get_ROOM_TYPE_LIVEBROADCAST_LINK, null);
		L.RegVar("ROOM_TYPE_UP_HIGH_LINK", get_ROOM_TYPE_UP_HIGH_LINK, null);
		L.RegVar("ROOM_TYPE_EXPLAIN_LINK", get_ROOM_TYPE_EXPLAIN_LINK, null);
		L.RegVar("ROOM_TYPE_NEW_COMPETITION", get_ROOM_TYPE_NEW_COMPETITION, null);
		L.RegVar("ROOM_TYPE_SEARCH", get_ROOM_TYPE_SEARCH, null);
		L.RegVar("ROOM_TYPE_MINE", get_ROOM_TYPE_MINE, null);
		L.RegVar("ROOM_TYPE_ALL", get_ROOM_TYPE_ALL, null);
		// IntToEnum is registered on the same table as the fields, so Lua calls it through the
		// enum table alongside the member names.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	/// <summary>
	/// The attribute allows native Lua code to call this static method in ahead-of-time compiled
	/// builds, which is why every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_UNKNOWN(IntPtr L)
	{
		// The getter pushes the enum member itself rather than a number, and the return value 1 is
		// the count of values left for Lua.
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_UNKNOWN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_UP(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_UP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_FRIENDSHIP(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_FRIENDSHIP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_OWL(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_OWL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_LIVEBROADCAST(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_LIVEBROADCAST);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_EXPLAIN(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_EXPLAIN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_PLAYGO(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_PLAYGO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_REDIFFUSION(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_REDIFFUSION);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_RACE(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_RACE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_ALLIANCE(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_ALLIANCE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_RENJU(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_RENJU);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_LIVEBROADCAST_LINK(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_LIVEBROADCAST_LINK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_UP_HIGH_LINK(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_UP_HIGH_LINK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_EXPLAIN_LINK(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_EXPLAIN_LINK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_NEW_COMPETITION(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_NEW_COMPETITION);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_SEARCH(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_SEARCH);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_MINE(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_MINE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ROOM_TYPE_ALL(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.ERoomType.ROOM_TYPE_ALL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Only stack slot 1 is read, and any extra arguments are ignored. A non-number reads as 0,
		// and the cast drops the fraction toward zero, so -2.5 becomes -2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// Casting an int to an enum performs no range check, so values outside the named members
		// pass through unchanged as ERoomType.
		Belralor.Network.ERoomType o = (Belralor.Network.ERoomType)arg0;
		// The result is pushed back as an ERoomType, so Lua gets the same kind of value the field
		// getters return.
		ToLua.Push(L, o);
		return 1;
	}
}
