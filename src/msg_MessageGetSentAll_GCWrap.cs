/*
 * Lets Lua create and inspect msg_MessageGetSentAll_GC messages, registered as a subclass of
 * MessageBase. New builds an empty message, and two getter and setter pairs read and write the
 * iCount counter and the messageBaseInfo list of ShortMessageBaseInfo entries. Each property is
 * set on its own; nothing here ties iCount to the list's length.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using Belralor.Network;

public class msg_MessageGetSentAll_GCWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(msg_MessageGetSentAll_GC), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", _Createmsg_MessageGetSentAll_GC);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iCount", get_iCount, set_iCount);
		L.RegVar("messageBaseInfo", get_messageBaseInfo, set_messageBaseInfo);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _Createmsg_MessageGetSentAll_GC(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument form is supported; calling New with any argument raises a Lua
			// error that names the constructor.
			if (count == 0)
			{
				msg_MessageGetSentAll_GC obj = new msg_MessageGetSentAll_GC();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: msg_MessageGetSentAll_GC.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_iCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			msg_MessageGetSentAll_GC obj = (msg_MessageGetSentAll_GC)o;
			System.UInt32 ret = obj.iCount;
			// The uint is pushed as a Lua number (a double), which holds every UInt32 value
			// exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_messageBaseInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			msg_MessageGetSentAll_GC obj = (msg_MessageGetSentAll_GC)o;
			System.Collections.Generic.List<ShortMessageBaseInfo> ret = obj.messageBaseInfo;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index messageBaseInfo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			msg_MessageGetSentAll_GC obj = (msg_MessageGetSentAll_GC)o;
			// After the number check, the cast to uint drops any fraction, so 7.9 stores 7.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.iCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_messageBaseInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			msg_MessageGetSentAll_GC obj = (msg_MessageGetSentAll_GC)o;
			// CheckObject verifies that slot 2 is a List of ShortMessageBaseInfo before it
			// replaces the message's list.
			System.Collections.Generic.List<ShortMessageBaseInfo> arg0 = (System.Collections.Generic.List<ShortMessageBaseInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ShortMessageBaseInfo>));
			obj.messageBaseInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index messageBaseInfo on a nil value" : e.Message);
		}
	}
}
