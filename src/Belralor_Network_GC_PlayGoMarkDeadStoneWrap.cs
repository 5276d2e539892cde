/*
 * Lets Lua scripts create GC_PlayGoMarkDeadStone messages and read or write their room identifier
 * and the row and column of a board point. Register binds each Lua name to a static callback and
 * must run before scripts use the type. Each getter reads the message from stack slot 1 and pushes
 * one value. Each setter also reads slot 2, writes the field and pushes nothing. Every failure is
 * turned into a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

public class Belralor_Network_GC_PlayGoMarkDeadStoneWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MessageBase as the base type ties this registration to that type's registration.
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoMarkDeadStone), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", Belralor_Network_GC_PlayGoMarkDeadStoneWrap._CreateBelralor_Network_GC_PlayGoMarkDeadStone);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("iRoomID", Belralor_Network_GC_PlayGoMarkDeadStoneWrap.get_iRoomID, Belralor_Network_GC_PlayGoMarkDeadStoneWrap.set_iRoomID);
		L.RegVar("row", Belralor_Network_GC_PlayGoMarkDeadStoneWrap.get_row, Belralor_Network_GC_PlayGoMarkDeadStoneWrap.set_row);
		L.RegVar("col", Belralor_Network_GC_PlayGoMarkDeadStoneWrap.get_col, Belralor_Network_GC_PlayGoMarkDeadStoneWrap.set_col);
		L.EndClass();
	}

	/// <summary>
	/// The returned int is the count of results left on the Lua stack for the caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_PlayGoMarkDeadStone(System.IntPtr L)
	{
		int result;
		try
		{
			// Any argument is rejected: New() returns a fresh message, while New(3, 4) raises the
			// ctor error, so row and col must be set afterwards.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Belralor.Network.GC_PlayGoMarkDeadStone o = new Belralor.Network.GC_PlayGoMarkDeadStone();
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoMarkDeadStone.New");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iRoomID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoMarkDeadStone belralor_Network_GC_PlayGoMarkDeadStone = (Belralor.Network.GC_PlayGoMarkDeadStone)obj;
			int iRoomID = belralor_Network_GC_PlayGoMarkDeadStone.iRoomID;
			LuaInterface.LuaDLL.lua_pushinteger(L, iRoomID);
			result = 1;
		}
		catch (System.Exception e)
		{
			// If slot 1 is nil, ToObject yields null, the cast passes and the field read throws,
			// so the message names the nil index rather than a null reference.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index iRoomID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_row(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoMarkDeadStone belralor_Network_GC_PlayGoMarkDeadStone = (Belralor.Network.GC_PlayGoMarkDeadStone)obj;
			byte row = belralor_Network_GC_PlayGoMarkDeadStone.row;
			// The byte is widened to a double and pushed as a plain Lua number, unlike iRoomID,
			// which goes through lua_pushinteger.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)row);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index row on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_col(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoMarkDeadStone belralor_Network_GC_PlayGoMarkDeadStone = (Belralor.Network.GC_PlayGoMarkDeadStone)obj;
			byte col = belralor_Network_GC_PlayGoMarkDeadStone.col;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)col);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index col on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iRoomID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoMarkDeadStone belralor_Network_GC_PlayGoMarkDeadStone = (Belralor.Network.GC_PlayGoMarkDeadStone)obj;
			// Truncation toward zero turns 5.8 into 5.
			int iRoomID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			belralor_Network_GC_PlayGoMarkDeadStone.iRoomID = iRoomID;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index iRoomID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_row(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoMarkDeadStone belralor_Network_GC_PlayGoMarkDeadStone = (Belralor.Network.GC_PlayGoMarkDeadStone)obj;
			// The double from Lua is cast straight to byte with no range check here, so 12.9
			// becomes 12.
			byte row = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			belralor_Network_GC_PlayGoMarkDeadStone.row = row;
			// Zero results, since a property assignment returns nothing to Lua.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index row on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_col(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoMarkDeadStone belralor_Network_GC_PlayGoMarkDeadStone = (Belralor.Network.GC_PlayGoMarkDeadStone)obj;
			// Same truncating conversion as row, for example 3.2 stores 3.
			byte col = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			belralor_Network_GC_PlayGoMarkDeadStone.col = col;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index col on a nil value" : e.Message);
		}
		return result;
	}
}
