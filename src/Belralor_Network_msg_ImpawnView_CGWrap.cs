/*
 * Binds the message msg_ImpawnView_CG for Lua scripts, registered under MessageBase with a New
 * constructor, __tostring and accessors for a 64-bit player id, an int room id and a bool flag.
 * Each accessor fetches the message from stack slot 1 and converts one field between its Lua and
 * C# types. Failures, including a nil message, come back to the script as Lua errors.
 */
using System;
using LuaInterface;

public class Belralor_Network_msg_ImpawnView_CGWrap
{
	public Belralor_Network_msg_ImpawnView_CGWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.msg_ImpawnView_CG), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", _CreateBelralor_Network_msg_ImpawnView_CG);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iPlayerID", get_iPlayerID, set_iPlayerID);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("show", get_show, set_show);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_msg_ImpawnView_CG(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.msg_ImpawnView_CG obj = new Belralor.Network.msg_ImpawnView_CG();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.msg_ImpawnView_CG.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iPlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_CG obj = (Belralor.Network.msg_ImpawnView_CG)o;
			// The player id is pushed as a tolua uint64, so ids above 2^53 keep every bit, which a
			// Lua double would round.
			ulong ret = obj.iPlayerID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_CG obj = (Belralor.Network.msg_ImpawnView_CG)o;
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
	private static int get_show(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_CG obj = (Belralor.Network.msg_ImpawnView_CG)o;
			bool ret = obj.show;
			// Pushed as a real Lua boolean, so a script can test the flag directly in an if.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index show on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iPlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_CG obj = (Belralor.Network.msg_ImpawnView_CG)o;
			// The 64-bit read keeps large player ids exact on the way in, mirroring the uint64
			// push in the getter.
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
	private static int set_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_CG obj = (Belralor.Network.msg_ImpawnView_CG)o;
			// The number from slot 2 is truncated to int, so 12.6 becomes room 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_show(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_CG obj = (Belralor.Network.msg_ImpawnView_CG)o;
			// A nil message in slot 1 comes back from ToObject as null and only fails on the
			// assignment below. The catch then reports it as indexing show on a nil value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.show = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index show on a nil value" : e.Message);
		}
	}
}
