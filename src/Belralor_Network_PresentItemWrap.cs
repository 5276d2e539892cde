/*
 * Exposes PresentItem to Lua as a class with a zero-argument New, a tostring hook and two
 * read/write fields. Register binds the static callbacks below. Each callback reads its receiver
 * from Lua stack slot 1 and any new value from slot 2, and returns how many values it pushed.
 * Every callback also turns C# exceptions into Lua errors, so none escape into native code.
 */
using System;
using Belralor.Network;
using LuaInterface;

public class Belralor_Network_PresentItemWrap
{
	/// <summary>
	/// BeginClass and EndClass must bracket the registrations. Each RegVar pairs a getter with its
	/// setter, so obj.count = 5 in Lua lands in Set_count.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.PresentItem), typeof(object));
		L.RegFunction("New", _CreateBelralor_Network_PresentItem);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("PropertyID", Get_PropertyID, Set_PropertyID);
		L.RegVar("count", Get_count, Set_count);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBelralor_Network_PresentItem(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// lua_gettop gives the argument count, so only PresentItem.New() with no arguments
			// builds an object; New(1) raises a Lua error.
			if (count == 0)
			{
				Belralor.Network.PresentItem obj = new Belralor.Network.PresentItem();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.PresentItem.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Get_PropertyID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PresentItem obj = (Belralor.Network.PresentItem)o;
			System.UInt64 ret = obj.PropertyID;
			// The uint64 is pushed as a tolua 64-bit value rather than a double, so IDs above 2^53
			// keep every bit.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PropertyID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Get_count(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PresentItem obj = (Belralor.Network.PresentItem)o;
			int ret = obj.count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index count on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Set_PropertyID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PresentItem obj = (Belralor.Network.PresentItem)o;
			System.UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.PropertyID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PropertyID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Set_count(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PresentItem obj = (Belralor.Network.PresentItem)o;
			// luaL_checknumber raises a Lua error for non-numbers. The cast then drops any
			// fraction, so 7.9 stores 7 and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.count = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index count on a nil value" : e.Message);
		}
	}
}
