/*
 * Exposes msg_ImpawnSectionResult_GC to Lua. Register declares it as a Lua class derived from
 * MessageBase, with a zero-argument New, a __tostring hook and five fields, each bound to a getter
 * and a setter callback. Every callback reads the target message from Lua stack slot 1, and
 * setters take the new value from slot 2. Each callback returns the number of values it pushed.
 * Exceptions become Lua errors, with a nil-specific message when slot 1 held no object.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using Belralor.Network;

public class Belralor_Network_msg_ImpawnSectionResult_GCWrap
{
	/// <summary>
	/// Must run on a LuaState before Lua can use the class. The New, __tostring and field
	/// registrations sit between BeginClass and EndClass, so they attach to the class that
	/// BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.msg_ImpawnSectionResult_GC), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", _CreateBelralor_Network_msg_ImpawnSectionResult_GC);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("iPlayerID", get_iPlayerID, set_iPlayerID);
		L.RegVar("cWinner", get_cWinner, set_cWinner);
		L.RegVar("iCount", get_iCount, set_iCount);
		L.RegVar("result", get_result, set_result);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_msg_ImpawnSectionResult_GC(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed. New() builds a message, and
			// New(x) or any other argument count is rejected.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.msg_ImpawnSectionResult_GC obj = new Belralor.Network.msg_ImpawnSectionResult_GC();
				ToLua.PushObject(L, obj);
				// Returns one value, the new message now on the stack.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.msg_ImpawnSectionResult_GC.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iRoomID(IntPtr L)
	{
		// Declared outside the try so the catch can tell a nil receiver from other failures.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A null o passes this cast, so a nil receiver fails on the field read below and the
			// catch reports the nil-index message. A receiver of another type fails here with an
			// InvalidCastException, whose own message is passed on.
			Belralor.Network.msg_ImpawnSectionResult_GC obj = (Belralor.Network.msg_ImpawnSectionResult_GC)o;
			int ret = obj.iRoomID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iPlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnSectionResult_GC obj = (Belralor.Network.msg_ImpawnSectionResult_GC)o;
			ulong ret = obj.iPlayerID;
			// iPlayerID is a ulong, so it is pushed through tolua's 64-bit path, because a Lua
			// double holds integers exactly only up to 2^53.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cWinner(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnSectionResult_GC obj = (Belralor.Network.msg_ImpawnSectionResult_GC)o;
			byte ret = obj.cWinner;
			// The byte is widened and pushed as a plain Lua number, so a stored 7 reaches Lua as
			// 7.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWinner on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnSectionResult_GC obj = (Belralor.Network.msg_ImpawnSectionResult_GC)o;
			byte ret = obj.iCount;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_result(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnSectionResult_GC obj = (Belralor.Network.msg_ImpawnSectionResult_GC)o;
			List<Belralor.Network.SImpawnSectionResult> ret = obj.result;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index result on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnSectionResult_GC obj = (Belralor.Network.msg_ImpawnSectionResult_GC)o;
			// luaL_checknumber rejects a non-number value. The int cast then truncates the double
			// toward zero, so 12.9 stores 12 and -3.5 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iPlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnSectionResult_GC obj = (Belralor.Network.msg_ImpawnSectionResult_GC)o;
			// tolua_checkuint64 reads the full unsigned 64-bit value, which a cast from double
			// could not do exactly above 2^53.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iPlayerID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cWinner(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnSectionResult_GC obj = (Belralor.Network.msg_ImpawnSectionResult_GC)o;
			// The cast drops any fraction, so 2.8 stores 2.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cWinner = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWinner on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnSectionResult_GC obj = (Belralor.Network.msg_ImpawnSectionResult_GC)o;
			// Same conversion as cWinner: the number is checked, then truncated to a byte.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.iCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_result(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnSectionResult_GC obj = (Belralor.Network.msg_ImpawnSectionResult_GC)o;
			// CheckObject validates slot 2 against the List of SImpawnSectionResult type before
			// the field is replaced.
			List<Belralor.Network.SImpawnSectionResult> arg0 = (List<Belralor.Network.SImpawnSectionResult>)ToLua.CheckObject(L, 2, typeof(List<Belralor.Network.SImpawnSectionResult>));
			obj.result = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index result on a nil value" : e.Message);
		}
	}
}
