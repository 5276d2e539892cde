/*
 * Exposes the network result type to Lua scripts through ToLua: Register binds a zero-argument
 * constructor, a string conversion and getter/setter pairs for three fields into one Lua class
 * table. Each callback reads its arguments from the Lua stack passed as L, with the instance at
 * index 1 and any new value at index 2, and returns how many values it pushed. Exceptions thrown
 * in C# are caught and handed to Lua through toluaL_exception.
 */
using System;
using LuaInterface;


public class Belralor_Network_SImpawnSectionResultWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_SImpawnSectionResult(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object; New(5), for example, has a count of
			// 1 and raises a Lua error instead.
			if (count == 0)
			{
				Belralor.Network.SImpawnSectionResult obj = new Belralor.Network.SImpawnSectionResult();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.SImpawnSectionResult.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cSectionID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SImpawnSectionResult obj = (Belralor.Network.SImpawnSectionResult)o;
			byte ret = (byte)obj.cSectionID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When ToObject yields null, as for a nil receiver, the member access throws and the
			// nil-index text is reported; otherwise the exception's own message is kept.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iWinMoney(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SImpawnSectionResult obj = (Belralor.Network.SImpawnSectionResult)o;
			// Sixty-four-bit money values go through tolua's int64 push rather than
			// lua_pushnumber, because a double keeps integers exact only up to 2^53.
			long ret = (long)obj.iWinMoney;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWinMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iImpawnMoney(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SImpawnSectionResult obj = (Belralor.Network.SImpawnSectionResult)o;
			ulong ret = (ulong)obj.iImpawnMoney;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iImpawnMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cSectionID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SImpawnSectionResult obj = (Belralor.Network.SImpawnSectionResult)o;
			// The Lua number arrives as a double and the cast drops any fraction, so 3.7 is stored
			// as 3.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cSectionID = arg0;
			// Setters push nothing, so zero results are returned.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iWinMoney(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SImpawnSectionResult obj = (Belralor.Network.SImpawnSectionResult)o;
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			obj.iWinMoney = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWinMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iImpawnMoney(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SImpawnSectionResult obj = (Belralor.Network.SImpawnSectionResult)o;
			ulong arg0 = (ulong)LuaDLL.tolua_checkuint64(L, 2);
			obj.iImpawnMoney = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iImpawnMoney on a nil value" : e.Message);
		}
	}

	public static void Register(LuaState L)
	{
		// Registration must open with BeginClass and close with EndClass; each RegFunction and
		// RegVar in between goes into this class's table.
		L.BeginClass(typeof(Belralor.Network.SImpawnSectionResult), typeof(System.Object), null);
		L.RegFunction("New", _CreateBelralor_Network_SImpawnSectionResult);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a field name with its getter and setter, so reading obj.cSectionID in
		// Lua calls get_cSectionID and assigning to it calls set_cSectionID.
		L.RegVar("cSectionID", get_cSectionID, set_cSectionID);
		L.RegVar("iWinMoney", get_iWinMoney, set_iWinMoney);
		L.RegVar("iImpawnMoney", get_iImpawnMoney, set_iImpawnMoney);
		L.EndClass();
	}
}
