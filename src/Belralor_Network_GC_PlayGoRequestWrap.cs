/*
 * Gives Lua access to GC_PlayGoRequest messages through tolua. The Lua class has MessageBase as
 * its base and offers a no-argument constructor, a string conversion, and read/write access to the
 * requestor ID and the room ID. Each accessor takes the message from stack slot 1 and turns
 * failures into Lua errors.
 */
using System;
using LuaInterface;
using Belralor.Network;

public class Belralor_Network_GC_PlayGoRequestWrap
{
	public static void Register(LuaState L)
	{
		// The class lists only two fields. Any other member is reached through the MessageBase
		// registration, if that type provides it.
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoRequest), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", _CreateBelralor_Network_GC_PlayGoRequest);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iRequestorID", get_iRequestorID, set_iRequestorID);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_GC_PlayGoRequest(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only New() with no arguments succeeds; any argument count above zero raises the ctor
			// error.
			if (count == 0)
			{
				Belralor.Network.GC_PlayGoRequest obj = new Belralor.Network.GC_PlayGoRequest();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoRequest.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iRequestorID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRequest obj = (Belralor.Network.GC_PlayGoRequest)o;
			ulong ret = obj.iRequestorID;
			// The requestor ID is a ulong and goes through the tolua 64-bit push, keeping all its
			// bits, as in the OK message's wrapper.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// A nil receiver gets the fixed nil-index text; every other failure passes on the
			// exception's own message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRequestorID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRequest obj = (Belralor.Network.GC_PlayGoRequest)o;
			int ret = obj.iRoomID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iRequestorID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRequest obj = (Belralor.Network.GC_PlayGoRequest)o;
			// If slot 2 holds no readable unsigned 64-bit value, an error is raised before the
			// field is touched.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iRequestorID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRequestorID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRequest obj = (Belralor.Network.GC_PlayGoRequest)o;
			// Any fraction is truncated before storing, so setting iRoomID to 12.6 stores 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}
}
