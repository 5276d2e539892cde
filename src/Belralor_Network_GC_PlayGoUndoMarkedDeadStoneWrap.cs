/*
 * Exposes GC_PlayGoUndoMarkedDeadStone to Lua with an int room id and a byte row and column.
 * Register attaches a no-argument constructor, tostring support and getter and setter pairs; each
 * getter pushes one Lua value and returns 1, each setter reads slot 2 and returns 0. Numbers from
 * Lua arrive as doubles and are narrowed by casts in the setters.
 */
using System;
using LuaInterface;

public class Belralor_Network_GC_PlayGoUndoMarkedDeadStoneWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// MessageBase is passed as the base type, and members registered until EndClass belong to
		// this class.
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoUndoMarkedDeadStone), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateBelralor_Network_GC_PlayGoUndoMarkedDeadStone));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("iRoomID", new LuaInterface.LuaCSFunction(get_iRoomID), new LuaInterface.LuaCSFunction(set_iRoomID));
		L.RegVar("row", new LuaInterface.LuaCSFunction(get_row), new LuaInterface.LuaCSFunction(set_row));
		L.RegVar("col", new LuaInterface.LuaCSFunction(get_col), new LuaInterface.LuaCSFunction(set_col));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBelralor_Network_GC_PlayGoUndoMarkedDeadStone(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.GC_PlayGoUndoMarkedDeadStone obj = new Belralor.Network.GC_PlayGoUndoMarkedDeadStone();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// An argument count other than zero raises this error, naming the type's New
				// method.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoUndoMarkedDeadStone.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_iRoomID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoUndoMarkedDeadStone o = (Belralor.Network.GC_PlayGoUndoMarkedDeadStone)obj;
			int ret = o.iRoomID;
			// iRoomID is pushed with lua_pushinteger, while its setter reads it back through
			// luaL_checknumber and an int cast.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// A null instance makes the access throw, and the catch replaces that message with the
			// nil-index text.
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_row(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoUndoMarkedDeadStone o = (Belralor.Network.GC_PlayGoUndoMarkedDeadStone)obj;
			byte ret = o.row;
			// A byte is pushed as a Lua number; every value from 0 to 255 is exact as a double.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index row on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_col(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoUndoMarkedDeadStone o = (Belralor.Network.GC_PlayGoUndoMarkedDeadStone)obj;
			byte ret = o.col;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index col on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iRoomID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoUndoMarkedDeadStone o = (Belralor.Network.GC_PlayGoUndoMarkedDeadStone)obj;
			// The double from Lua is cast to int, which drops any fraction toward zero: 7.9
			// becomes 7 and -7.9 becomes -7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.iRoomID = arg0;
			// Nothing is pushed for a setter, so 0 results are returned.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_row(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoUndoMarkedDeadStone o = (Belralor.Network.GC_PlayGoUndoMarkedDeadStone)obj;
			// Same narrowing for the byte field, so a Lua value of 12.6 is stored as row 12.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			o.row = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index row on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_col(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoUndoMarkedDeadStone o = (Belralor.Network.GC_PlayGoUndoMarkedDeadStone)obj;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			// col is converted exactly like row.
			o.col = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index col on a nil value" : e.Message);
		}
	}
}
