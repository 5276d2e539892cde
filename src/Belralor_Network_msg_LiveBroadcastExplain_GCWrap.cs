/*
 * Exposes the network message msg_LiveBroadcastExplain_GC to Lua through ToLua. Register builds
 * the Lua class table, and each callback below is what Lua runs for New, tostring or one field
 * read or write. Every callback takes the message from stack slot 1 and, for writes, the new value
 * from slot 2. It returns how many values it left on the stack. Exceptions never escape to the
 * native caller: each one is caught and passed to toluaL_exception, which raises it as a Lua
 * error.
 */
using System;
using LuaInterface;

public class Belralor_Network_msg_LiveBroadcastExplain_GCWrap
{
	public static void Register(LuaState L)
    {
		// Passing MessageBase as the base type links this class to the members bound for that
		// type.
		L.BeginClass(typeof(Belralor.Network.msg_LiveBroadcastExplain_GC), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", _CreateBelralor_Network_msg_LiveBroadcastExplain_GC);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter under the field's Lua name, so reading
		// obj.iRoomID and writing obj.iRoomID = 5 both go through the callbacks below.
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("iPlayerID", get_iPlayerID, set_iPlayerID);
		L.RegVar("iStep", get_iStep, set_iStep);
		L.RegVar("szExplain", get_szExplain, set_szExplain);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native code, which AOT builds need
	/// for callbacks handed to the Lua runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_msg_LiveBroadcastExplain_GC(IntPtr L)
	{
        try {
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds a message; New(1) or any other argument count
			// falls through to a Lua error that names the constructor.
			if (count == 0)
			{
				Belralor.Network.msg_LiveBroadcastExplain_GC obj = new Belralor.Network.msg_LiveBroadcastExplain_GC();
				ToLua.PushObject(L, obj);
				return 1;
			}
		
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.msg_LiveBroadcastExplain_GC.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			// If slot 1 is nil, o stays null and the field access throws, so the catch reports the
			// nil-index message; an object of the wrong type fails on the cast instead and reports
			// that exception's own text.
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastExplain_GC obj = (Belralor.Network.msg_LiveBroadcastExplain_GC)o;
			int ret = obj.iRoomID;
			LuaDLL.lua_pushinteger(L, ret);
			// Returning 1 tells Lua that the one pushed value is the result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iPlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastExplain_GC obj = (Belralor.Network.msg_LiveBroadcastExplain_GC)o;
			ulong ret = obj.iPlayerID;
			// The id goes through tolua's 64-bit push because a Lua double cannot hold every
			// 64-bit value exactly.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iStep(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastExplain_GC obj = (Belralor.Network.msg_LiveBroadcastExplain_GC)o;
			ushort ret = obj.iStep;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iStep on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_szExplain(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastExplain_GC obj = (Belralor.Network.msg_LiveBroadcastExplain_GC)o;
			string ret = obj.szExplain;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szExplain on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastExplain_GC obj = (Belralor.Network.msg_LiveBroadcastExplain_GC)o;
			// luaL_checknumber raises a Lua error when slot 2 is not numeric and otherwise returns
			// a double; the cast drops any fraction, so 12.9 stores 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iPlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastExplain_GC obj = (Belralor.Network.msg_LiveBroadcastExplain_GC)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iPlayerID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iStep(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastExplain_GC obj = (Belralor.Network.msg_LiveBroadcastExplain_GC)o;
			// The same truncation applies into the 16-bit unsigned field: 7.5 stores 7.
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.iStep = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iStep on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_szExplain(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastExplain_GC obj = (Belralor.Network.msg_LiveBroadcastExplain_GC)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.szExplain = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szExplain on a nil value" : e.Message);
		}
	}
}
