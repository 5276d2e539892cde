/*
 * Exposes MessageBase to Lua. Register declares a class table with a constructor, a string
 * conversion and three read-write fields. Each static callback reads its arguments from the Lua
 * stack, works on the C# object and pushes any result back. Every callback returns the count of
 * values it pushed, and its catch block turns a C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class Belralor_Network_MessageBaseWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass must bracket all the Reg calls, and each name registered between
		// them becomes a member of the Lua-side class.
		L.BeginClass(typeof(Belralor.Network.MessageBase), typeof(System.Object));
		L.RegFunction("New", _CreateBelralor_Network_MessageBase);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("MsgId", get_MsgId, set_MsgId);
		L.RegVar("MsgType", get_MsgType, set_MsgType);
		L.RegVar("MsgDirection", get_MsgDirection, set_MsgDirection);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the native Lua runtime call this static method as a callback on
	/// ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_MessageBase(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by argument count. No arguments uses the default constructor,
			// while three arguments must be a direction, a type and an id in that order.
			if (count == 0)
			{
				Belralor.Network.MessageBase obj = new Belralor.Network.MessageBase();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes(L, 1, typeof(Belralor.Network.EMsgDirection), typeof(Belralor.Network.EMsgType), typeof(System.UInt16)))
			{
				Belralor.Network.EMsgDirection arg0 = (Belralor.Network.EMsgDirection)ToLua.CheckObject(L, 1, typeof(Belralor.Network.EMsgDirection));
				Belralor.Network.EMsgType arg1 = (Belralor.Network.EMsgType)ToLua.CheckObject(L, 2, typeof(Belralor.Network.EMsgType));
				// The id arrives as a Lua number and is truncated toward zero, so 5.9 becomes 5.
				System.UInt16 arg2 = (System.UInt16)LuaDLL.luaL_checknumber(L, 3);
				Belralor.Network.MessageBase obj = new Belralor.Network.MessageBase(arg0, arg1, arg2);
				ToLua.PushObject(L, obj);
				return 1;
			}

			// Any other count, or three arguments of the wrong types, raises a Lua error that
			// names the constructor.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.MessageBase.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MsgId(IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 holds the object the field is read from. If it is nil, the catch below
			// reports a nil-index error instead of the raw exception text.
			o = ToLua.ToObject(L, 1);
			Belralor.Network.MessageBase obj = (Belralor.Network.MessageBase)o;
			System.UInt16 ret = obj.MsgId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MsgId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MsgType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.MessageBase obj = (Belralor.Network.MessageBase)o;
			// The getter yields a plain byte, so Lua sees a number here even though the
			// constructor takes an enum value.
			System.Byte ret = obj.MsgType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MsgType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MsgDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.MessageBase obj = (Belralor.Network.MessageBase)o;
			System.Byte ret = obj.MsgDirection;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MsgDirection on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MsgId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.MessageBase obj = (Belralor.Network.MessageBase)o;
			// Slot 2 holds the new value, and a non-number raises a Lua error before the field is
			// touched.
			System.UInt16 arg0 = (System.UInt16)LuaDLL.luaL_checknumber(L, 2);
			obj.MsgId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MsgId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MsgType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.MessageBase obj = (Belralor.Network.MessageBase)o;
			// The cast drops any fraction, so 3.7 stores 3.
			System.Byte arg0 = (System.Byte)LuaDLL.luaL_checknumber(L, 2);
			obj.MsgType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MsgType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MsgDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.MessageBase obj = (Belralor.Network.MessageBase)o;
			System.Byte arg0 = (System.Byte)LuaDLL.luaL_checknumber(L, 2);
			obj.MsgDirection = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MsgDirection on a nil value" : e.Message);
		}
	}
}
