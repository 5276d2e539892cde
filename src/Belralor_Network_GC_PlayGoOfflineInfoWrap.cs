/*
 * Exposes the GC_PlayGoOfflineInfo message to Lua. Scripts can construct it, convert it to a
 * string, and get or set its room identifier and its PlayGoOfflineInfo payload. Register must run
 * on the LuaState first. Each accessor takes the message from stack slot 1, and each setter takes
 * its value from slot 2. Exceptions are reported back to Lua as errors.
 */
using System;
using LuaInterface;

public class Belralor_Network_GC_PlayGoOfflineInfoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoOfflineInfo), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", Belralor_Network_GC_PlayGoOfflineInfoWrap._CreateBelralor_Network_GC_PlayGoOfflineInfo);
		// tostring(msg) in Lua is routed through the C# ToString of the wrapped object.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("iRoomID", Belralor_Network_GC_PlayGoOfflineInfoWrap.get_iRoomID, Belralor_Network_GC_PlayGoOfflineInfoWrap.set_iRoomID);
		L.RegVar("offlineInfo", Belralor_Network_GC_PlayGoOfflineInfoWrap.get_offlineInfo, Belralor_Network_GC_PlayGoOfflineInfoWrap.set_offlineInfo);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_PlayGoOfflineInfo(System.IntPtr L)
	{
		int result;
		try
		{
			// Only zero arguments are accepted, so the payload has to be assigned after New().
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Belralor.Network.GC_PlayGoOfflineInfo o = new Belralor.Network.GC_PlayGoOfflineInfo();
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoOfflineInfo.New");
			}
		}
		catch (System.Exception e)
		{
			// A null message argument leaves the exception's own text as the error.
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
			Belralor.Network.GC_PlayGoOfflineInfo belralor_Network_GC_PlayGoOfflineInfo = (Belralor.Network.GC_PlayGoOfflineInfo)obj;
			int iRoomID = belralor_Network_GC_PlayGoOfflineInfo.iRoomID;
			LuaInterface.LuaDLL.lua_pushinteger(L, iRoomID);
			result = 1;
		}
		catch (System.Exception e)
		{
			// A nil first argument produces the nil-index text, and other failures use the
			// exception message.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index iRoomID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_offlineInfo(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoOfflineInfo belralor_Network_GC_PlayGoOfflineInfo = (Belralor.Network.GC_PlayGoOfflineInfo)obj;
			Belralor.Network.PlayGoOfflineInfo offlineInfo = belralor_Network_GC_PlayGoOfflineInfo.offlineInfo;
			// The payload goes to Lua as a wrapped object rather than being converted into a Lua
			// table.
			LuaInterface.ToLua.PushObject(L, offlineInfo);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index offlineInfo on a nil value" : e.Message);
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
			Belralor.Network.GC_PlayGoOfflineInfo belralor_Network_GC_PlayGoOfflineInfo = (Belralor.Network.GC_PlayGoOfflineInfo)obj;
			// Fractional input is truncated, so 9.5 stores 9.
			int iRoomID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			belralor_Network_GC_PlayGoOfflineInfo.iRoomID = iRoomID;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index iRoomID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_offlineInfo(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoOfflineInfo belralor_Network_GC_PlayGoOfflineInfo = (Belralor.Network.GC_PlayGoOfflineInfo)obj;
			// CheckObject checks that slot 2 holds a PlayGoOfflineInfo and raises a Lua error when
			// the type does not match, before the field is touched.
			Belralor.Network.PlayGoOfflineInfo offlineInfo = (Belralor.Network.PlayGoOfflineInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.PlayGoOfflineInfo));
			belralor_Network_GC_PlayGoOfflineInfo.offlineInfo = offlineInfo;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index offlineInfo on a nil value" : e.Message);
		}
		return result;
	}
}
