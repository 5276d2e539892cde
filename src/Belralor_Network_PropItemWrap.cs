/*
 * Gives Lua a PropItem type with a New constructor, tostring support and the read/write fields
 * PropID and Count. After Register binds the callbacks, Lua drives every call, passing the item in
 * stack slot 1 and, for writes, the new value in slot 2.
 */
using System;
using Belralor.Network;
using LuaInterface;

public class Belralor_Network_PropItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.PropItem), typeof(object));
		L.RegFunction("New", _CreateBelralor_Network_PropItem);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("PropID", Get_PropID, Set_PropID);
		L.RegVar("Count", Get_Count, Set_Count);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to the native Lua runtime as a LuaCSFunction
	/// callback on platforms without runtime code generation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBelralor_Network_PropItem(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.PropItem obj = new Belralor.Network.PropItem();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.PropItem.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Get_PropID(System.IntPtr L)
	{
		// o starts null so the catch can tell a nil receiver from other failures. Reading PropID
		// on nil reports an index-on-nil message, while any other exception keeps its own text.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PropItem obj = (Belralor.Network.PropItem)o;
			System.UInt64 ret = obj.PropID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PropID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Get_Count(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PropItem obj = (Belralor.Network.PropItem)o;
			int ret = obj.Count;
			// Count is pushed as a Lua integer. A getter returns 1 because it leaves exactly one
			// value on the stack, and setters return 0 because they push nothing.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Count on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Set_PropID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PropItem obj = (Belralor.Network.PropItem)o;
			// If slot 2 cannot be read as a uint64, tolua_checkuint64 fails before the assignment,
			// so PropID keeps its old value.
			System.UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.PropID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PropID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Set_Count(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PropItem obj = (Belralor.Network.PropItem)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Count = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Count on a nil value" : e.Message);
		}
	}
}
