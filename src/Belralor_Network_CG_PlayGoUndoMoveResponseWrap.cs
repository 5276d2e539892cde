/*
 * Binds CG_PlayGoUndoMoveResponse to Lua so scripts can build it with New and read or assign its
 * fields. The four fields, iPlayerID, iRoomID, iRequestID and cAgree, have different C# numeric
 * widths, so each getter and setter uses its own push or check call to match. Every callback takes
 * the target object from stack slot 1 and reports failures as Lua errors. Getters return one value
 * and setters return none.
 */
using System;
using Belralor.Network;
using LuaInterface;

public class Belralor_Network_CG_PlayGoUndoMoveResponseWrap
{
	public static void Register(LuaState L)
	{
		// MessageBase is given as the base type, as for the other message classes bound in this
		// way. Registration ends with EndClass only after all members are added.
		L.BeginClass(typeof(CG_PlayGoUndoMoveResponse), typeof(MessageBase), null);
		L.RegFunction("New", new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMoveResponseWrap._CreateBelralor_Network_CG_PlayGoUndoMoveResponse));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("iPlayerID", new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMoveResponseWrap.get_iPlayerID), new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMoveResponseWrap.set_iPlayerID));
		L.RegVar("iRoomID", new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMoveResponseWrap.get_iRoomID), new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMoveResponseWrap.set_iRoomID));
		L.RegVar("iRequestID", new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMoveResponseWrap.get_iRequestID), new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMoveResponseWrap.set_iRequestID));
		L.RegVar("cAgree", new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMoveResponseWrap.get_cAgree), new LuaCSFunction(Belralor_Network_CG_PlayGoUndoMoveResponseWrap.set_cAgree));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_CG_PlayGoUndoMoveResponse(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// No arguments are accepted. Extra arguments raise a Lua error rather than being
			// passed to a constructor.
			if (count == 0)
			{
				CG_PlayGoUndoMoveResponse cG_PlayGoUndoMoveResponse = new CG_PlayGoUndoMoveResponse();
				ToLua.PushObject(L, cG_PlayGoUndoMoveResponse);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.CG_PlayGoUndoMoveResponse.New");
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
			CG_PlayGoUndoMoveResponse cG_PlayGoUndoMoveResponse = (CG_PlayGoUndoMoveResponse)obj;
			ulong iPlayerID = cG_PlayGoUndoMoveResponse.iPlayerID;
			LuaDLL.tolua_pushuint64(L, iPlayerID);
			result = 1;
		}
		catch (Exception ex)
		{
			// The fixed nil-index text is used only when slot 1 gave no object. Otherwise the
			// exception's own message is reported.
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
			CG_PlayGoUndoMoveResponse cG_PlayGoUndoMoveResponse = (CG_PlayGoUndoMoveResponse)obj;
			int iRoomID = cG_PlayGoUndoMoveResponse.iRoomID;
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
	private static int get_iRequestID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CG_PlayGoUndoMoveResponse cG_PlayGoUndoMoveResponse = (CG_PlayGoUndoMoveResponse)obj;
			uint iRequestID = cG_PlayGoUndoMoveResponse.iRequestID;
			// A uint is at most 4294967295, far below 2^53, so pushing it as a double loses
			// nothing.
			LuaDLL.lua_pushnumber(L, (double)iRequestID);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj != null) ? ex.Message : "attempt to index iRequestID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cAgree(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CG_PlayGoUndoMoveResponse cG_PlayGoUndoMoveResponse = (CG_PlayGoUndoMoveResponse)obj;
			byte cAgree = cG_PlayGoUndoMoveResponse.cAgree;
			// cAgree is a byte, not a bool, so Lua sees a number and must compare it numerically
			// rather than test it as true or false.
			LuaDLL.lua_pushnumber(L, (double)cAgree);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj != null) ? ex.Message : "attempt to index cAgree on a nil value");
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
			CG_PlayGoUndoMoveResponse cG_PlayGoUndoMoveResponse = (CG_PlayGoUndoMoveResponse)obj;
			// The 64-bit check is needed because a plain Lua number could not carry every ulong
			// value exactly.
			ulong iPlayerID = LuaDLL.tolua_checkuint64(L, 2);
			cG_PlayGoUndoMoveResponse.iPlayerID = iPlayerID;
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
			CG_PlayGoUndoMoveResponse cG_PlayGoUndoMoveResponse = (CG_PlayGoUndoMoveResponse)obj;
			// The cast drops any fraction; for example, 8.99 is stored as 8.
			int iRoomID = (int)LuaDLL.luaL_checknumber(L, 2);
			cG_PlayGoUndoMoveResponse.iRoomID = iRoomID;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj != null) ? ex.Message : "attempt to index iRoomID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iRequestID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CG_PlayGoUndoMoveResponse cG_PlayGoUndoMoveResponse = (CG_PlayGoUndoMoveResponse)obj;
			// A fraction is dropped, so 7.8 stores 7. Lua must pass 0 to 4294967295 for the value
			// to fit a uint.
			uint iRequestID = (uint)LuaDLL.luaL_checknumber(L, 2);
			cG_PlayGoUndoMoveResponse.iRequestID = iRequestID;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj != null) ? ex.Message : "attempt to index iRequestID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cAgree(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CG_PlayGoUndoMoveResponse cG_PlayGoUndoMoveResponse = (CG_PlayGoUndoMoveResponse)obj;
			// cAgree is stored as a byte, so Lua must pass 0 to 255, and fractions are dropped. A
			// Lua true or false raises an error here, because luaL_checknumber accepts only
			// numbers or numeric strings.
			byte cAgree = (byte)LuaDLL.luaL_checknumber(L, 2);
			cG_PlayGoUndoMoveResponse.cAgree = cAgree;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj != null) ? ex.Message : "attempt to index cAgree on a nil value");
		}
		return result;
	}
}
