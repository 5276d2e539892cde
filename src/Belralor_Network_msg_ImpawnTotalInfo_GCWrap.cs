/*
 * Exposes the network message msg_ImpawnTotalInfo_GC to Lua through ToLua. Register declares the
 * class with MessageBase as its base type, then binds a New constructor, __tostring and a
 * getter/setter pair for each of five fields. Each accessor is a Lua C callback that takes the
 * message from stack slot 1, reads or writes one field, and pushes any result. Any C# exception is
 * turned into a Lua error. Register has to run on a LuaState before scripts can create or read
 * this type.
 */
using System;
using LuaInterface;

public class Belralor_Network_msg_ImpawnTotalInfo_GCWrap
{
	public Belralor_Network_msg_ImpawnTotalInfo_GCWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// RegFunction and RegVar only attach to the class opened by BeginClass, so any new field
		// binding must go between this call and EndClass.
		L.BeginClass(typeof(Belralor.Network.msg_ImpawnTotalInfo_GC), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", _CreateBelralor_Network_msg_ImpawnTotalInfo_GC);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("iBlackTotal", get_iBlackTotal, set_iBlackTotal);
		L.RegVar("iWhiteTotal", get_iWhiteTotal, set_iWhiteTotal);
		L.RegVar("cImpawnSide", get_cImpawnSide, set_cImpawnSide);
		L.RegVar("cImpawnTimes", get_cImpawnTimes, set_cImpawnTimes);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_msg_ImpawnTotalInfo_GC(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.msg_ImpawnTotalInfo_GC obj = new Belralor.Network.msg_ImpawnTotalInfo_GC();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.msg_ImpawnTotalInfo_GC.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnTotalInfo_GC obj = (Belralor.Network.msg_ImpawnTotalInfo_GC)o;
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
	private static int get_iBlackTotal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnTotalInfo_GC obj = (Belralor.Network.msg_ImpawnTotalInfo_GC)o;
			ulong ret = obj.iBlackTotal;
			// The 64-bit total is pushed as a tolua uint64 value, not a plain Lua number, because
			// a double holds integers exactly only up to 2^53.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackTotal on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iWhiteTotal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnTotalInfo_GC obj = (Belralor.Network.msg_ImpawnTotalInfo_GC)o;
			ulong ret = obj.iWhiteTotal;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteTotal on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cImpawnSide(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnTotalInfo_GC obj = (Belralor.Network.msg_ImpawnTotalInfo_GC)o;
			byte ret = obj.cImpawnSide;
			// The byte widens to an ordinary Lua number, and every value from 0 to 255 survives
			// the trip exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cImpawnSide on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cImpawnTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnTotalInfo_GC obj = (Belralor.Network.msg_ImpawnTotalInfo_GC)o;
			byte ret = obj.cImpawnTimes;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cImpawnTimes on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnTotalInfo_GC obj = (Belralor.Network.msg_ImpawnTotalInfo_GC)o;
			// The cast drops any fraction, so assigning 7.9 from Lua stores room 7.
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
	private static int set_iBlackTotal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnTotalInfo_GC obj = (Belralor.Network.msg_ImpawnTotalInfo_GC)o;
			// tolua_checkuint64 reads slot 2 as an unsigned 64-bit value, so totals above 2^53
			// stay exact where a Lua number would round them.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iBlackTotal = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackTotal on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iWhiteTotal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnTotalInfo_GC obj = (Belralor.Network.msg_ImpawnTotalInfo_GC)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iWhiteTotal = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteTotal on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cImpawnSide(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnTotalInfo_GC obj = (Belralor.Network.msg_ImpawnTotalInfo_GC)o;
			// The number is truncated and cast to byte with no range test here, so 3.5 stores 3,
			// and callers should keep values within 0–255.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cImpawnSide = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cImpawnSide on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cImpawnTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnTotalInfo_GC obj = (Belralor.Network.msg_ImpawnTotalInfo_GC)o;
			// Same truncating byte conversion as cImpawnSide: a fractional count such as 2.9 is
			// stored as 2.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cImpawnTimes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cImpawnTimes on a nil value" : e.Message);
		}
	}
}
