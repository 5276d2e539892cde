/*
 * Binds the inventory service to Lua. Scripts get the shared instance through the read-only
 * Instance field and call its methods with colon syntax, which puts the service in slot 1. Lookups
 * by item ID or by list index push their results back as objects, while selling and using items
 * return nothing to the script. Each method fixes its argument count, so a missing or extra
 * argument is rejected before the service is called.
 */
using System;
using LuaInterface;

public class ItemSystemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ItemSystem), typeof(System.Object));
		L.RegFunction("GetItemAttr", GetItemAttr);
		L.RegFunction("GetMyItemIDByIndex", GetMyItemIDByIndex);
		L.RegFunction("GetAllMyItem", GetAllMyItem);
		L.RegFunction("GetItemCount", GetItemCount);
		L.RegFunction("SaleItemToSystem", SaleItemToSystem);
		L.RegFunction("UseItem", UseItem);
		L.RegFunction("New", _CreateItemSystem);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes Instance read-only from Lua.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateItemSystem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ItemSystem obj = new ItemSystem();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ItemSystem.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItemAttr(IntPtr L)
	{
		try
		{
			// The count includes the receiver: items:GetItemAttr(id) puts two values on the stack.
			ToLua.CheckArgsCount(L, 2);
			ItemSystem obj = (ItemSystem)ToLua.CheckObject(L, 1, typeof(ItemSystem));
			UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
			Belralor.Network.ItemAttr o = obj.GetItemAttr(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMyItemIDByIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemSystem obj = (ItemSystem)ToLua.CheckObject(L, 1, typeof(ItemSystem));
			// The Lua number is truncated to int, and nothing here checks it against the number of
			// items held.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Belralor.Network.PropItem o = obj.GetMyItemIDByIndex(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllMyItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ItemSystem obj = (ItemSystem)ToLua.CheckObject(L, 1, typeof(ItemSystem));
			// The whole list is handed to Lua in a single push.
			System.Collections.Generic.List<Belralor.Network.PropItem> o = obj.GetAllMyItem();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItemCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemSystem obj = (ItemSystem)ToLua.CheckObject(L, 1, typeof(ItemSystem));
			UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
			int o = obj.GetItemCount(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaleItemToSystem(IntPtr L)
	{
		try
		{
			// Three values are needed: the receiver, the item ID as uint64, and a quantity
			// truncated to int.
			ToLua.CheckArgsCount(L, 3);
			ItemSystem obj = (ItemSystem)ToLua.CheckObject(L, 1, typeof(ItemSystem));
			UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SaleItemToSystem(arg0, arg1);
			// Returning 0 tells Lua that the call yields no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UseItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemSystem obj = (ItemSystem)ToLua.CheckObject(L, 1, typeof(ItemSystem));
			// The argument must already be an item attribute object, such as one that GetItemAttr
			// returned; a plain numeric ID fails this type check.
			Belralor.Network.ItemAttr arg0 = (Belralor.Network.ItemAttr)ToLua.CheckObject(L, 2, typeof(Belralor.Network.ItemAttr));
			obj.UseItem(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, ItemSystem.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
