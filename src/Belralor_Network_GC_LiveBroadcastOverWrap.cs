/*
 * Exposes the GC_LiveBroadcastOver message class to Lua as a child of MessageBase, with a
 * no-argument New, __tostring, and read/write access to iRoomID and result. Register must run
 * against the LuaState before scripts can use these names. Each accessor takes its object from
 * stack slot 1; getters push one value and return 1, while setters read the new value from slot 2
 * and return 0. Any C# exception is turned into a Lua error, worded as a nil-index message when
 * slot 1 held nil.
 */
using System;
using LuaInterface;

public class Belralor_Network_GC_LiveBroadcastOverWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.GC_LiveBroadcastOver), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateBelralor_Network_GC_LiveBroadcastOver));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("iRoomID", new LuaInterface.LuaCSFunction(get_iRoomID), new LuaInterface.LuaCSFunction(set_iRoomID));
		L.RegVar("result", new LuaInterface.LuaCSFunction(get_result), new LuaInterface.LuaCSFunction(set_result));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBelralor_Network_GC_LiveBroadcastOver(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.GC_LiveBroadcastOver obj = new Belralor.Network.GC_LiveBroadcastOver();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument to New, for example New(1), makes the count nonzero and raises a
				// Lua error instead of building an object.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_LiveBroadcastOver.New");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_iRoomID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastOver obj = (Belralor.Network.GC_LiveBroadcastOver)o;
			System.Int32 ret = obj.iRoomID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When slot 1 was nil, o stays null and the error names iRoomID; otherwise, such as a
			// wrong-type object failing the cast, the exception's own message is passed on.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_result(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastOver obj = (Belralor.Network.GC_LiveBroadcastOver)o;
			Belralor.Network.PlayGoResult ret = obj.result;
			// result is not a primitive, so it goes through the generic PushObject call rather
			// than a numeric push.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index result on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iRoomID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastOver obj = (Belralor.Network.GC_LiveBroadcastOver)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_result(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastOver obj = (Belralor.Network.GC_LiveBroadcastOver)o;
			// CheckObject is given the expected PlayGoResult type for slot 2, and the explicit
			// cast turns its object result back into that type before assignment.
			Belralor.Network.PlayGoResult arg0 = (Belralor.Network.PlayGoResult)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.PlayGoResult));
			obj.result = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index result on a nil value" : e.Message);
		}
	}
}
