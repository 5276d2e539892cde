/*
 * Binds Belralor.Network.PlayGoResult to Lua with the same ToLua pattern: Register declares a
 * no-argument New, __tostring, and the fields cWinType, cWinner and fWinMoku, each routed to a
 * static getter and setter. Getters read the object in stack slot 1 and push one value, while
 * setters read the new value from slot 2 and push nothing. The two byte fields and the Single
 * field all cross the boundary as Lua numbers.
 */
using System;
using Belralor.Network;
using LuaInterface;

public class Belralor_Network_PlayGoResultWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.PlayGoResult), typeof(System.Object), null);
		L.RegFunction("New", _CreateBelralor_Network_PlayGoResult);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("cWinType", get_cWinType, set_cWinType);
		L.RegVar("cWinner", get_cWinner, set_cWinner);
		L.RegVar("fWinMoku", get_fWinMoku, set_fWinMoku);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_PlayGoResult(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument to New makes count nonzero and triggers the invalid-arguments error, so
			// Lua must call New() with no arguments.
			if (count == 0)
			{
				Belralor.Network.PlayGoResult obj = new Belralor.Network.PlayGoResult();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.PlayGoResult.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cWinType(IntPtr L)
	{
		// Kept outside the try so a nil receiver yields the "index on a nil value" message instead
		// of a null-reference text.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoResult obj = (Belralor.Network.PlayGoResult)o;
			System.Byte ret = obj.cWinType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWinType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cWinner(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoResult obj = (Belralor.Network.PlayGoResult)o;
			System.Byte ret = obj.cWinner;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWinner on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fWinMoku(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoResult obj = (Belralor.Network.PlayGoResult)o;
			System.Single ret = obj.fWinMoku;
			// The Single widens to a double exactly, so 7.5 is pushed as 7.5 with no rounding on
			// the way out.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fWinMoku on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cWinType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoResult obj = (Belralor.Network.PlayGoResult)o;
			System.Byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cWinType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWinType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cWinner(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoResult obj = (Belralor.Network.PlayGoResult)o;
			// Truncates toward zero after luaL_checknumber has confirmed a number, so 1.8 stores
			// 1.
			System.Byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cWinner = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWinner on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fWinMoku(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoResult obj = (Belralor.Network.PlayGoResult)o;
			// Narrowing the Lua double to Single keeps about seven significant digits: 6.5
			// round-trips exactly, while 0.1 reads back slightly different from 0.1.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.fWinMoku = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fWinMoku on a nil value" : e.Message);
		}
	}
}
