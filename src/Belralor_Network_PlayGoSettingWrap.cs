/*
 * Exposes Belralor.Network.PlayGoSetting to Lua with a no-argument New, __tostring and two fields,
 * timeSetting and baseSetting, whose values are bound objects rather than numbers. Getters push
 * the field's object into Lua, and setters accept only a value of the declared type from stack
 * slot 2.
 */
using System;
using Belralor.Network;
using LuaInterface;

public class Belralor_Network_PlayGoSettingWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.PlayGoSetting), typeof(System.Object), null);
		L.RegFunction("New", _CreateBelralor_Network_PlayGoSetting);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("timeSetting", get_timeSetting, set_timeSetting);
		L.RegVar("baseSetting", get_baseSetting, set_baseSetting);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_PlayGoSetting(IntPtr L)
	{
		try
		{
			// Only a call with zero arguments constructs an object; New(x) raises the
			// invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.PlayGoSetting obj = new Belralor.Network.PlayGoSetting();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.PlayGoSetting.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_timeSetting(IntPtr L)
	{
		// Declared outside the try so the catch can tell a nil receiver apart from other failures.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoSetting obj = (Belralor.Network.PlayGoSetting)o;
			Belralor.Network.TimeSetting ret = obj.timeSetting;
			// PushObject hands Lua an object handle for the field's current value rather than a
			// number.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index timeSetting on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_baseSetting(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoSetting obj = (Belralor.Network.PlayGoSetting)o;
			Belralor.Network.BaseSetting ret = obj.baseSetting;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index baseSetting on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_timeSetting(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoSetting obj = (Belralor.Network.PlayGoSetting)o;
			// CheckObject verifies that slot 2 holds a TimeSetting and raises a Lua error
			// otherwise, so assigning a number or a PlayGoSetting here fails before the field
			// changes.
			Belralor.Network.TimeSetting arg0 = (Belralor.Network.TimeSetting)ToLua.CheckObject(L, 2, typeof(Belralor.Network.TimeSetting));
			obj.timeSetting = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index timeSetting on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_baseSetting(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoSetting obj = (Belralor.Network.PlayGoSetting)o;
			// Same type check as in set_timeSetting, this time against BaseSetting.
			Belralor.Network.BaseSetting arg0 = (Belralor.Network.BaseSetting)ToLua.CheckObject(L, 2, typeof(Belralor.Network.BaseSetting));
			obj.baseSetting = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index baseSetting on a nil value" : e.Message);
		}
	}
}
