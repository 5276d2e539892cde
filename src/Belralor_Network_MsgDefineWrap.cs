/*
 * Exposes MsgDefine to Lua as a class table of fixed numeric limits plus three static helpers,
 * Row, Col and Pos. Each helper reads integer arguments from the Lua stack, calls the matching C#
 * method and pushes back one integer.
 */
using System;
using LuaInterface;

public class Belralor_Network_MsgDefineWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.MsgDefine), typeof(System.Object));
		L.RegFunction("Row", Row);
		L.RegFunction("Col", Col);
		L.RegFunction("Pos", Pos);
		L.RegFunction("New", _CreateBelralor_Network_MsgDefine);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegConstant takes a double, so each limit is written with the d suffix and reaches Lua
		// as a plain number, read as MsgDefine.MAX_PLAYER_NAME_LEN and so on.
		L.RegConstant("MAX_PLAYER_NAME_LEN", 19d);
		L.RegConstant("MAX_MESSAGE_TITLE_LEN", 50d);
		L.RegConstant("MAX_MESSAGE_CONTENT_LEN", 500d);
		L.RegConstant("MAX_PLAYER_ENAME_LEN", 33d);
		L.RegConstant("MAX_ROOM_PWD_LEN", 8d);
		L.RegConstant("MAX_ROOM_DESC_LEN", 100d);
		L.RegConstant("MAX_EXPONENT_NAME_LEN", 80d);
		L.RegConstant("MAX_LB_NAME_LEN", 100d);
		L.RegConstant("MAX_PATH", 260d);
		L.RegConstant("MIN_BOARD", 5d);
		L.RegConstant("MAX_BOARD", 19d);
		L.RegConstant("MAX_HANDICAP", 9d);
		L.RegConstant("MAX_MOVE_HISTORY", 500d);
		L.RegConstant("BOARDSIZE", 421d);
		L.RegConstant("MAX_CHAT_LEN", 200d);
		L.RegConstant("MAX_EXPLAIN_LEN", 400d);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_MsgDefine(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the argument-free constructor is exposed, so passing any argument to New raises
			// a Lua error.
			if (count == 0)
			{
				Belralor.Network.MsgDefine obj = new Belralor.Network.MsgDefine();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.MsgDefine.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Row(IntPtr L)
	{
		try
		{
			// CheckArgsCount demands exactly one argument, so Row(3, 4) is rejected with a Lua
			// error rather than ignoring the extra value.
			ToLua.CheckArgsCount(L, 1);
			// Fractional input is truncated toward zero, so Row(7.8) passes 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int o = Belralor.Network.MsgDefine.Row(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Col(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int o = Belralor.Network.MsgDefine.Col(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Pos(IntPtr L)
	{
		try
		{
			// Pos takes two numbers in order, and both are truncated to int before the call.
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = Belralor.Network.MsgDefine.Pos(arg0,arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
