/*
 * Binds the msg_ImpawnFail_GC message for Lua through tolua, following the same pattern as the
 * ImpawnCross wrapper. Register declares a Lua class derived from MessageBase, with a
 * zero-argument New, a string conversion and three fields. Getters read the receiver from stack
 * slot 1 and push one value, while setters also read slot 2 and push nothing. The room ID crosses
 * as an integer, and the two byte fields cross as Lua numbers.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Belralor_Network_msg_ImpawnFail_GCWrap
{
	/// <summary>
	/// Only the three fields listed here are reachable from Lua. Adding another means a RegVar
	/// entry plus a matching getter and setter.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.msg_ImpawnFail_GC), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", _CreateBelralor_Network_msg_ImpawnFail_GC);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("cSectionID", get_cSectionID, set_cSectionID);
		L.RegVar("cReason", get_cReason, set_cReason);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_msg_ImpawnFail_GC(IntPtr L)
	{
		try
		{
			// Any argument count other than zero makes New raise a Lua error instead of
			// constructing.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.msg_ImpawnFail_GC obj = new Belralor.Network.msg_ImpawnFail_GC();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.msg_ImpawnFail_GC.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnFail_GC obj = (Belralor.Network.msg_ImpawnFail_GC)o;
			int ret = obj.iRoomID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// A nil receiver makes the field read throw, and that error is replaced by this
			// nil-index message. Other failures keep their own exception message.
			return LuaDLL.toluaL_exception(L,e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cSectionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnFail_GC obj = (Belralor.Network.msg_ImpawnFail_GC)o;
			byte ret = obj.cSectionID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cReason(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnFail_GC obj = (Belralor.Network.msg_ImpawnFail_GC)o;
			byte ret = obj.cReason;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e, o == null ? "attempt to index cReason on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnFail_GC obj = (Belralor.Network.msg_ImpawnFail_GC)o;
			// luaL_checknumber rejects a non-number in slot 2, and the cast truncates toward zero,
			// so -2.6 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cSectionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnFail_GC obj = (Belralor.Network.msg_ImpawnFail_GC)o;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cSectionID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cReason(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnFail_GC obj = (Belralor.Network.msg_ImpawnFail_GC)o;
			// The byte cast drops any fraction, so 4.9 stores 4. Values from Lua should stay
			// within the byte range 0 to 255.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cReason = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e, o == null ? "attempt to index cReason on a nil value" : e.Message);
		}
	}
}
