/*
 * Exposes OnlineTimeInfo to Lua as a record of three integer fields, Total, Today and Now, with a
 * no-argument constructor. Getters take the record from stack slot 1 and push the field as a Lua
 * integer. Setters take the record from slot 1 and the value from slot 2. Each field has its own
 * getter and setter pair, all registered in Register.
 */
using System;
using LuaInterface;

public class Belralor_Network_OnlineTimeInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.OnlineTimeInfo), typeof(System.Object));
		L.RegFunction("New", _CreateBelralor_Network_OnlineTimeInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so Lua can both read and assign info.Total
		// directly.
		L.RegVar("Total", get_Total, set_Total);
		L.RegVar("Today", get_Today, set_Today);
		L.RegVar("Now", get_Now, set_Now);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_OnlineTimeInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument passed to New raises a Lua error, and the fields start with whatever
			// values the default constructor gives them.
			if (count == 0)
			{
				Belralor.Network.OnlineTimeInfo obj = new Belralor.Network.OnlineTimeInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.OnlineTimeInfo.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Total(IntPtr L)
	{
		object o = null;

		try
		{
			// A nil slot 1 leaves o null, and the catch then reports an index-on-nil error naming
			// Total.
			o = ToLua.ToObject(L, 1);
			Belralor.Network.OnlineTimeInfo obj = (Belralor.Network.OnlineTimeInfo)o;
			System.Int32 ret = obj.Total;
			// Exactly one value is pushed, which the returned 1 reports to Lua.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Total on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Today(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.OnlineTimeInfo obj = (Belralor.Network.OnlineTimeInfo)o;
			System.Int32 ret = obj.Today;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Today on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Now(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.OnlineTimeInfo obj = (Belralor.Network.OnlineTimeInfo)o;
			System.Int32 ret = obj.Now;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Now on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Total(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.OnlineTimeInfo obj = (Belralor.Network.OnlineTimeInfo)o;
			// A non-number in slot 2 raises a Lua error, and a fraction is truncated, so 59.9
			// stores 59.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Total = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Total on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Today(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.OnlineTimeInfo obj = (Belralor.Network.OnlineTimeInfo)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Today = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Today on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Now(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.OnlineTimeInfo obj = (Belralor.Network.OnlineTimeInfo)o;
			// Truncation is toward zero here too, so a value such as -1.5 becomes -1.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Now = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Now on a nil value" : e.Message);
		}
	}
}
