/*
 * Lets Lua create and edit GC_PlayGoAdjournmentResponse messages, registered as a class whose base
 * is MessageBase. Register binds New, __tostring, and a getter and setter for each of iPlayerID,
 * iRoomID and cReason. Each accessor takes the message from Lua stack slot 1, and the setters also
 * read the new value from slot 2. Any C# exception inside a callback is turned into a Lua error by
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class Belralor_Network_GC_PlayGoAdjournmentResponseWrap
{
	public Belralor_Network_GC_PlayGoAdjournmentResponseWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoAdjournmentResponse), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", new LuaCSFunction(Belralor_Network_GC_PlayGoAdjournmentResponseWrap._CreateBelralor_Network_GC_PlayGoAdjournmentResponse));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("iPlayerID", new LuaCSFunction(Belralor_Network_GC_PlayGoAdjournmentResponseWrap.get_iPlayerID), new LuaCSFunction(Belralor_Network_GC_PlayGoAdjournmentResponseWrap.set_iPlayerID));
		L.RegVar("iRoomID", new LuaCSFunction(Belralor_Network_GC_PlayGoAdjournmentResponseWrap.get_iRoomID), new LuaCSFunction(Belralor_Network_GC_PlayGoAdjournmentResponseWrap.set_iRoomID));
		L.RegVar("cReason", new LuaCSFunction(Belralor_Network_GC_PlayGoAdjournmentResponseWrap.get_cReason), new LuaCSFunction(Belralor_Network_GC_PlayGoAdjournmentResponseWrap.set_cReason));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_PlayGoAdjournmentResponse(IntPtr L)
	{
		int num_paras = 0;

		try
		{
			num_paras = LuaDLL.lua_gettop(L);

			// New accepts only zero arguments; a call such as New(5) falls through to the throw
			// below instead of constructing a message.
			if (num_paras == 0)
			{
				Belralor.Network.GC_PlayGoAdjournmentResponse o = new Belralor.Network.GC_PlayGoAdjournmentResponse();
				ToLua.PushObject(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoAdjournmentResponse.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iPlayerID(IntPtr L)
	{
		// obj is declared before the try so the catch can tell a nil receiver from other failures:
		// a nil slot 1 casts to null, reading o.iPlayerID then throws NullReferenceException, and
		// the catch substitutes the "attempt to index iPlayerID on a nil value" text.
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoAdjournmentResponse o = (Belralor.Network.GC_PlayGoAdjournmentResponse)obj;
			ulong ret = o.iPlayerID;
			// The ulong goes through tolua_pushuint64 because a plain Lua number is a double and
			// cannot hold every 64-bit ID exactly above 2^53.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iRoomID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoAdjournmentResponse o = (Belralor.Network.GC_PlayGoAdjournmentResponse)obj;
			int ret = o.iRoomID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cReason(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoAdjournmentResponse o = (Belralor.Network.GC_PlayGoAdjournmentResponse)obj;
			byte ret = o.cReason;
			// cReason is a byte, so the number pushed always lies in 0–255.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cReason on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iPlayerID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoAdjournmentResponse o = (Belralor.Network.GC_PlayGoAdjournmentResponse)obj;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			o.iPlayerID = arg0;
			// Returns 0 because a setter leaves no result on the Lua stack.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iRoomID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoAdjournmentResponse o = (Belralor.Network.GC_PlayGoAdjournmentResponse)obj;
			// luaL_checknumber raises a Lua error when slot 2 is not a number; the int cast then
			// drops any fraction, so 7.8 stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.iRoomID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cReason(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoAdjournmentResponse o = (Belralor.Network.GC_PlayGoAdjournmentResponse)obj;
			// A fractional value such as 3.7 stores 3; a number outside 0–255 gives a result C#
			// leaves unspecified for this conversion, so callers must pass a value that fits in a
			// byte.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			o.cReason = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cReason on a nil value" : e.Message);
		}
	}
}
