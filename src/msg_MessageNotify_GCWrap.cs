/*
 * Lets Lua create msg_MessageNotify_GC messages, registered under MessageBase, and get or set the
 * single ShortMessageBaseInfo each one carries. New accepts no arguments, and the messageBase
 * setter checks its value's type before assigning it.
 */
using System;
using LuaInterface;
using Belralor.Network;

public class msg_MessageNotify_GCWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(msg_MessageNotify_GC), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", _Createmsg_MessageNotify_GC);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("messageBase", get_messageBase, set_messageBase);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _Createmsg_MessageNotify_GC(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument to New is rejected with a Lua error and is not ignored.
			if (count == 0)
			{
				msg_MessageNotify_GC obj = new msg_MessageNotify_GC();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: msg_MessageNotify_GC.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_messageBase(IntPtr L)
	{
		object o = null;

		try
		{
			// A nil receiver makes the member access below throw, and the catch reports that as an
			// indexing error on a nil value.
			o = ToLua.ToObject(L, 1);
			msg_MessageNotify_GC obj = (msg_MessageNotify_GC)o;
			ShortMessageBaseInfo ret = obj.messageBase;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index messageBase on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_messageBase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			msg_MessageNotify_GC obj = (msg_MessageNotify_GC)o;
			ShortMessageBaseInfo arg0 = (ShortMessageBaseInfo)ToLua.CheckObject(L, 2, typeof(ShortMessageBaseInfo));
			obj.messageBase = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index messageBase on a nil value" : e.Message);
		}
	}
}
