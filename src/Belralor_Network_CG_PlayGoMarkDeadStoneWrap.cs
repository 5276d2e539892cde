/*
 * Exposes CG_PlayGoMarkDeadStone to Lua through tolua, registering MessageBase as its base.
 * Register wires a parameterless New, __tostring, and getter/setter callbacks for iPlayerID,
 * iRoomID, row and col. Every callback reads the message object from Lua stack slot 1; setters
 * also take the new value from slot 2. Any exception inside a callback is caught and rethrown on
 * the Lua side as an error. Each callback returns the number of values it pushed.
 */
using System;
using LuaInterface;

public class Belralor_Network_CG_PlayGoMarkDeadStoneWrap
{
	public Belralor_Network_CG_PlayGoMarkDeadStoneWrap()
	{
	}

	/// <summary>
	/// Needs to run on the LuaState before scripts use this class. Every registration must come
	/// after BeginClass and before EndClass so that it is attached to this type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.CG_PlayGoMarkDeadStone), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", new LuaCSFunction(_CreateBelralor_Network_CG_PlayGoMarkDeadStone));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("iPlayerID", new LuaCSFunction(get_iPlayerID), new LuaCSFunction(set_iPlayerID));
		L.RegVar("iRoomID", new LuaCSFunction(get_iRoomID), new LuaCSFunction(set_iRoomID));
		// row and col are exposed like the other fields: a Lua read calls get_row or get_col, and
		// an assignment calls the matching setter.
		L.RegVar("row", new LuaCSFunction(get_row), new LuaCSFunction(set_row));
		L.RegVar("col", new LuaCSFunction(get_col), new LuaCSFunction(set_col));
		L.EndClass();
	}

	/// <summary>
	/// The attribute makes the method callable from native Lua under ahead-of-time compilation. It
	/// builds a message only when called with zero arguments; any argument leads to the
	/// invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_CG_PlayGoMarkDeadStone(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.CG_PlayGoMarkDeadStone obj = new Belralor.Network.CG_PlayGoMarkDeadStone();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.CG_PlayGoMarkDeadStone.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns 1 for its single pushed value. With nil in slot 1, the cast gives null and the field
	/// access throws, and the catch turns that into a nil-index message. A non-matching object
	/// fails at the cast, and that exception's message is passed through.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iPlayerID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoMarkDeadStone o = (Belralor.Network.CG_PlayGoMarkDeadStone)obj;
			ulong ret = o.iPlayerID;
			// tolua's uint64 push keeps all 64 bits, since a Lua double is exact only up to 2^53.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iRoomID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoMarkDeadStone o = (Belralor.Network.CG_PlayGoMarkDeadStone)obj;
			int ret = o.iRoomID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_row(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoMarkDeadStone o = (Belralor.Network.CG_PlayGoMarkDeadStone)obj;
			byte ret = o.row;
			// A byte always fits exactly in a Lua number, so row reads back as a whole number from
			// 0 to 255.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index row on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_col(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoMarkDeadStone o = (Belralor.Network.CG_PlayGoMarkDeadStone)obj;
			byte ret = o.col;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index col on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Pushes nothing, so it returns 0. Slot 2 is read with tolua's 64-bit check so the ID is not
	/// rounded through a double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iPlayerID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoMarkDeadStone o = (Belralor.Network.CG_PlayGoMarkDeadStone)obj;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			o.iPlayerID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iRoomID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoMarkDeadStone o = (Belralor.Network.CG_PlayGoMarkDeadStone)obj;
			// luaL_checknumber raises a Lua error for a value that is not a number. The int cast
			// then truncates, so 4.8 stores 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.iRoomID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_row(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoMarkDeadStone o = (Belralor.Network.CG_PlayGoMarkDeadStone)obj;
			// The byte cast truncates the fraction, so row = 3.7 from Lua stores 3.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			o.row = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index row on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_col(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoMarkDeadStone o = (Belralor.Network.CG_PlayGoMarkDeadStone)obj;
			// col is converted the same way as row: any fraction is dropped before the store.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			o.col = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index col on a nil value" : e.Message);
		}
	}
}
