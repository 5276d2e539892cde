/*
 * Gives Lua access to the GC_PlayGoOver message. Scripts can create it, get a string form of it,
 * and read or replace its room identifier and its PlayGoResult. Register binds the names and must
 * run first. Every callback reads the message from stack slot 1, and setters read slot 2; each
 * returns the number of values it pushed.
 */
using System;
using LuaInterface;

public class Belralor_Network_GC_PlayGoOverWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoOver), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", Belralor_Network_GC_PlayGoOverWrap._CreateBelralor_Network_GC_PlayGoOver);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("iRoomID", Belralor_Network_GC_PlayGoOverWrap.get_iRoomID, Belralor_Network_GC_PlayGoOverWrap.set_iRoomID);
		// The Lua field is named result, the same as the C# member.
		L.RegVar("result", Belralor_Network_GC_PlayGoOverWrap.get_result, Belralor_Network_GC_PlayGoOverWrap.set_result);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_PlayGoOver(System.IntPtr L)
	{
		int result;
		try
		{
			// A call with any argument, such as New(r), raises a Lua error instead of building a
			// message.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Belralor.Network.GC_PlayGoOver o = new Belralor.Network.GC_PlayGoOver();
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoOver.New");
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
			Belralor.Network.GC_PlayGoOver belralor_Network_GC_PlayGoOver = (Belralor.Network.GC_PlayGoOver)obj;
			int iRoomID = belralor_Network_GC_PlayGoOver.iRoomID;
			LuaInterface.LuaDLL.lua_pushinteger(L, iRoomID);
			result = 1;
		}
		catch (System.Exception e)
		{
			// The nil-index text is chosen only when slot 1 produced no object.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index iRoomID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_result(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoOver belralor_Network_GC_PlayGoOver = (Belralor.Network.GC_PlayGoOver)obj;
			// The local is named result2 because result already holds the count returned to Lua.
			Belralor.Network.PlayGoResult result2 = belralor_Network_GC_PlayGoOver.result;
			// The PlayGoResult is pushed as a wrapped object, so Lua reads its members through
			// that type's own registration.
			LuaInterface.ToLua.PushObject(L, result2);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index result on a nil value" : e.Message);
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
			Belralor.Network.GC_PlayGoOver belralor_Network_GC_PlayGoOver = (Belralor.Network.GC_PlayGoOver)obj;
			// The double is truncated, so 4.6 stores 4.
			int iRoomID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			belralor_Network_GC_PlayGoOver.iRoomID = iRoomID;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index iRoomID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_result(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoOver belralor_Network_GC_PlayGoOver = (Belralor.Network.GC_PlayGoOver)obj;
			// Slot 2 must hold a PlayGoResult, and CheckObject raises a Lua error for any other
			// type.
			Belralor.Network.PlayGoResult result2 = (Belralor.Network.PlayGoResult)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.PlayGoResult));
			belralor_Network_GC_PlayGoOver.result = result2;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index result on a nil value" : e.Message);
		}
		return result;
	}
}
