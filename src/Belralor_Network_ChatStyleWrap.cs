/*
 * Exposes Belralor.Network.ChatStyle to Lua. Register opens a class entry whose base is
 * System.Object, binds a zero-argument New constructor, a __tostring hook and four read/write
 * properties, then closes the entry. Each accessor below is a static callback that takes the
 * instance from Lua stack slot 1, reads or writes one member, and turns any thrown exception into
 * a Lua error rather than letting it cross the native boundary.
 */
using System;
using Belralor.Network;
using LuaInterface;

public class Belralor_Network_ChatStyleWrap
{
	public Belralor_Network_ChatStyleWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the registrations, and every RegFunction and RegVar
		// between them attaches to this class table.
		L.BeginClass(typeof(Belralor.Network.ChatStyle), typeof(System.Object));
		L.RegFunction("New", _CreateBelralor_Network_ChatStyle);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter, so reading style.FontSize in Lua runs get_FontSize
		// and assigning to it runs set_FontSize.
		L.RegVar("FontSize", get_FontSize, set_FontSize);
		L.RegVar("Effects", get_Effects, set_Effects);
		L.RegVar("TextColor", get_TextColor, set_TextColor);
		L.RegVar("FontIndex", get_FontIndex, set_FontIndex);
		L.EndClass();
	}

	/// <summary>
	/// Builds a default ChatStyle only when Lua passes no arguments. A call such as New(5) takes
	/// the luaL_throw branch instead. The return value 1 is the count of results left on the Lua
	/// stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_ChatStyle(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.ChatStyle obj = new Belralor.Network.ChatStyle();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.ChatStyle.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_FontSize(IntPtr L)
	{
		// o is declared outside the try so the catch can tell a nil receiver (o still null) apart
		// from other failures and choose the message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ChatStyle obj = (Belralor.Network.ChatStyle)o;
			System.Int32 ret = obj.FontSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// If slot 1 held nil, the cast yields null and reading FontSize throws, so the
			// nil-index text is reported. A wrong type fails the cast with o non-null, so
			// e.Message is used.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FontSize on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Effects(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ChatStyle obj = (Belralor.Network.ChatStyle)o;
			System.UInt32 ret = obj.Effects;
			// Effects is unsigned and is pushed as a Lua number rather than an integer. Every
			// UInt32 value fits exactly in a double.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Effects on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_TextColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ChatStyle obj = (Belralor.Network.ChatStyle)o;
			System.Int32 ret = obj.TextColor;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TextColor on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_FontIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ChatStyle obj = (Belralor.Network.ChatStyle)o;
			System.Int32 ret = obj.FontIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FontIndex on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_FontSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ChatStyle obj = (Belralor.Network.ChatStyle)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The int cast drops
			// any fraction, so 14.9 becomes 14.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FontSize = arg0;
			// Returns 0 because a setter leaves no results on the Lua stack.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FontSize on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Effects(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ChatStyle obj = (Belralor.Network.ChatStyle)o;
			// Same conversion as in set_FontSize, but to UInt32 to match the unsigned type that
			// get_Effects returns.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Effects = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Effects on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_TextColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ChatStyle obj = (Belralor.Network.ChatStyle)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.TextColor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TextColor on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_FontIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ChatStyle obj = (Belralor.Network.ChatStyle)o;
			// Slot 2 holds the assigned value because slot 1 is taken by the receiver.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FontIndex = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FontIndex on a nil value" : e.Message);
		}
	}
}
