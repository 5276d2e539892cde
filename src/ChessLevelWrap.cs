/*
 * Exposes the ChessLevel value to Lua: Level and LevelStrID can be read and written, and LevelStr
 * can only be read. Values travel through PushValue, so each setter edits the copy it takes from
 * argument 1 and then writes that copy back to the same slot.
 */
using System;
using LuaInterface;
public class ChessLevelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ChessLevel), null);
		L.RegFunction("New", _CreateChessLevel);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("LevelStrID", get_LevelStrID, set_LevelStrID);
		L.RegVar("Level", get_Level, set_Level);
		L.RegVar("LevelStr", get_LevelStr, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateChessLevel(IntPtr L)
	{
		// There is no argument check or try block, so any arguments are ignored and a new
		// ChessLevel is always pushed.
		ToLua.PushValue(L, new ChessLevel());
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LevelStrID(IntPtr L)
	{
		object obj = null;

		try
		{
			// If argument 1 is nil, the cast throws and the catch reports an index-on-nil error
			// instead of the raw exception message.
			obj = ToLua.ToObject(L, 1);
			ChessLevel self = (ChessLevel)obj;
			int ret = self.LevelStrID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index LevelStrID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ChessLevel self = (ChessLevel)obj;
			int ret = self.Level;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Level on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LevelStr(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ChessLevel self = (ChessLevel)obj;
			// LevelStr is registered without a setter, so Lua can read it but cannot assign it.
			string ret = self.LevelStr;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index LevelStr on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LevelStrID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ChessLevel self = (ChessLevel)obj;
			// The Lua number is truncated to an int, so 5.8 is stored as 5.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.LevelStrID = arg0;
			// SetBack writes the changed copy back into slot 1. Without it, only the local copy
			// would change and Lua would keep the old value.
			ToLua.SetBack(L, 1, self);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index LevelStrID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ChessLevel self = (ChessLevel)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.Level = arg0;
			// Level needs the same write-back as LevelStrID, or the new level is lost when the
			// method returns.
			ToLua.SetBack(L, 1, self);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Level on a nil value" : e.Message);
		}
	}
}
