/*
 * Makes GC_PlayGoRequestOK message objects usable from Lua through tolua. Register builds a Lua
 * class for the type with MessageBase as its base. It binds a zero-argument constructor, a string
 * conversion, and a getter and setter for each of five fields. Every callback reads its target
 * object from Lua stack slot 1, and each setter reads the new value from slot 2. Any .NET
 * exception is turned into a Lua error through toluaL_exception, and each callback returns the
 * number of values it left on the stack.
 */
using System;
using LuaInterface;
using Belralor.Network;

public class Belralor_Network_GC_PlayGoRequestOKWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass enclose the registrations, so each name bound between them
		// becomes a member of this Lua class. Passing MessageBase as the base links the class to
		// that type's bindings.
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoRequestOK), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", _CreateBelralor_Network_GC_PlayGoRequestOK);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iRequestorID", get_iRequestorID, set_iRequestorID);
		L.RegVar("iAcceptorID", get_iAcceptorID, set_iAcceptorID);
		L.RegVar("u64RequestorMoney", get_u64RequestorMoney, set_u64RequestorMoney);
		L.RegVar("u64AcceptorMoney", get_u64AcceptorMoney, set_u64AcceptorMoney);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a LuaCSFunction that native Lua code can call back
	/// into.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_GC_PlayGoRequestOK(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A message is built only when no arguments are given: New() pushes a fresh object and
			// returns 1, while New(5) gives a count of 1 and raises the ctor error.
			if (count == 0)
			{
				Belralor.Network.GC_PlayGoRequestOK obj = new Belralor.Network.GC_PlayGoRequestOK();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoRequestOK.New");
			}
		}
		catch(Exception e)
		{
			// An exception thrown while constructing becomes a Lua error carrying that exception's
			// own message.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iRequestorID(IntPtr L)
	{
		object o = null;

		try
		{
			// If slot 1 is nil, o stays null and the cast or field read throws, so the catch
			// reports the nil-index text. An object of another type fails the cast and reports
			// that exception's message instead.
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRequestOK obj = (Belralor.Network.GC_PlayGoRequestOK)o;
			ulong ret = obj.iRequestorID;
			// The 64-bit push is used instead of a plain Lua number because a double holds
			// integers exactly only up to 2^53, and a ulong ID can be larger.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRequestorID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iAcceptorID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRequestOK obj = (Belralor.Network.GC_PlayGoRequestOK)o;
			ulong ret = obj.iAcceptorID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iAcceptorID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_u64RequestorMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRequestOK obj = (Belralor.Network.GC_PlayGoRequestOK)o;
			ulong ret = obj.u64RequestorMoney;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index u64RequestorMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_u64AcceptorMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRequestOK obj = (Belralor.Network.GC_PlayGoRequestOK)o;
			ulong ret = obj.u64AcceptorMoney;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index u64AcceptorMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRequestOK obj = (Belralor.Network.GC_PlayGoRequestOK)o;
			int ret = obj.iRoomID;
			// iRoomID is an int, so the ordinary integer push holds it without loss.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iRequestorID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRequestOK obj = (Belralor.Network.GC_PlayGoRequestOK)o;
			// tolua_checkuint64 raises a Lua error when slot 2 can't be read as an unsigned 64-bit
			// value. The assignment below it then never runs, so the field keeps its old value.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iRequestorID = arg0;
			// A setter returns 0 because it pushes nothing back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRequestorID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iAcceptorID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRequestOK obj = (Belralor.Network.GC_PlayGoRequestOK)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iAcceptorID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iAcceptorID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_u64RequestorMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRequestOK obj = (Belralor.Network.GC_PlayGoRequestOK)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.u64RequestorMoney = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index u64RequestorMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_u64AcceptorMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRequestOK obj = (Belralor.Network.GC_PlayGoRequestOK)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.u64AcceptorMoney = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index u64AcceptorMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRequestOK obj = (Belralor.Network.GC_PlayGoRequestOK)o;
			// luaL_checknumber yields a double, and the cast drops any fraction toward zero, so
			// assigning 7.9 stores 7 and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}
}
