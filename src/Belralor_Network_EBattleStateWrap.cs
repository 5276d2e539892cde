/*
 * Publishes the EBattleState enum to Lua as a table of eleven named members plus an IntToEnum
 * converter. Register binds each name to a getter that pushes that enum value. The getters read no
 * arguments and each returns one result. No member has a setter, so scripts can read these values
 * but cannot assign to them. IntToEnum goes the other way and turns a plain Lua number back into
 * the enum.
 */
using System;
using LuaInterface;

public class Belralor_Network_EBattleStateWrap
{
	public Belralor_Network_EBattleStateWrap()
	{
	}

	/// <summary>
	/// BeginEnum and EndEnum bracket every member registration. Passing null as the setter on each
	/// RegVar leaves the member with nothing bound for assignment from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(Belralor.Network.EBattleState));
		// Each string is the key scripts use, and it is paired with its own getter below. When a
		// member is added or renamed, the string and the getter must be changed together, or the
		// name will return the wrong value.
		L.RegVar("PLAYGO_PROCESS_FORECAST", new LuaCSFunction(Belralor_Network_EBattleStateWrap.get_PLAYGO_PROCESS_FORECAST), null);
		L.RegVar("PLAYGO_PROCESS_FUSEKI", new LuaCSFunction(Belralor_Network_EBattleStateWrap.get_PLAYGO_PROCESS_FUSEKI), null);
		L.RegVar("PLAYGO_PROCESS_JOBAN", new LuaCSFunction(Belralor_Network_EBattleStateWrap.get_PLAYGO_PROCESS_JOBAN), null);
		L.RegVar("PLAYGO_PROCESS_CHUBAN", new LuaCSFunction(Belralor_Network_EBattleStateWrap.get_PLAYGO_PROCESS_CHUBAN), null);
		L.RegVar("PLAYGO_PROCESS_YOSE", new LuaCSFunction(Belralor_Network_EBattleStateWrap.get_PLAYGO_PROCESS_YOSE), null);
		L.RegVar("PLAYGO_PROCESS_SHUBAN", new LuaCSFunction(Belralor_Network_EBattleStateWrap.get_PLAYGO_PROCESS_SHUBAN), null);
		L.RegVar("PLAYGO_PROCESS_OVER", new LuaCSFunction(Belralor_Network_EBattleStateWrap.get_PLAYGO_PROCESS_OVER), null);
		L.RegVar("PLAYGO_PROCESS_PLAYING", new LuaCSFunction(Belralor_Network_EBattleStateWrap.get_PLAYGO_PROCESS_PLAYING), null);
		L.RegVar("PLAYGO_PROCESS_REPLAY", new LuaCSFunction(Belralor_Network_EBattleStateWrap.get_PLAYGO_PROCESS_REPLAY), null);
		L.RegVar("PLAYGO_PROCESS_READY", new LuaCSFunction(Belralor_Network_EBattleStateWrap.get_PLAYGO_PROCESS_READY), null);
		L.RegVar("PLAYGO_PROCESS_ADJOURNMENT", new LuaCSFunction(Belralor_Network_EBattleStateWrap.get_PLAYGO_PROCESS_ADJOURNMENT), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(Belralor_Network_EBattleStateWrap.IntToEnum));
		L.EndEnum();
	}

	/// <summary>
	/// Every getter here has the same shape: push one constant and return 1 so Lua takes it as the
	/// single result. None of them catches exceptions.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PLAYGO_PROCESS_FORECAST(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EBattleState.PLAYGO_PROCESS_FORECAST);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PLAYGO_PROCESS_FUSEKI(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EBattleState.PLAYGO_PROCESS_FUSEKI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PLAYGO_PROCESS_JOBAN(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EBattleState.PLAYGO_PROCESS_JOBAN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PLAYGO_PROCESS_CHUBAN(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EBattleState.PLAYGO_PROCESS_CHUBAN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PLAYGO_PROCESS_YOSE(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EBattleState.PLAYGO_PROCESS_YOSE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PLAYGO_PROCESS_SHUBAN(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EBattleState.PLAYGO_PROCESS_SHUBAN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PLAYGO_PROCESS_OVER(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EBattleState.PLAYGO_PROCESS_OVER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PLAYGO_PROCESS_PLAYING(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EBattleState.PLAYGO_PROCESS_PLAYING);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PLAYGO_PROCESS_REPLAY(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EBattleState.PLAYGO_PROCESS_REPLAY);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PLAYGO_PROCESS_READY(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EBattleState.PLAYGO_PROCESS_READY);
		return 1;
	}

	/// <summary>
	/// This is the last registered member, and like the others it ignores any arguments passed to
	/// it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PLAYGO_PROCESS_ADJOURNMENT(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EBattleState.PLAYGO_PROCESS_ADJOURNMENT);
		return 1;
	}

	/// <summary>
	/// The number in slot 1 is read with lua_tonumber, which yields 0 when the value is not
	/// numeric. The cast to int drops any fraction, so 2.9 becomes 2. The cast through byte then
	/// wraps values above 255, so 258 becomes 2. A number that matches no declared member is still
	/// pushed as an EBattleState value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		Belralor.Network.EBattleState o = (Belralor.Network.EBattleState)((byte)num);
		ToLua.Push(L, o);
		return 1;
	}
}
