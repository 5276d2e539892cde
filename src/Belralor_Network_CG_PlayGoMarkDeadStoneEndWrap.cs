/*
 * Exposes CG_PlayGoMarkDeadStoneEnd to Lua through tolua, with MessageBase registered as its base
 * type. Lua code can create an instance with New() and read or write iPlayerID, iRoomID, cWinner
 * and fMoku through the paired static callbacks. Each callback finds its object in stack slot 1
 * and, when setting, the value in slot 2. Each returns how many results it pushed. Exceptions
 * thrown inside a callback are caught and raised as Lua errors.
 */
using System;
using LuaInterface;

public class Belralor_Network_CG_PlayGoMarkDeadStoneEndWrap
{
	public Belralor_Network_CG_PlayGoMarkDeadStoneEndWrap()
	{
	}

	/// <summary>
	/// Call once per LuaState before scripts touch this type. The registrations only take effect
	/// for this class when placed between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.CG_PlayGoMarkDeadStoneEnd), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", new LuaCSFunction(_CreateBelralor_Network_CG_PlayGoMarkDeadStoneEnd));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar routes Lua field reads to the get_ callback and field assignments to the
		// set_ callback of the same name.
		L.RegVar("iPlayerID", new LuaCSFunction(get_iPlayerID), new LuaCSFunction(set_iPlayerID));
		L.RegVar("iRoomID", new LuaCSFunction(get_iRoomID), new LuaCSFunction(set_iRoomID));
		L.RegVar("cWinner", new LuaCSFunction(get_cWinner), new LuaCSFunction(set_cWinner));
		L.RegVar("fMoku", new LuaCSFunction(get_fMoku), new LuaCSFunction(set_fMoku));
		L.EndClass();
	}

	/// <summary>
	/// Marked so the runtime can call it as a native callback under ahead-of-time compilation. Lua
	/// may pass no arguments; any extra argument triggers the invalid-arguments error rather than a
	/// partly built object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_CG_PlayGoMarkDeadStoneEnd(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.CG_PlayGoMarkDeadStoneEnd obj = new Belralor.Network.CG_PlayGoMarkDeadStoneEnd();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.CG_PlayGoMarkDeadStoneEnd.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes one value and returns 1. A nil in slot 1 makes the cast produce null, so the field
	/// read throws and the catch substitutes a nil-index message. An object of another type fails
	/// at the cast instead, and its own message is kept.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iPlayerID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoMarkDeadStoneEnd o = (Belralor.Network.CG_PlayGoMarkDeadStoneEnd)obj;
			ulong ret = o.iPlayerID;
			// Uses tolua's uint64 push so the full 64-bit ID survives; a plain Lua number would
			// round values above 2^53.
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
			Belralor.Network.CG_PlayGoMarkDeadStoneEnd o = (Belralor.Network.CG_PlayGoMarkDeadStoneEnd)obj;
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
	private static int get_cWinner(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoMarkDeadStoneEnd o = (Belralor.Network.CG_PlayGoMarkDeadStoneEnd)obj;
			byte ret = o.cWinner;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cWinner on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fMoku(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoMarkDeadStoneEnd o = (Belralor.Network.CG_PlayGoMarkDeadStoneEnd)obj;
			float ret = o.fMoku;
			// The float widens to a Lua double without loss, so getting fMoku and setting it
			// straight back stores the same value.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index fMoku on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Returns 0 as nothing is pushed. The 64-bit check on slot 2 keeps the ID exact instead of
	/// passing through a double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iPlayerID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoMarkDeadStoneEnd o = (Belralor.Network.CG_PlayGoMarkDeadStoneEnd)obj;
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
			Belralor.Network.CG_PlayGoMarkDeadStoneEnd o = (Belralor.Network.CG_PlayGoMarkDeadStoneEnd)obj;
			// A non-number in slot 2 makes luaL_checknumber raise a Lua error. The int cast drops
			// the fraction, so 12.6 becomes 12.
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
	private static int set_cWinner(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoMarkDeadStoneEnd o = (Belralor.Network.CG_PlayGoMarkDeadStoneEnd)obj;
			// The cast to byte truncates, so assigning 1.9 to cWinner stores 1.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			o.cWinner = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cWinner on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fMoku(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoMarkDeadStoneEnd o = (Belralor.Network.CG_PlayGoMarkDeadStoneEnd)obj;
			// Narrowing the double to float can round: assigning 0.1 from Lua stores the nearest
			// float, which reads back slightly above 0.1.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.fMoku = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index fMoku on a nil value" : e.Message);
		}
	}
}
