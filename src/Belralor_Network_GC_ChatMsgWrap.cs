/*
 * Exposes GC_ChatMsg to Lua as a class deriving from MessageBase, with a no-argument constructor,
 * a tostring hook and read-write accessors for six fields. Every accessor takes the message
 * instance from stack slot 1. Setters take the new value from slot 2 and report no results.
 * Numbers narrower than 64 bits travel as Lua numbers, while the two ulong fields use tolua's
 * 64-bit helpers. ChatStyle moves as a wrapped object and Chat as a string. Any exception is
 * turned into a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;
using UnityEngine;
using Belralor.Network;
public class Belralor_Network_GC_ChatMsgWrap
{
	public Belralor_Network_GC_ChatMsgWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GC_ChatMsg), typeof(MessageBase), null);
		L.RegFunction("New", _CreateBelralor_Network_GC_ChatMsg);
		// __tostring lets Lua's tostring and print format the wrapped message through
		// ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("PlayerID", get_PlayerID, set_PlayerID);
		L.RegVar("ChatType", get_ChatType, set_ChatType);
		L.RegVar("TypeData", get_TypeData, set_TypeData);
		L.RegVar("ChatStyle", get_ChatStyle, set_ChatStyle);
		L.RegVar("ChatLen", get_ChatLen, set_ChatLen);
		L.RegVar("Chat", get_Chat, set_Chat);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_ChatMsg(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments creates a message, and any other argument count raises
			// a Lua error naming New. An exception thrown by the constructor is converted by
			// toluaL_exception.
			if (count == 0)
			{
				GC_ChatMsg obj = new GC_ChatMsg();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_ChatMsg.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// o is declared outside the try so the catch can tell a nil instance, which gets an
	/// index-on-nil message, from other failures such as a wrong-typed object. Those other failures
	/// keep the exception's own message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GC_ChatMsg obj = (GC_ChatMsg)o;
			ulong ret = obj.PlayerID;
			// A ulong can exceed the 2^53 range that a Lua double holds exactly, so the value is
			// pushed through tolua's 64-bit integer support instead of lua_pushnumber.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChatType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GC_ChatMsg obj = (GC_ChatMsg)o;
			byte ret = obj.ChatType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ChatType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TypeData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GC_ChatMsg obj = (GC_ChatMsg)o;
			ulong ret = obj.TypeData;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TypeData on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChatStyle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GC_ChatMsg obj = (GC_ChatMsg)o;
			ChatStyle ret = obj.ChatStyle;
			// ChatStyle is pushed as a wrapped object, not as a Lua number.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ChatStyle on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChatLen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GC_ChatMsg obj = (GC_ChatMsg)o;
			short ret = obj.ChatLen;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ChatLen on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Chat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GC_ChatMsg obj = (GC_ChatMsg)o;
			string ret = obj.Chat;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Chat on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GC_ChatMsg obj = (GC_ChatMsg)o;
			// tolua_checkuint64 validates argument 2 as an unsigned 64-bit value before anything
			// is assigned.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.PlayerID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ChatType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GC_ChatMsg obj = (GC_ChatMsg)o;
			// luaL_checknumber rejects a non-number argument 2. The double is then cast to byte,
			// which drops any fraction, so 3.7 stores 3.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.ChatType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ChatType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TypeData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GC_ChatMsg obj = (GC_ChatMsg)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.TypeData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TypeData on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ChatStyle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GC_ChatMsg obj = (GC_ChatMsg)o;
			// CheckObject raises an error when argument 2 is not a ChatStyle, so the field is left
			// unchanged in that case.
			ChatStyle arg0 = (ChatStyle)ToLua.CheckObject(L, 2, typeof(ChatStyle));
			obj.ChatStyle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ChatStyle on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ChatLen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GC_ChatMsg obj = (GC_ChatMsg)o;
			// The same truncation applies here with a cast to short, so -2.9 stores -2.
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.ChatLen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ChatLen on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Chat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GC_ChatMsg obj = (GC_ChatMsg)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Chat = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Chat on a nil value" : e.Message);
		}
	}
}
