/*
 * Makes CG_ReplaygoAfterDisonnect constructible and editable from Lua, with two fields, iPlayerID
 * and iRoomID. Register maps New, __tostring and the two fields to the callbacks below. Each
 * callback reads its target object from stack slot 1 and returns the count of values it pushed:
 * one for New and the getters, zero for the setters.
 */
using System;
using Belralor.Network;
using LuaInterface;

public class Belralor_Network_CG_ReplaygoAfterDisonnectWrap
{
	public static void Register(LuaState L)
	{
		// The class and its members are visible to Lua only after EndClass closes this
		// registration.
		L.BeginClass(typeof(CG_ReplaygoAfterDisonnect), typeof(MessageBase), null);
		L.RegFunction("New", new LuaCSFunction(Belralor_Network_CG_ReplaygoAfterDisonnectWrap._CreateBelralor_Network_CG_ReplaygoAfterDisonnect));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("iPlayerID", new LuaCSFunction(Belralor_Network_CG_ReplaygoAfterDisonnectWrap.get_iPlayerID), new LuaCSFunction(Belralor_Network_CG_ReplaygoAfterDisonnectWrap.set_iPlayerID));
		L.RegVar("iRoomID", new LuaCSFunction(Belralor_Network_CG_ReplaygoAfterDisonnectWrap.get_iRoomID), new LuaCSFunction(Belralor_Network_CG_ReplaygoAfterDisonnectWrap.set_iRoomID));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_CG_ReplaygoAfterDisonnect(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Only New() with no arguments succeeds. The fields start at whatever the message's
			// constructor sets and are filled afterwards by assignment.
			if (count == 0)
			{
				CG_ReplaygoAfterDisonnect cG_ReplaygoAfterDisonnect = new CG_ReplaygoAfterDisonnect();
				// The new object is pushed as userdata, so later field reads and writes from Lua
				// reach this same C# instance.
				ToLua.PushObject(L, cG_ReplaygoAfterDisonnect);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.CG_ReplaygoAfterDisonnect.New");
			}
		}
		catch (Exception ex)
		{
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
			obj = ToLua.ToObject(L, 1);
			CG_ReplaygoAfterDisonnect cG_ReplaygoAfterDisonnect = (CG_ReplaygoAfterDisonnect)obj;
			ulong iPlayerID = cG_ReplaygoAfterDisonnect.iPlayerID;
			// The 64-bit ID uses tolua's uint64 push to avoid the precision loss of a double above
			// 2^53.
			LuaDLL.tolua_pushuint64(L, iPlayerID);
			result = 1;
		}
		catch (Exception ex)
		{
			// A nil in slot 1 gives the fixed text. Any other failure, such as a wrong object type
			// in the cast, keeps the exception's message.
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
			CG_ReplaygoAfterDisonnect cG_ReplaygoAfterDisonnect = (CG_ReplaygoAfterDisonnect)obj;
			int iRoomID = cG_ReplaygoAfterDisonnect.iRoomID;
			// A 32-bit int fits a Lua integer exactly.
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
	private static int set_iPlayerID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CG_ReplaygoAfterDisonnect cG_ReplaygoAfterDisonnect = (CG_ReplaygoAfterDisonnect)obj;
			// The value comes from slot 2 through tolua's unsigned 64-bit check, the counterpart
			// of the push in the getter.
			ulong iPlayerID = LuaDLL.tolua_checkuint64(L, 2);
			cG_ReplaygoAfterDisonnect.iPlayerID = iPlayerID;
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
			CG_ReplaygoAfterDisonnect cG_ReplaygoAfterDisonnect = (CG_ReplaygoAfterDisonnect)obj;
			// The Lua number is cast to int, dropping any fraction toward zero; for example, 12.6
			// stores 12.
			int iRoomID = (int)LuaDLL.luaL_checknumber(L, 2);
			cG_ReplaygoAfterDisonnect.iRoomID = iRoomID;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj != null) ? ex.Message : "attempt to index iRoomID on a nil value");
		}
		return result;
	}
}
