/*
 * Exposes the network message CG_PlayGoUndoMarkedDeadStone to Lua through tolua. Register builds a
 * Lua class whose New, __tostring and four fields map onto the static callbacks below. Each
 * callback reads its arguments from the Lua stack passed as L and works on the C# object in stack
 * slot 1. It then returns how many values it left on the stack: one for the getters and the
 * constructor, zero for the setters. Register must run on a LuaState before Lua code there can
 * call New or touch the fields.
 */
using System;
using Belralor.Network;
using LuaInterface;

public class Belralor_Network_CG_PlayGoUndoMarkedDeadStoneWrap
{
	public static void Register(LuaState L)
	{
		// The RegFunction and RegVar calls attach to the class opened here, so they must sit
		// between BeginClass and EndClass. MessageBase is named as the Lua-side base type.
		L.BeginClass(typeof(CG_PlayGoUndoMarkedDeadStone), typeof(MessageBase), null);
		L.RegFunction("New", new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMarkedDeadStoneWrap._CreateBelralor_Network_CG_PlayGoUndoMarkedDeadStone));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each field gets both a getter and a setter, so Lua can read it and assign it, as in
		// msg.row = 3.
		L.RegVar("iPlayerID", new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMarkedDeadStoneWrap.get_iPlayerID), new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMarkedDeadStoneWrap.set_iPlayerID));
		L.RegVar("iRoomID", new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMarkedDeadStoneWrap.get_iRoomID), new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMarkedDeadStoneWrap.set_iRoomID));
		L.RegVar("row", new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMarkedDeadStoneWrap.get_row), new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMarkedDeadStoneWrap.set_row));
		L.RegVar("col", new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMarkedDeadStoneWrap.get_col), new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMarkedDeadStoneWrap.set_col));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native Lua code can call. Ahead-of-time
	/// compiled builds need this for a delegate handed to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_CG_PlayGoUndoMarkedDeadStone(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// A message is built only when New gets no arguments. New(1), or any other nonzero
			// count, raises a Lua error with the text below instead of ignoring the extras.
			if (count == 0)
			{
				CG_PlayGoUndoMarkedDeadStone cG_PlayGoUndoMarkedDeadStone = new CG_PlayGoUndoMarkedDeadStone();
				ToLua.PushObject(L, cG_PlayGoUndoMarkedDeadStone);
				// One value, the new object, is left on the stack for Lua.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.CG_PlayGoUndoMarkedDeadStone.New");
			}
		}
		catch (Exception ex)
		{
			// Any C# exception is turned into a Lua error, so it does not unwind through the
			// native Lua frames.
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iPlayerID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Slot 1 holds the object being indexed. If it is nil, obj stays null, the cast of
			// null passes, and reading the field throws; the catch then reports the nil-index
			// text. If slot 1 holds another type, the cast throws and the exception's own message
			// is kept.
			obj = ToLua.ToObject(L, 1);
			CG_PlayGoUndoMarkedDeadStone cG_PlayGoUndoMarkedDeadStone = (CG_PlayGoUndoMarkedDeadStone)obj;
			ulong iPlayerID = cG_PlayGoUndoMarkedDeadStone.iPlayerID;
			// iPlayerID is 64-bit, so it goes through tolua's uint64 push rather than as a double.
			// A double holds integers exactly only up to 2^53.
			LuaDLL.tolua_pushuint64(L, iPlayerID);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj != null) ? ex.Message : "attempt to index iPlayerID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iRoomID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CG_PlayGoUndoMarkedDeadStone cG_PlayGoUndoMarkedDeadStone = (CG_PlayGoUndoMarkedDeadStone)obj;
			int iRoomID = cG_PlayGoUndoMarkedDeadStone.iRoomID;
			LuaDLL.lua_pushinteger(L, iRoomID);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj != null) ? ex.Message : "attempt to index iRoomID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_row(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CG_PlayGoUndoMarkedDeadStone cG_PlayGoUndoMarkedDeadStone = (CG_PlayGoUndoMarkedDeadStone)obj;
			byte row = cG_PlayGoUndoMarkedDeadStone.row;
			// The byte widens to a Lua number without loss; for example, 19 reads back as 19.
			LuaDLL.lua_pushnumber(L, (double)row);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj != null) ? ex.Message : "attempt to index row on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_col(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CG_PlayGoUndoMarkedDeadStone cG_PlayGoUndoMarkedDeadStone = (CG_PlayGoUndoMarkedDeadStone)obj;
			byte col = cG_PlayGoUndoMarkedDeadStone.col;
			LuaDLL.lua_pushnumber(L, (double)col);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj != null) ? ex.Message : "attempt to index col on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iPlayerID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CG_PlayGoUndoMarkedDeadStone cG_PlayGoUndoMarkedDeadStone = (CG_PlayGoUndoMarkedDeadStone)obj;
			// Slot 2 holds the value being assigned. It is read through tolua's 64-bit unsigned
			// check, matching the push in the getter.
			ulong iPlayerID = LuaDLL.tolua_checkuint64(L, 2);
			cG_PlayGoUndoMarkedDeadStone.iPlayerID = iPlayerID;
			// A setter leaves nothing on the stack for Lua.
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj != null) ? ex.Message : "attempt to index iPlayerID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iRoomID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CG_PlayGoUndoMarkedDeadStone cG_PlayGoUndoMarkedDeadStone = (CG_PlayGoUndoMarkedDeadStone)obj;
			// Lua numbers arrive as double, and the cast drops any fraction toward zero, so 5.9 is
			// stored as 5.
			int iRoomID = (int)LuaDLL.luaL_checknumber(L, 2);
			cG_PlayGoUndoMarkedDeadStone.iRoomID = iRoomID;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj != null) ? ex.Message : "attempt to index iRoomID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_row(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CG_PlayGoUndoMarkedDeadStone cG_PlayGoUndoMarkedDeadStone = (CG_PlayGoUndoMarkedDeadStone)obj;
			// row is a byte, so Lua must pass 0 to 255. A fraction is dropped as for iRoomID; for
			// example, 2.5 stores 2.
			byte row = (byte)LuaDLL.luaL_checknumber(L, 2);
			cG_PlayGoUndoMarkedDeadStone.row = row;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj != null) ? ex.Message : "attempt to index row on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_col(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CG_PlayGoUndoMarkedDeadStone cG_PlayGoUndoMarkedDeadStone = (CG_PlayGoUndoMarkedDeadStone)obj;
			// col follows the same byte range and truncation as row.
			byte col = (byte)LuaDLL.luaL_checknumber(L, 2);
			cG_PlayGoUndoMarkedDeadStone.col = col;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj != null) ? ex.Message : "attempt to index col on a nil value");
		}
		return result;
	}
}
