/*
 * Binds msg_LiveBroadcastRestart_GC for Lua with a no-argument constructor, tostring and one
 * read/write field, iRoomID. The getter and setter find the message in stack slot 1 and report
 * failures as Lua errors. A nil message produces the "attempt to index" text.
 */
using System;
using LuaInterface;

public class Belralor_Network_msg_LiveBroadcastRestart_GCWrap
{
	public static void Register(LuaState L)
    {
		L.BeginClass(typeof(Belralor.Network.msg_LiveBroadcastRestart_GC), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", _CreateBelralor_Network_msg_LiveBroadcastRestart_GC);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_msg_LiveBroadcastRestart_GC(IntPtr L)
	{
        try {
			int count = LuaDLL.lua_gettop(L);

			// Any argument passed to New makes this check fail, and the call ends in a Lua error
			// instead of building an object.
			if (count == 0)
			{
				Belralor.Network.msg_LiveBroadcastRestart_GC obj = new Belralor.Network.msg_LiveBroadcastRestart_GC();
				ToLua.PushObject(L, obj);
				return 1;
			}
		
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.msg_LiveBroadcastRestart_GC.New");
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
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastRestart_GC obj = (Belralor.Network.msg_LiveBroadcastRestart_GC)o;
			int ret = obj.iRoomID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastRestart_GC obj = (Belralor.Network.msg_LiveBroadcastRestart_GC)o;
			// The number from slot 2 arrives as a double and is truncated toward zero before it is
			// stored, so 42.8 becomes 42.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}
}
