/*
 * Exposes msg_MessageRead_GC to Lua through ToLua. Register declares the class with MessageBase as
 * its base and binds a constructor, tostring and a getter/setter pair for each of five fields.
 * Each callback takes the target object from stack slot 1 and, for setters, the new value from
 * slot 2. It returns how many values it pushed, and any exception is turned into a Lua error, with
 * a nil-index message when the object was nil.
 */
using System;
using LuaInterface;
using Belralor.Network;


public class msg_MessageRead_GCWrap
{
    public msg_MessageRead_GCWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// MessageBase is named as the base type, so the class is registered as a derived type.
		L.BeginClass(typeof(msg_MessageRead_GC), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", new LuaCSFunction(_Createmsg_MessageRead_GC));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iMessageID", new LuaCSFunction(get_iMessageID), new LuaCSFunction(set_iMessageID));
		L.RegVar("szSender", new LuaCSFunction(get_szSender), new LuaCSFunction(set_szSender));
		L.RegVar("stSendTime", new LuaCSFunction(get_stSendTime), new LuaCSFunction(set_stSendTime));
		L.RegVar("szTitle", new LuaCSFunction(get_szTitle), new LuaCSFunction(set_szTitle));
		L.RegVar("szContent", new LuaCSFunction(get_szContent), new LuaCSFunction(set_szContent));
		L.EndClass();
	}

    /// <summary>
    /// The attribute lets native Lua code call this static method in AOT builds such as IL2CPP.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _Createmsg_MessageRead_GC(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments; any argument raises a Lua error.
			if (count == 0)
			{
				msg_MessageRead_GC obj = new msg_MessageRead_GC();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises the Lua error; its return value only satisfies the callback
				// signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: msg_MessageRead_GC.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_iMessageID(IntPtr L)
	{
		// o is declared outside the try so that the catch can tell a nil target from other
		// failures.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			msg_MessageRead_GC obj = (msg_MessageRead_GC)o;
			ulong ret = obj.iMessageID;
			// The ulong is pushed as a tolua 64-bit value because a Lua number, being a double,
			// cannot hold every 64-bit value exactly.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// A failed cast of a non-nil target reports the exception's own message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iMessageID on a nil value" : e.Message);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_szSender(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			msg_MessageRead_GC obj = (msg_MessageRead_GC)o;
			string ret = obj.szSender;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szSender on a nil value" : e.Message);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_stSendTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			msg_MessageRead_GC obj = (msg_MessageRead_GC)o;
			SysTimeData ret = obj.stSendTime;
			// SysTimeData is pushed as an object, so Lua sees the same instance rather than a copy
			// of its fields.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index stSendTime on a nil value" : e.Message);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_szTitle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			msg_MessageRead_GC obj = (msg_MessageRead_GC)o;
			string ret = obj.szTitle;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szTitle on a nil value" : e.Message);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_szContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			msg_MessageRead_GC obj = (msg_MessageRead_GC)o;
			string ret = obj.szContent;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szContent on a nil value" : e.Message);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_iMessageID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			msg_MessageRead_GC obj = (msg_MessageRead_GC)o;
			// tolua_checkuint64 raises a Lua error if slot 2 is not a valid 64-bit value. Setters
			// push nothing, so they return 0.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iMessageID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iMessageID on a nil value" : e.Message);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_szSender(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			msg_MessageRead_GC obj = (msg_MessageRead_GC)o;
			// CheckString validates slot 2 and raises a Lua error when it has the wrong type.
			string arg0 = ToLua.CheckString(L, 2);
			obj.szSender = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szSender on a nil value" : e.Message);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_stSendTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			msg_MessageRead_GC obj = (msg_MessageRead_GC)o;
			// CheckObject checks that slot 2 holds a SysTimeData before it is cast and stored.
			SysTimeData arg0 = (SysTimeData)ToLua.CheckObject(L, 2, typeof(SysTimeData));
			obj.stSendTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index stSendTime on a nil value" : e.Message);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_szTitle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			msg_MessageRead_GC obj = (msg_MessageRead_GC)o;
			// The value is validated before the assignment, so a bad argument leaves szTitle
			// unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.szTitle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szTitle on a nil value" : e.Message);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_szContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			msg_MessageRead_GC obj = (msg_MessageRead_GC)o;
			// The value is validated before the assignment, so a bad argument leaves szContent
			// unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.szContent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szContent on a nil value" : e.Message);
		}
	}
}
