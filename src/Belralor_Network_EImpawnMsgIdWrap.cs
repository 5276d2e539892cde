/*
 * Exposes the Belralor.Network.EImpawnMsgID enum to Lua through ToLua. Register opens an enum
 * table for that type, binds each named member to a getter callback, adds an IntToEnum conversion
 * function and then closes the table. Each getter is a static callback that pushes one fixed enum
 * value onto the Lua stack of the state pointer L and reports one result. IntToEnum goes the other
 * way and turns a Lua number into the enum. Register has to run against a LuaState before Lua code
 * can read any of these members.
 */
using LuaInterface;

public class Belralor_Network_EImpawnMsgIDWrap
{
	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be handed to native Lua as a
	/// LuaCSFunction. The returned 1 tells Lua that one value was pushed as the call's result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IMPAWN_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EImpawnMsgID.IMPAWN_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IMPAWN_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EImpawnMsgID.IMPAWN_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IMPAWN_TOTALINFO_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EImpawnMsgID.IMPAWN_TOTALINFO_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IMPAWN_TOTALINFO_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EImpawnMsgID.IMPAWN_TOTALINFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IMPAWN_VIEW_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EImpawnMsgID.IMPAWN_VIEW_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IMPAWN_VIEW_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EImpawnMsgID.IMPAWN_VIEW_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IMPAWN_FAIL_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EImpawnMsgID.IMPAWN_FAIL_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IMPAWN_VIEW_PLAYER_DETAIL_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EImpawnMsgID.IMPAWN_VIEW_PLAYER_DETAIL_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IMPAWN_VIEW_PLAYER_DETAIL_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EImpawnMsgID.IMPAWN_VIEW_PLAYER_DETAIL_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IMPAWN_CROSS_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EImpawnMsgID.IMPAWN_CROSS_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IMPAWN_SECTION_RESULT_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EImpawnMsgID.IMPAWN_SECTION_RESULT_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IMPAWN_STAT23_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EImpawnMsgID.IMPAWN_STAT23_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Reads argument 1 as a Lua number and truncates it toward zero, so 3.9 becomes 3 and -2.5
		// becomes -2. The enum cast accepts any int, including values that name no member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Belralor.Network.EImpawnMsgID o = (Belralor.Network.EImpawnMsgID)arg0;
		ToLua.Push(L, o);
		return 1;
	}

	public static void Register(LuaState L)
	{
		// BeginEnum and EndEnum bracket the registrations, so every RegVar and RegFunction between
		// them lands on this enum's table. The null third argument passes no setter.
		L.BeginEnum(typeof(Belralor.Network.EImpawnMsgID));
		L.RegVar("IMPAWN_CG", get_IMPAWN_CG, null);
		L.RegVar("IMPAWN_GC", get_IMPAWN_GC, null);
		L.RegVar("IMPAWN_TOTALINFO_CG", get_IMPAWN_TOTALINFO_CG, null);
		L.RegVar("IMPAWN_TOTALINFO_GC", get_IMPAWN_TOTALINFO_GC, null);
		L.RegVar("IMPAWN_VIEW_CG", get_IMPAWN_VIEW_CG, null);
		L.RegVar("IMPAWN_VIEW_GC", get_IMPAWN_VIEW_GC, null);
		L.RegVar("IMPAWN_FAIL_GC", get_IMPAWN_FAIL_GC, null);
		L.RegVar("IMPAWN_VIEW_PLAYER_DETAIL_CG", get_IMPAWN_VIEW_PLAYER_DETAIL_CG, null);
		L.RegVar("IMPAWN_VIEW_PLAYER_DETAIL_GC", get_IMPAWN_VIEW_PLAYER_DETAIL_GC, null);
		L.RegVar("IMPAWN_CROSS_GC", get_IMPAWN_CROSS_GC, null);
		L.RegVar("IMPAWN_SECTION_RESULT_GC", get_IMPAWN_SECTION_RESULT_GC, null);
		L.RegVar("IMPAWN_STAT23_GC", get_IMPAWN_STAT23_GC, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}
}
