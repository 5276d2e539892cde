/*
 * Exposes the Belralor.Network.EPlayerRank enum to Lua scripts through ToLua. Register opens an
 * enum table, binds eleven read-only fields and an IntToEnum conversion function, then closes the
 * table. Each getter and IntToEnum is a static callback that the Lua runtime calls with its state
 * pointer; each pushes one enum value and reports one result.
 */
using System;
using LuaInterface;

public class Belralor_Network_EPlayerRankWrap
{
	public static void Register(LuaState L)
	{
		// BeginEnum must come before every RegVar and RegFunction call, and EndEnum after them,
		// because those registrations attach to the table it opens.
		L.BeginEnum(typeof(Belralor.Network.EPlayerRank));
		// A null setter makes each field read-only from Lua, so scripts can read ranks but not
		// reassign them.
		L.RegVar("USER_NORMAL", get_USER_NORMAL, null);
		L.RegVar("USER_FORTUNE", get_USER_FORTUNE, null);
		L.RegVar("USER_POPSTAR", get_USER_POPSTAR, null);
		L.RegVar("USER_HOTMAN", get_USER_HOTMAN, null);
		L.RegVar("USER_PROFESSOR", get_USER_PROFESSOR, null);
		L.RegVar("USER_LIMIT_GM", get_USER_LIMIT_GM, null);
		L.RegVar("USER_FRESHMAN_GM", get_USER_FRESHMAN_GM, null);
		L.RegVar("USER_SOPHOMORE_GM", get_USER_SOPHOMORE_GM, null);
		L.RegVar("USER_JUNIOR_GM", get_USER_JUNIOR_GM, null);
		L.RegVar("USER_SENIOR_GM", get_USER_SENIOR_GM, null);
		L.RegVar("USER_SUPERADMIN", get_USER_SUPERADMIN, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method in ahead-of-time compiled builds.
	/// Returning 1 tells Lua that one value was pushed onto its stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_USER_NORMAL(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EPlayerRank.USER_NORMAL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_USER_FORTUNE(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EPlayerRank.USER_FORTUNE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_USER_POPSTAR(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EPlayerRank.USER_POPSTAR);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_USER_HOTMAN(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EPlayerRank.USER_HOTMAN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_USER_PROFESSOR(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EPlayerRank.USER_PROFESSOR);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_USER_LIMIT_GM(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EPlayerRank.USER_LIMIT_GM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_USER_FRESHMAN_GM(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EPlayerRank.USER_FRESHMAN_GM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_USER_SOPHOMORE_GM(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EPlayerRank.USER_SOPHOMORE_GM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_USER_JUNIOR_GM(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EPlayerRank.USER_JUNIOR_GM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_USER_SENIOR_GM(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EPlayerRank.USER_SENIOR_GM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_USER_SUPERADMIN(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EPlayerRank.USER_SUPERADMIN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double and gives 0 for a non-number. The int cast
		// truncates toward zero, so 3.9 becomes 3.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast checks nothing, so an integer with no named member still comes back as an
		// EPlayerRank value.
		Belralor.Network.EPlayerRank o = (Belralor.Network.EPlayerRank)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
