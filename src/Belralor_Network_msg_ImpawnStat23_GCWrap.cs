/*
 * Binds msg_ImpawnStat23_GC into Lua as a class that extends MessageBase, giving Lua a
 * zero-argument New, a __tostring hook and five read-write fields: a room id, two ulong amounts
 * and two int sizes. Register must run on a LuaState first. After that, each field access from Lua
 * calls the matching get_ or set_ callback, with the message in stack slot 1 and, for setters, the
 * value in slot 2. Getters push one value and return 1, setters store the value and return 0, and
 * any exception is raised as a Lua error.
 */
using System;
using LuaInterface;
using Belralor.Network;

public class Belralor_Network_msg_ImpawnStat23_GCWrap
{
	public static void Register(LuaState L)
	{
		// The second type names MessageBase as the base type of this Lua class.
		L.BeginClass(typeof(Belralor.Network.msg_ImpawnStat23_GC), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", _CreateBelralor_Network_msg_ImpawnStat23_GC);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("iWhiteMoney", get_iWhiteMoney, set_iWhiteMoney);
		L.RegVar("iBlackMoney", get_iBlackMoney, set_iBlackMoney);
		L.RegVar("iWhiteSize", get_iWhiteSize, set_iWhiteSize);
		L.RegVar("iBlackSize", get_iBlackSize, set_iBlackSize);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_msg_ImpawnStat23_GC(IntPtr L)
	{
		try
		{
			// Only an empty argument list is accepted, so New(5) falls through to luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.msg_ImpawnStat23_GC obj = new Belralor.Network.msg_ImpawnStat23_GC();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.msg_ImpawnStat23_GC.New");
			}
		}
		catch (Exception e)
		{
			// Exceptions from construction become Lua errors. There is no receiver here, so no
			// nil-specific message is chosen.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iRoomID(IntPtr L)
	{
		// Kept outside the try so the catch can test whether slot 1 yielded an object.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 was nil, o is null and this cast succeeds. The null reference then fails
			// on the field read below and is reported as indexing a nil value.
			Belralor.Network.msg_ImpawnStat23_GC obj = (Belralor.Network.msg_ImpawnStat23_GC)o;
			int ret = obj.iRoomID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iWhiteMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnStat23_GC obj = (Belralor.Network.msg_ImpawnStat23_GC)o;
			ulong ret = obj.iWhiteMoney;
			// Uses the uint64 push so amounts above 2^53 reach Lua without rounding.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iBlackMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnStat23_GC obj = (Belralor.Network.msg_ImpawnStat23_GC)o;
			ulong ret = obj.iBlackMoney;
			// Takes the same 64-bit path as iWhiteMoney.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iWhiteSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnStat23_GC obj = (Belralor.Network.msg_ImpawnStat23_GC)o;
			int ret = obj.iWhiteSize;
			// The size is an int, so the plain integer push carries it unchanged.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteSize on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iBlackSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnStat23_GC obj = (Belralor.Network.msg_ImpawnStat23_GC)o;
			int ret = obj.iBlackSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackSize on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnStat23_GC obj = (Belralor.Network.msg_ImpawnStat23_GC)o;
			// luaL_checknumber raises a Lua error for a non-number. The int cast then truncates
			// toward zero, so 4.99 stores 4 and -4.99 stores -4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iWhiteMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnStat23_GC obj = (Belralor.Network.msg_ImpawnStat23_GC)o;
			// Reads the value with the uint64 check so all 64 bits survive, since a double would
			// round amounts above 2^53.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iWhiteMoney = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iBlackMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnStat23_GC obj = (Belralor.Network.msg_ImpawnStat23_GC)o;
			// Uses the same unsigned 64-bit read as iWhiteMoney.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iBlackMoney = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iWhiteSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnStat23_GC obj = (Belralor.Network.msg_ImpawnStat23_GC)o;
			// Uses the same checked, truncating conversion as iRoomID.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iWhiteSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteSize on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iBlackSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnStat23_GC obj = (Belralor.Network.msg_ImpawnStat23_GC)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iBlackSize = arg0;
			// Fractions are dropped here too, so 10.5 stores 10.
			return 0;
		}
		catch (Exception e)
		{
			// The receiver is tested first, so a nil message gives the nil-index text rather than
			// the raw exception message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackSize on a nil value" : e.Message);
		}
	}
}
