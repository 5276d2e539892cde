/*
 * Wraps RecentResult for Lua scripts: New makes an empty record, Result is read and written as a
 * plain number, and OtherPlayerName as a string. Register binds the static callbacks. Each
 * callback takes the record from Lua stack slot 1, and setters take the new value from slot 2.
 */
using System;
using Belralor.Network;
using LuaInterface;

public class Belralor_Network_RecentResultWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.RecentResult), typeof(object));
		L.RegFunction("New", _CreateBelralor_Network_RecentResult);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Result", Get_Result, Set_Result);
		L.RegVar("OtherPlayerName", Get_OtherPlayerName, Set_OtherPlayerName);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBelralor_Network_RecentResult(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.RecentResult obj = new Belralor.Network.RecentResult();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.RecentResult.New");
			}
		}
		catch(Exception e)
		{
			// Exceptions thrown while building or pushing the object become Lua errors through
			// toluaL_exception rather than unwinding into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Get_Result(System.IntPtr L)
	{
		object o = null;
		try
		{
			// ToObject fetches the C# object behind slot 1. A nil or wrong receiver makes the cast
			// or the field read throw, which the catch below handles.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RecentResult obj = (Belralor.Network.RecentResult)o;
			System.Byte ret = obj.Result;
			// A byte always fits exactly in a Lua number, so lua_pushnumber loses nothing here.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Result on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Get_OtherPlayerName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RecentResult obj = (Belralor.Network.RecentResult)o;
			string ret = obj.OtherPlayerName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OtherPlayerName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Set_Result(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RecentResult obj = (Belralor.Network.RecentResult)o;
			// The number is cast straight to byte, so any fraction is cut off: 2.6 stores 2.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.Result = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Result on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Set_OtherPlayerName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RecentResult obj = (Belralor.Network.RecentResult)o;
			// If CheckString rejects slot 2, the assignment below is never reached and
			// OtherPlayerName keeps its old value.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.OtherPlayerName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OtherPlayerName on a nil value" : e.Message);
		}
	}
}
