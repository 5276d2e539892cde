/*
 * Exposes the GC_PlayGoMarkDeadStoneEnd message to Lua as a class with a constructor, a string
 * conversion and read/write access to its room and player identifiers. Register has to run on a
 * LuaState before scripts can use the type. Every callback takes the message from Lua stack slot
 * 1, setters take the new value from slot 2, and each returns how many values it pushed.
 */
using System;
using LuaInterface;

public class Belralor_Network_GC_PlayGoMarkDeadStoneEndWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar call has to sit between BeginClass and EndClass to attach
		// to this class, which is declared with MessageBase as its base.
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoMarkDeadStoneEnd), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", Belralor_Network_GC_PlayGoMarkDeadStoneEndWrap._CreateBelralor_Network_GC_PlayGoMarkDeadStoneEnd);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("iRoomID", Belralor_Network_GC_PlayGoMarkDeadStoneEndWrap.get_iRoomID, Belralor_Network_GC_PlayGoMarkDeadStoneEndWrap.set_iRoomID);
		L.RegVar("iPlayerID", Belralor_Network_GC_PlayGoMarkDeadStoneEndWrap.get_iPlayerID, Belralor_Network_GC_PlayGoMarkDeadStoneEndWrap.set_iPlayerID);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method on ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_PlayGoMarkDeadStoneEnd(System.IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count, so only a bare New() builds a message; New(1)
			// raises the error below.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Belralor.Network.GC_PlayGoMarkDeadStoneEnd o = new Belralor.Network.GC_PlayGoMarkDeadStoneEnd();
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoMarkDeadStoneEnd.New");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iRoomID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoMarkDeadStoneEnd belralor_Network_GC_PlayGoMarkDeadStoneEnd = (Belralor.Network.GC_PlayGoMarkDeadStoneEnd)obj;
			int iRoomID = belralor_Network_GC_PlayGoMarkDeadStoneEnd.iRoomID;
			LuaInterface.LuaDLL.lua_pushinteger(L, iRoomID);
			result = 1;
		}
		catch (System.Exception e)
		{
			// A nil in slot 1 makes the cast succeed on null and the field read throw, so the
			// nil-index text is shown; a wrong type fails the cast and keeps e.Message.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index iRoomID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iPlayerID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoMarkDeadStoneEnd belralor_Network_GC_PlayGoMarkDeadStoneEnd = (Belralor.Network.GC_PlayGoMarkDeadStoneEnd)obj;
			ulong iPlayerID = belralor_Network_GC_PlayGoMarkDeadStoneEnd.iPlayerID;
			// The 64-bit helper is used instead of lua_pushnumber, whose double cannot hold every
			// ulong exactly.
			LuaInterface.LuaDLL.tolua_pushuint64(L, iPlayerID);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iRoomID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoMarkDeadStoneEnd belralor_Network_GC_PlayGoMarkDeadStoneEnd = (Belralor.Network.GC_PlayGoMarkDeadStoneEnd)obj;
			// The Lua number is truncated toward zero, so 7.9 stores 7.
			int iRoomID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			belralor_Network_GC_PlayGoMarkDeadStoneEnd.iRoomID = iRoomID;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index iRoomID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iPlayerID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoMarkDeadStoneEnd belralor_Network_GC_PlayGoMarkDeadStoneEnd = (Belralor.Network.GC_PlayGoMarkDeadStoneEnd)obj;
			ulong iPlayerID = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			belralor_Network_GC_PlayGoMarkDeadStoneEnd.iPlayerID = iPlayerID;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
		return result;
	}
}
