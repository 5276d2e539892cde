/*
 * Exposes MainPlayer (a [CustomLuaClass]) to Lua scripts: the shared instance, the logged-in
 * player's PlayerInfo, whose own wrap gives its fields, and the payment and bet history requests
 * with the getters that read their replies. Any failure becomes a Lua error instead of escaping
 * into native code.
 */
using System;
using LuaInterface;

public class MainPlayerWrap
{
	/// <summary>
	/// Called with the Lua state during binding; BeginClass and EndClass bracket the registrations,
	/// so every RegFunction and RegVar between them lands on the MainPlayer table, under the string
	/// given rather than the C# method name.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MainPlayer), typeof(System.Object));
		L.RegFunction("PayMessageGetPayinfoAll", new LuaCSFunction(PayMessageGetPayinfoAll));
		L.RegFunction("BetMessageGetBetinfoAll", new LuaCSFunction(BetMessageGetBetinfoAll));
		L.RegFunction("GetBetPayinfoCount", new LuaCSFunction(GetBetPayinfoCount));
		L.RegFunction("GetPayinfo", new LuaCSFunction(GetPayinfo));
		L.RegFunction("GetImpawninfo", new LuaCSFunction(GetImpawninfo));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Passing null as the setter registers Instance and PlayerInfo with getters only, so Lua
		// can read them but not assign them.
		L.RegVar("Instance", new LuaCSFunction(get_Instance), null);
		L.RegVar("PlayerInfo", new LuaCSFunction(get_PlayerInfo), null);
		L.EndClass();
	}

	/// <summary>
	/// Each callback returns the number of values it leaves on the Lua stack: 1 for getters and
	/// value-returning methods, 0 for the request methods.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, MainPlayer.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerInfo(IntPtr L)
	{
		// Declared outside the try so the catch can tell a nil receiver from other failures.
		object o = null;

		try
		{
			// ToObject does no type check, unlike CheckObject; with a nil receiver o is null, the
			// cast gives null, and reading PlayerInfo throws, which the catch turns into the
			// index-on-nil message.
			o = ToLua.ToObject(L, 1);
			MainPlayer obj = (MainPlayer)o;
			ToLua.PushObject(L, obj.PlayerInfo);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlayerInfo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PayMessageGetPayinfoAll(IntPtr L)
	{
		try
		{
			// Two arguments because Lua calls it with colon syntax: the instance at index 1 and
			// the id at index 2.
			ToLua.CheckArgsCount(L, 2);
			MainPlayer obj = (MainPlayer)ToLua.CheckObject(L, 1, typeof(MainPlayer));
			// The id is read with tolua_checkuint64 rather than checknumber, keeping its full
			// unsigned 64-bit range.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.PayMessageGetPayinfoAll(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BetMessageGetBetinfoAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainPlayer obj = (MainPlayer)ToLua.CheckObject(L, 1, typeof(MainPlayer));
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.BetMessageGetBetinfoAll(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBetPayinfoCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainPlayer obj = (MainPlayer)ToLua.CheckObject(L, 1, typeof(MainPlayer));
			// The cast truncates toward zero, so an index of 2.7 passed from Lua becomes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			LuaDLL.lua_pushinteger(L, obj.GetBetPayinfoCount(arg0));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPayinfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainPlayer obj = (MainPlayer)ToLua.CheckObject(L, 1, typeof(MainPlayer));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ToLua.PushObject(L, obj.GetPayinfo(arg0));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetImpawninfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainPlayer obj = (MainPlayer)ToLua.CheckObject(L, 1, typeof(MainPlayer));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ToLua.PushObject(L, obj.GetImpawninfo(arg0));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
