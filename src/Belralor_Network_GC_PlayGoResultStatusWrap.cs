/*
 * Gives Lua access to GC_PlayGoResultStatus messages through tolua. The Lua class has MessageBase
 * as its base and exposes a room ID and a Result field, with a no-argument constructor and string
 * conversion. Result holds a PlayGoResult object, so it is pushed and checked as a typed object
 * rather than as a plain number. All accessors read the message from stack slot 1 and report
 * failures as Lua errors.
 */
using System;
using LuaInterface;
using Belralor.Network;

public class Belralor_Network_GC_PlayGoResultStatusWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoResultStatus), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", _CreateBelralor_Network_GC_PlayGoResultStatus);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("Result", get_Result, set_Result);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_GC_PlayGoResultStatus(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// This is the only construction path; the message starts with whatever defaults
				// its own constructor gives.
				Belralor.Network.GC_PlayGoResultStatus obj = new Belralor.Network.GC_PlayGoResultStatus();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoResultStatus.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoResultStatus obj = (Belralor.Network.GC_PlayGoResultStatus)o;
			int ret = obj.iRoomID;
			// The room ID is pushed as a Lua integer, matching its int type.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Result(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoResultStatus obj = (Belralor.Network.GC_PlayGoResultStatus)o;
			Belralor.Network.PlayGoResult ret = obj.Result;
			// PushObject hands the PlayGoResult value to Lua as a tolua object, so Lua sees it
			// with the same type that set_Result checks for.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Result on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoResultStatus obj = (Belralor.Network.GC_PlayGoResultStatus)o;
			// The double from slot 2 loses its fraction here, so 4.99 is stored as 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Result(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoResultStatus obj = (Belralor.Network.GC_PlayGoResultStatus)o;
			// CheckObject checks slot 2 against PlayGoResult and raises a Lua error on a mismatch,
			// so the field is assigned only after that check has passed.
			Belralor.Network.PlayGoResult arg0 = (Belralor.Network.PlayGoResult)ToLua.CheckObject(L, 2, typeof(Belralor.Network.PlayGoResult));
			obj.Result = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// Errors raised by the type check above reach the caller as this exception's message,
			// because the receiver in slot 1 was not nil.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Result on a nil value" : e.Message);
		}
	}
}
