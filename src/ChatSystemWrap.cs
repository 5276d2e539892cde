/*
 * Exposes ChatSystem to Lua as a class. Register binds each Lua-visible name to a static callback,
 * and every call from Lua arrives there with its arguments on the Lua stack. Each callback checks
 * those arguments and forwards the call to the ChatSystem in slot 1, or to the static member. It
 * then pushes any result and returns how many values it pushed. Exceptions are caught and turned
 * into Lua errors by toluaL_exception, so they do not escape into native code.
 */
using System;
using LuaInterface;
using System.Collections.Generic;
using UnityEngine;
using Belralor.Network;
public class ChatSystemWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call between BeginClass and EndClass attaches to the ChatSystem
	/// table. A null setter makes Instance and MaxChatCount read-only from Lua, while PC_Date and
	/// ShieldWord also accept assignment.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ChatSystem), typeof(System.Object));
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("IsShieldWord", IsShieldWord);
		L.RegFunction("OpenPrivateChat", OpenPrivateChat);
		L.RegFunction("GetChats", GetChats);
		L.RegFunction("ClearChat", ClearChat);
		L.RegFunction("New", _CreateChatSystem);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("MaxChatCount", get_MaxChatCount, null);
		L.RegVar("PC_Date", get_PC_Date, set_PC_Date);
		L.RegVar("ShieldWord", get_ShieldWord, set_ShieldWord);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT builds such as IL2CPP hand this static method to Lua as a native
	/// function pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateChatSystem(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count. Only the parameterless constructor is bound, so
			// passing any argument raises a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ChatSystem obj = new ChatSystem();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ChatSystem.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Argument 1 is the instance that Lua's colon call passes implicitly, so a method with
			// no parameters still expects a count of 1. CheckObject raises an error if slot 1 is
			// not a ChatSystem.
			ChatSystem obj = (ChatSystem)ToLua.CheckObject(L, 1, typeof(ChatSystem));
			obj.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsShieldWord(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ChatSystem obj = (ChatSystem)ToLua.CheckObject(L, 1, typeof(ChatSystem));
			string str = ToLua.CheckString(L, 2);

			string o = obj.IsShieldWord(str);
			LuaDLL.lua_pushstring(L, o);
			// Returning 1 tells Lua that one value, the string from IsShieldWord, was left on the
			// stack.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenPrivateChat(IntPtr L)
	{
		try
		{
			// Expects the instance, a 64-bit ID and a name, in that order; any other count raises
			// an error.
			ToLua.CheckArgsCount(L, 3);
			ChatSystem obj = (ChatSystem)ToLua.CheckObject(L, 1, typeof(ChatSystem));
			UInt64 ID = LuaDLL.tolua_checkuint64(L, 2);
			string name = ToLua.CheckString(L, 3);
			obj.OpenPrivateChat(ID, name);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChats(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ChatSystem obj = (ChatSystem)ToLua.CheckObject(L, 1, typeof(ChatSystem));
			// The channel is read from argument 2 as an EChatType object.
			EChatType type = (EChatType)ToLua.CheckObject(L, 2, typeof(EChatType));
			System.Collections.Generic.LinkedList<GC_ChatMsg> o = obj.GetChats(type);
			// The message list is handed to Lua as an object for scripts to walk.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearChat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ChatSystem obj = (ChatSystem)ToLua.CheckObject(L, 1, typeof(ChatSystem));
			EChatType type = (EChatType)ToLua.CheckObject(L, 2, typeof(EChatType));
			obj.ClearChat(type);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// This getter is static, so no slot is read and Lua reads it from the class table
			// itself.
			ToLua.PushObject(L, ChatSystem.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxChatCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, ChatSystem.MaxChatCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PC_Date(IntPtr L)
	{
		// obj is declared outside the try so the catch can tell whether slot 1 was nil. A nil self
		// casts to null, the property access then throws, and the message is replaced by an
		// index-on-nil error; otherwise the exception's own message is kept.
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatSystem self = (ChatSystem)obj;
			PrivateChatDate ret = self.PC_Date;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index PC_Date on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShieldWord(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatSystem self = (ChatSystem)obj;
			System.Collections.Generic.List<string> ret = self.ShieldWord;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ShieldWord on a nil value" : e.Message);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PC_Date(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatSystem self = (ChatSystem)obj;
			// Argument 2 must be a PrivateChatDate or CheckObject raises an error. The setter
			// returns 0 because assignment gives Lua no result.
			PrivateChatDate arg0 = (PrivateChatDate)ToLua.CheckObject(L, 2, typeof(PrivateChatDate));
			self.PC_Date = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index PC_Date on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShieldWord(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ChatSystem self = (ChatSystem)obj;
			// The new value must be a List<string>; any other type raises an error before
			// ShieldWord changes.
			System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string>));
			self.ShieldWord = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ShieldWord on a nil value" : e.Message);
		}
	}
}
