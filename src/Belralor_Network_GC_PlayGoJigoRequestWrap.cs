/*
 * Gives Lua scripts the GC_PlayGoJigoRequest message as a MessageBase subclass with a
 * parameterless New, __tostring and read-write access to iRoomID, iRequestID and cIsBlack.
 * Register must be called on the LuaState once before scripts use the class; it maps each name to
 * the callbacks that follow. Every callback converts between the Lua stack and the C# field, turns
 * exceptions into Lua errors and returns the count of values it pushed.
 */
using System;
using LuaInterface;

public class Belralor_Network_GC_PlayGoJigoRequestWrap
{
	public Belralor_Network_GC_PlayGoJigoRequestWrap()
	{
	}
	public static void Register(LuaState L)
	{
		// BeginClass opens the type with MessageBase as its base; every RegFunction and RegVar
		// must fall between it and EndClass.
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoJigoRequest), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", new LuaCSFunction(Belralor_Network_GC_PlayGoJigoRequestWrap._CreateBelralor_Network_GC_PlayGoJigoRequest));
		// __tostring uses ToLua's shared op_ToString, so tostring(msg) in Lua yields the object's
		// .NET string form.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("iRoomID", new LuaCSFunction(Belralor_Network_GC_PlayGoJigoRequestWrap.get_iRoomID), new LuaCSFunction(Belralor_Network_GC_PlayGoJigoRequestWrap.set_iRoomID));
		L.RegVar("iRequestID", new LuaCSFunction(Belralor_Network_GC_PlayGoJigoRequestWrap.get_iRequestID), new LuaCSFunction(Belralor_Network_GC_PlayGoJigoRequestWrap.set_iRequestID));
		L.RegVar("cIsBlack", new LuaCSFunction(Belralor_Network_GC_PlayGoJigoRequestWrap.get_cIsBlack), new LuaCSFunction(Belralor_Network_GC_PlayGoJigoRequestWrap.set_cIsBlack));
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_PlayGoJigoRequest(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only an empty argument list is accepted; New(1) raises "invalid arguments to ctor
			// method".
			if (num == 0)
			{
				Belralor.Network.GC_PlayGoJigoRequest gC_PlayGoJigoRequest = new Belralor.Network.GC_PlayGoJigoRequest();
				ToLua.PushObject(L, gC_PlayGoJigoRequest);
				// PushObject places the new message on the Lua stack, and returning 1 hands it
				// back as New's result.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoJigoRequest.New");
			}
		}
		catch (Exception e)
		{
			// Any exception during construction becomes a Lua error, with no custom message.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iRoomID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The cast accepts only a GC_PlayGoJigoRequest. Passing another wrapped type makes the
			// cast throw, and Lua gets that exception's message.
			Belralor.Network.GC_PlayGoJigoRequest gC_PlayGoJigoRequest = (Belralor.Network.GC_PlayGoJigoRequest)obj;
			int iRoomID = gC_PlayGoJigoRequest.iRoomID;
			LuaDLL.lua_pushinteger(L, iRoomID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iRequestID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoJigoRequest gC_PlayGoJigoRequest = (Belralor.Network.GC_PlayGoJigoRequest)obj;
			uint iRequestID = gC_PlayGoJigoRequest.iRequestID;
			// The uint widens to a double for Lua. All 32-bit unsigned ids fit exactly, so
			// 4000000000 reads back unchanged.
			LuaDLL.lua_pushnumber(L, iRequestID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRequestID on a nil value" : e.Message);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cIsBlack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoJigoRequest gC_PlayGoJigoRequest = (Belralor.Network.GC_PlayGoJigoRequest)obj;
			bool cIsBlack = gC_PlayGoJigoRequest.cIsBlack;
			// cIsBlack goes to Lua as a boolean, so scripts can write "if msg.cIsBlack then".
			LuaDLL.lua_pushboolean(L, cIsBlack);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iRoomID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoJigoRequest gC_PlayGoJigoRequest = (Belralor.Network.GC_PlayGoJigoRequest)obj;
			// The value is truncated toward zero, so -2.7 stores -2; a non-number at index 2
			// raises a Lua error first.
			int iRoomID = (int)LuaDLL.luaL_checknumber(L, 2);
			gC_PlayGoJigoRequest.iRoomID = iRoomID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iRequestID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoJigoRequest gC_PlayGoJigoRequest = (Belralor.Network.GC_PlayGoJigoRequest)obj;
			// Only whole numbers from 0 to 4294967295 store as given; outside that range the
			// unchecked cast gives no error, and fractions are cut off.
			uint iRequestID = (uint)LuaDLL.luaL_checknumber(L, 2);
			gC_PlayGoJigoRequest.iRequestID = iRequestID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRequestID on a nil value" : e.Message);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cIsBlack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoJigoRequest gC_PlayGoJigoRequest = (Belralor.Network.GC_PlayGoJigoRequest)obj;
			// A Lua boolean is expected at index 2; the result replaces the field directly.
			bool cIsBlack = LuaDLL.luaL_checkboolean(L, 2);
			gC_PlayGoJigoRequest.cIsBlack = cIsBlack;
			result = 0;
		}
		catch (Exception e)
		{
			// Because obj is fetched first, a nil receiver reports the indexing message, while a
			// bad value reports its own exception text.
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
		return result;
	}
}
