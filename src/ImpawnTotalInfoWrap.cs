/*
 * Exposes the betting-total record to Lua scripts through a zero-argument constructor and
 * read/write access to the black total, the white total and the section ID. Lua field syntax such
 * as info.iBlackTotal reaches a getter, and info.iBlackTotal = x reaches a setter; both take the
 * record from stack slot 1. Any failure becomes a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

public class ImpawnTotalInfoWrap
{
	public static void Register(LuaState L)
	{
		// Every registration must sit between BeginClass and EndClass. Each RegVar pairs a getter
		// with a setter, so the field can be written from Lua.
		L.BeginClass(typeof(ImpawnTotalInfo), typeof(System.Object));
		L.RegFunction("New", new LuaCSFunction(_CreateImpawnTotalInfo));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("iBlackTotal", new LuaCSFunction(get_iBlackTotal), new LuaCSFunction(set_iBlackTotal));
		L.RegVar("iWhiteTotal", new LuaCSFunction(get_iWhiteTotal), new LuaCSFunction(set_iWhiteTotal));
		L.RegVar("cSectionID", new LuaCSFunction(get_cSectionID), new LuaCSFunction(set_cSectionID));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateImpawnTotalInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds a record. ImpawnTotalInfo:New() with a colon
			// passes the class table, so the count is 1 and the call falls through to the error.
			if (count == 0)
			{
				ImpawnTotalInfo obj = new ImpawnTotalInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ImpawnTotalInfo.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iBlackTotal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImpawnTotalInfo obj = (ImpawnTotalInfo)o;
			UInt64 ret = obj.iBlackTotal;
			// The 64-bit total goes through ToLua's uint64 push rather than lua_pushnumber. A Lua
			// number is a double and would lose digits above 2^53.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// A nil receiver leaves o null, and the message names the field. Any other failure,
			// such as a wrong-type cast, keeps the exception's own message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackTotal on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iWhiteTotal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImpawnTotalInfo obj = (ImpawnTotalInfo)o;
			UInt64 ret = obj.iWhiteTotal;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteTotal on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cSectionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImpawnTotalInfo obj = (ImpawnTotalInfo)o;
			Byte ret = obj.cSectionID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iBlackTotal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImpawnTotalInfo obj = (ImpawnTotalInfo)o;
			UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iBlackTotal = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackTotal on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iWhiteTotal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImpawnTotalInfo obj = (ImpawnTotalInfo)o;
			UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iWhiteTotal = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteTotal on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cSectionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImpawnTotalInfo obj = (ImpawnTotalInfo)o;
			// The number is truncated to a byte with no range check here, so 3.9 becomes 3.
			Byte arg0 = (Byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cSectionID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
		}
	}
}
