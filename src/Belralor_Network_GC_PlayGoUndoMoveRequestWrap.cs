/*
 * Lets Lua create and edit GC_PlayGoUndoMoveRequest messages, which carry an int room id, a uint
 * request id and a bool cIsBlack. After Register runs on a LuaState, Lua indexes an instance and
 * the matching get_ or set_ callback runs with the instance in stack slot 1. Getters push one
 * value, setters consume slot 2, and thrown exceptions become Lua errors.
 */
using System;
using LuaInterface;

public class Belralor_Network_GC_PlayGoUndoMoveRequestWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the Lua class with MessageBase as its base; the registrations below depend on this
		// call coming first and EndClass coming last.
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoUndoMoveRequest), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateBelralor_Network_GC_PlayGoUndoMoveRequest));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("iRoomID", new LuaInterface.LuaCSFunction(get_iRoomID), new LuaInterface.LuaCSFunction(set_iRoomID));
		L.RegVar("iRequestID", new LuaInterface.LuaCSFunction(get_iRequestID), new LuaInterface.LuaCSFunction(set_iRequestID));
		L.RegVar("cIsBlack", new LuaInterface.LuaCSFunction(get_cIsBlack), new LuaInterface.LuaCSFunction(set_cIsBlack));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBelralor_Network_GC_PlayGoUndoMoveRequest(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Extra arguments are not accepted: the constructor path runs only for an empty stack.
			if (count == 0)
			{
				Belralor.Network.GC_PlayGoUndoMoveRequest obj = new Belralor.Network.GC_PlayGoUndoMoveRequest();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoUndoMoveRequest.New");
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
			Belralor.Network.GC_PlayGoUndoMoveRequest o = (Belralor.Network.GC_PlayGoUndoMoveRequest)obj;
			int ret = o.iRoomID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_iRequestID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoUndoMoveRequest o = (Belralor.Network.GC_PlayGoUndoMoveRequest)obj;
			uint ret = o.iRequestID;
			// The uint goes out as a double, which represents every uint exactly, up to
			// 4294967295.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRequestID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_cIsBlack(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoUndoMoveRequest o = (Belralor.Network.GC_PlayGoUndoMoveRequest)obj;
			bool ret = o.cIsBlack;
			// cIsBlack maps to a native Lua boolean, not to 0 or 1.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// obj stays null when slot 1 is nil, and the field access then throws; only in that
			// case is the message swapped for the nil-index text.
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iRoomID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoUndoMoveRequest o = (Belralor.Network.GC_PlayGoUndoMoveRequest)obj;
			// Casting the Lua double to int keeps only the whole part, so 42.0 and 42.9 both store
			// 42.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.iRoomID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iRequestID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoUndoMoveRequest o = (Belralor.Network.GC_PlayGoUndoMoveRequest)obj;
			// The same truncating conversion applies to iRequestID, here to uint.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.iRequestID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRequestID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_cIsBlack(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoUndoMoveRequest o = (Belralor.Network.GC_PlayGoUndoMoveRequest)obj;
			// The value in slot 2 is read as a Lua boolean and stored as given.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.cIsBlack = arg0;
			// Returning 0 tells Lua the setter produced no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}
}
