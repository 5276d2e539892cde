/*
 * Exposes the payment record type to Lua scripts. Register declares a Lua class with a
 * zero-argument constructor, a string conversion and nine fields, each bound to a getter and
 * setter callback. Every callback reads the target object from Lua stack slot 1, and setters read
 * the new value from slot 2. Values cross as unsigned 64-bit integers, strings or a wrapped time
 * object. Exceptions inside a callback are caught and returned to Lua as errors, with a
 * nil-specific message when slot 1 held no object.
 */
using System;
using LuaInterface;

public class Belralor_Network_SPaymentInfoWrap
{
	/// <summary>
	/// Everything between BeginClass and EndClass is attached to the one Lua class. Each RegVar
	/// pairs a Lua field name with its getter and setter, so changing a string here changes the
	/// name scripts use but not the C# member read.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.SPaymentInfo), typeof(System.Object), null);
		L.RegFunction("New", _CreateBelralor_Network_SPaymentInfo);
		// String conversion is handed to the library's shared op_ToString handler rather than a
		// handler specific to this type.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("iSenderID", get_iSenderID, set_iSenderID);
		L.RegVar("iReceiverID", get_iReceiverID, set_iReceiverID);
		L.RegVar("szSenderPlayer", get_szSenderPlayer, set_szSenderPlayer);
		L.RegVar("szReceiverPlayer", get_szReceiverPlayer, set_szReceiverPlayer);
		L.RegVar("iMoney", get_iMoney, set_iMoney);
		L.RegVar("iGold", get_iGold, set_iGold);
		L.RegVar("iSysGetMoney", get_iSysGetMoney, set_iSysGetMoney);
		L.RegVar("iSysGetGold", get_iSysGetGold, set_iSysGetGold);
		L.RegVar("datetime", get_datetime, set_datetime);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback target, which ahead-of-time
	/// compiled platforms need so Lua can call back into managed code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_SPaymentInfo(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count. New() with no arguments builds an instance,
			// while New(x) with any argument takes the error branch below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.SPaymentInfo obj = new Belralor.Network.SPaymentInfo();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that exactly one value, the new object, was pushed.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.SPaymentInfo.New");
			}
		}
		catch (Exception e)
		{
			// Any managed exception is turned into a Lua error here rather than leaving the
			// callback.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iSenderID(IntPtr L)
	{
		// o is declared outside the try so the catch can tell whether slot 1 held nil. If ToObject
		// yields null, the cast still succeeds, reading the field then throws, and the message
		// says a nil value was indexed. Otherwise e.Message passes through, for example from a
		// failed cast when slot 1 holds another type.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			System.UInt64 ret = obj.iSenderID;
			// The dedicated uint64 push keeps all 64 bits. A value such as 2^53 + 1 cannot be held
			// exactly by a double-based Lua number.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The field name in this message must match the Lua name registered for the getter, so
			// script errors point at the right field.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iSenderID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iReceiverID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			System.UInt64 ret = obj.iReceiverID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iReceiverID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_szSenderPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			string ret = obj.szSenderPlayer;
			// Strings go out through the plain Lua string push; the name fields are the only
			// non-numeric, non-object members.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szSenderPlayer on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_szReceiverPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			string ret = obj.szReceiverPlayer;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szReceiverPlayer on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			// Same read-and-push pattern as get_iSenderID; only the member and the error text
			// change.
			System.UInt64 ret = obj.iMoney;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iGold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			System.UInt64 ret = obj.iGold;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iGold on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iSysGetMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			System.UInt64 ret = obj.iSysGetMoney;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iSysGetMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iSysGetGold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			System.UInt64 ret = obj.iSysGetGold;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iSysGetGold on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_datetime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			Belralor.Network.SysTimeData ret = obj.datetime;
			// The time value is neither a number nor a string, so it goes out through the same
			// generic object push used by the constructor.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index datetime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iSenderID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			// Slot 2 is checked as an unsigned 64-bit value before the assignment line runs. The
			// setter pushes nothing, so it returns 0 results.
			System.UInt64 arg0 = (System.UInt64)LuaDLL.tolua_checkuint64(L, 2);
			obj.iSenderID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iSenderID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iReceiverID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			System.UInt64 arg0 = (System.UInt64)LuaDLL.tolua_checkuint64(L, 2);
			obj.iReceiverID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iReceiverID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_szSenderPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			// CheckString reads slot 2. A non-string argument fails in this check before the
			// assignment, so the stored name is left as it was.
			string arg0 = ToLua.CheckString(L, 2);
			obj.szSenderPlayer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szSenderPlayer on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_szReceiverPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			// Same as set_szSenderPlayer. The value comes from slot 2 and the object comes from
			// slot 1.
			string arg0 = ToLua.CheckString(L, 2);
			obj.szReceiverPlayer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szReceiverPlayer on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			// Money and gold setters share the uint64 check. A Lua value that does not pass it
			// never reaches the field.
			System.UInt64 arg0 = (System.UInt64)LuaDLL.tolua_checkuint64(L, 2);
			obj.iMoney = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iGold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			System.UInt64 arg0 = (System.UInt64)LuaDLL.tolua_checkuint64(L, 2);
			obj.iGold = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iGold on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iSysGetMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			System.UInt64 arg0 = (System.UInt64)LuaDLL.tolua_checkuint64(L, 2);
			// Like the other amount setters, this only stores the value. Nothing here relates it
			// to iMoney or iGold.
			obj.iSysGetMoney = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iSysGetMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iSysGetGold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			System.UInt64 arg0 = (System.UInt64)LuaDLL.tolua_checkuint64(L, 2);
			// Same check-then-assign order as the other uint64 setters. The object is resolved
			// first, so a nil target produces the nil-index message even when slot 2 is also
			// wrong.
			obj.iSysGetGold = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iSysGetGold on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_datetime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SPaymentInfo obj = (Belralor.Network.SPaymentInfo)o;
			// CheckObject is given the expected type, so a value of another type in slot 2 is
			// rejected before the cast and the assignment.
			Belralor.Network.SysTimeData arg0 = (Belralor.Network.SysTimeData)ToLua.CheckObject(L, 2, typeof(Belralor.Network.SysTimeData));
			obj.datetime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// As in every callback, o being null picks the nil-index text, and any other failure
			// reports its own exception message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index datetime on a nil value" : e.Message);
		}
	}
}
