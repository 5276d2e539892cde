/*
 * Lets Lua create and fill a CG_PlayGoUndoMoveRequest message. Register declares the class with
 * New, __tostring and the fields iPlayerID, iRoomID and cIsBlack, and each field is served by the
 * getter and setter pair below. The callbacks share one pattern: take the object from stack slot
 * 1, read or write a single field, and turn any C# exception into a Lua error. The error text
 * depends on whether slot 1 held an object.
 */
using System;
using Belralor.Network;
using LuaInterface;

public class Belralor_Network_CG_PlayGoUndoMoveRequestWrap
{
	public static void Register(LuaState L)
	{
		// Register runs once per LuaState before scripts use this type. The member names given
		// here are the names Lua code must use.
		L.BeginClass(typeof(CG_PlayGoUndoMoveRequest), typeof(MessageBase), null);
		L.RegFunction("New", new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMoveRequestWrap._CreateBelralor_Network_CG_PlayGoUndoMoveRequest));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("iPlayerID", new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMoveRequestWrap.get_iPlayerID), new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMoveRequestWrap.set_iPlayerID));
		L.RegVar("iRoomID", new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMoveRequestWrap.get_iRoomID), new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMoveRequestWrap.set_iRoomID));
		L.RegVar("cIsBlack", new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMoveRequestWrap.get_cIsBlack), new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMoveRequestWrap.set_cIsBlack));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_CG_PlayGoUndoMoveRequest(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Any argument, even nil, makes the count nonzero and the call fails. Fields can
			// therefore be filled only by assignment after New().
			if (count == 0)
			{
				CG_PlayGoUndoMoveRequest cG_PlayGoUndoMoveRequest = new CG_PlayGoUndoMoveRequest();
				ToLua.PushObject(L, cG_PlayGoUndoMoveRequest);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.CG_PlayGoUndoMoveRequest.New");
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
			CG_PlayGoUndoMoveRequest cG_PlayGoUndoMoveRequest = (CG_PlayGoUndoMoveRequest)obj;
			ulong iPlayerID = cG_PlayGoUndoMoveRequest.iPlayerID;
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
			CG_PlayGoUndoMoveRequest cG_PlayGoUndoMoveRequest = (CG_PlayGoUndoMoveRequest)obj;
			int iRoomID = cG_PlayGoUndoMoveRequest.iRoomID;
			// iRoomID is a 32-bit int, which a Lua integer holds exactly, so it is pushed
			// directly.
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
	private static int get_cIsBlack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CG_PlayGoUndoMoveRequest cG_PlayGoUndoMoveRequest = (CG_PlayGoUndoMoveRequest)obj;
			bool cIsBlack = cG_PlayGoUndoMoveRequest.cIsBlack;
			// The field is pushed as a real Lua boolean, so Lua code sees true or false rather
			// than a number.
			LuaDLL.lua_pushboolean(L, cIsBlack);
			result = 1;
		}
		catch (Exception ex)
		{
			// If obj is non-null here, the cast or the access failed for another reason, and
			// ex.Message is shown. Only a nil in slot 1 gets the fixed text.
			result = LuaDLL.toluaL_exception(L, ex, (obj != null) ? ex.Message : "attempt to index cIsBlack on a nil value");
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
			CG_PlayGoUndoMoveRequest cG_PlayGoUndoMoveRequest = (CG_PlayGoUndoMoveRequest)obj;
			ulong iPlayerID = LuaDLL.tolua_checkuint64(L, 2);
			cG_PlayGoUndoMoveRequest.iPlayerID = iPlayerID;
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
			CG_PlayGoUndoMoveRequest cG_PlayGoUndoMoveRequest = (CG_PlayGoUndoMoveRequest)obj;
			// The double from Lua is truncated toward zero to an int; for example, -2.7 becomes
			// -2.
			int iRoomID = (int)LuaDLL.luaL_checknumber(L, 2);
			cG_PlayGoUndoMoveRequest.iRoomID = iRoomID;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj != null) ? ex.Message : "attempt to index iRoomID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cIsBlack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CG_PlayGoUndoMoveRequest cG_PlayGoUndoMoveRequest = (CG_PlayGoUndoMoveRequest)obj;
			// The value in slot 2 is read through tolua's boolean check and stored without
			// conversion.
			bool cIsBlack = LuaDLL.luaL_checkboolean(L, 2);
			cG_PlayGoUndoMoveRequest.cIsBlack = cIsBlack;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj != null) ? ex.Message : "attempt to index cIsBlack on a nil value");
		}
		return result;
	}
}
