/*
 * Exposes the CG_PlayGoResponse message class to Lua as a subclass of the MessageBase binding,
 * with a zero-argument constructor, a string conversion and three read/write fields. Register ties
 * each field name to a getter/setter pair below, and Lua then calls those through the native
 * callback signature. Every callback takes the message as stack slot 1, the setters take the new
 * value as slot 2, and any .NET exception is turned into a Lua error instead of escaping into
 * native code.
 */
using System;
using LuaInterface;

public class Belralor_Network_CG_PlayGoResponseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.CG_PlayGoResponse), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", _CreateBelralor_Network_CG_PlayGoResponse);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iRequestorID", get_iRequestorID, set_iRequestorID);
		L.RegVar("iAcceptorID", get_iAcceptorID, set_iAcceptorID);
		L.RegVar("cResult", get_cResult, set_cResult);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_CG_PlayGoResponse(IntPtr L)
	{
		try
		{
			// The constructor accepts no arguments: New() pushes a fresh message and returns 1 as
			// the result count, while New(x) with any argument raises a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.CG_PlayGoResponse obj = new Belralor.Network.CG_PlayGoResponse();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.CG_PlayGoResponse.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iRequestorID(IntPtr L)
	{
		// o is declared outside the try so the catch can tell a nil receiver, which gets the
		// "attempt to index" message, from any other failure, which keeps the exception's own
		// text.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoResponse obj = (Belralor.Network.CG_PlayGoResponse)o;
			ulong ret = obj.iRequestorID;
			// The 64-bit id goes through tolua's uint64 push rather than lua_pushnumber, since a
			// double holds integers exactly only up to 2^53.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRequestorID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iAcceptorID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoResponse obj = (Belralor.Network.CG_PlayGoResponse)o;
			ulong ret = obj.iAcceptorID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iAcceptorID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cResult(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoResponse obj = (Belralor.Network.CG_PlayGoResponse)o;
			byte ret = obj.cResult;
			// A byte widens to a Lua number without loss, 0 through 255.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cResult on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iRequestorID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoResponse obj = (Belralor.Network.CG_PlayGoResponse)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iRequestorID = arg0;
			// Returns 0 because a setter leaves no results on the Lua stack.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRequestorID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iAcceptorID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoResponse obj = (Belralor.Network.CG_PlayGoResponse)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iAcceptorID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iAcceptorID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cResult(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoResponse obj = (Belralor.Network.CG_PlayGoResponse)o;
			// The Lua number is cast straight to byte, so a fraction is dropped: 2.9 stores 2.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cResult = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cResult on a nil value" : e.Message);
		}
	}
}
