/*
 * Binds GC_PlayGoAllianceSetCurrentPlayer to Lua as a class with MessageBase as its base, giving
 * Lua a zero-argument New, __tostring, and read/write access to iRoomID, cIsBlack and
 * iTeamMemberID. Getters fetch the message from stack slot 1 and push the field with a push call
 * matched to its C# type. Setters read the new value from slot 2 with the matching check call and
 * return 0 results. A C# exception in any callback is handed to toluaL_exception, which uses the
 * nil-index message when slot 1 held no object.
 */
using System;
using LuaInterface;

public class Belralor_Network_GC_PlayGoAllianceSetCurrentPlayerWrap
{
	public Belralor_Network_GC_PlayGoAllianceSetCurrentPlayerWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoAllianceSetCurrentPlayer), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", new LuaCSFunction(Belralor_Network_GC_PlayGoAllianceSetCurrentPlayerWrap._CreateBelralor_Network_GC_PlayGoAllianceSetCurrentPlayer));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("iRoomID", new LuaCSFunction(Belralor_Network_GC_PlayGoAllianceSetCurrentPlayerWrap.get_iRoomID), new LuaCSFunction(Belralor_Network_GC_PlayGoAllianceSetCurrentPlayerWrap.set_iRoomID));
		L.RegVar("cIsBlack", new LuaCSFunction(Belralor_Network_GC_PlayGoAllianceSetCurrentPlayerWrap.get_cIsBlack), new LuaCSFunction(Belralor_Network_GC_PlayGoAllianceSetCurrentPlayerWrap.set_cIsBlack));
		L.RegVar("iTeamMemberID", new LuaCSFunction(Belralor_Network_GC_PlayGoAllianceSetCurrentPlayerWrap.get_iTeamMemberID), new LuaCSFunction(Belralor_Network_GC_PlayGoAllianceSetCurrentPlayerWrap.set_iTeamMemberID));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_PlayGoAllianceSetCurrentPlayer(IntPtr L)
	{
		int num_paras = 0;

		try
		{
			num_paras = LuaDLL.lua_gettop(L);

			if (num_paras == 0)
			{
				Belralor.Network.GC_PlayGoAllianceSetCurrentPlayer o = new Belralor.Network.GC_PlayGoAllianceSetCurrentPlayer();
				ToLua.PushObject(L, o);
				return 1;
			}

			// Reached for any argument count other than zero, for example New({}) with one
			// argument.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoAllianceSetCurrentPlayer.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iRoomID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoAllianceSetCurrentPlayer o = (Belralor.Network.GC_PlayGoAllianceSetCurrentPlayer)obj;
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
	private static int get_cIsBlack(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			// A value of another type in slot 1 makes this cast throw InvalidCastException;
			// because obj is then not null, the catch passes that exception's own message on.
			Belralor.Network.GC_PlayGoAllianceSetCurrentPlayer o = (Belralor.Network.GC_PlayGoAllianceSetCurrentPlayer)obj;
			bool ret = o.cIsBlack;
			// cIsBlack is a C# bool, so it reaches Lua as a Lua boolean rather than as 0 or 1.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iTeamMemberID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoAllianceSetCurrentPlayer o = (Belralor.Network.GC_PlayGoAllianceSetCurrentPlayer)obj;
			ulong ret = o.iTeamMemberID;
			// iTeamMemberID is 64-bit unsigned and is pushed with tolua_pushuint64, so values
			// above 2^53 keep every digit that a Lua double would lose.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iTeamMemberID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iRoomID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoAllianceSetCurrentPlayer o = (Belralor.Network.GC_PlayGoAllianceSetCurrentPlayer)obj;
			// The cast truncates a fractional number, so 12.9 stores 12.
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
	private static int set_cIsBlack(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoAllianceSetCurrentPlayer o = (Belralor.Network.GC_PlayGoAllianceSetCurrentPlayer)obj;
			// The value in stack slot 2 becomes the new cIsBlack through luaL_checkboolean, which
			// returns a C# bool directly.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.cIsBlack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iTeamMemberID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoAllianceSetCurrentPlayer o = (Belralor.Network.GC_PlayGoAllianceSetCurrentPlayer)obj;
			// tolua_checkuint64 reads slot 2 as an unsigned 64-bit value, which matches the width
			// used by the getter above.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			o.iTeamMemberID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iTeamMemberID on a nil value" : e.Message);
		}
	}
}
