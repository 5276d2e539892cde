/*
 * Binds msg_LiveBroadcastUpdateInfo_CG for Lua with a no-argument constructor, tostring and three
 * read/write fields. Two are numeric ids. The third, liveInfo, is an SLiveBroadcastInfo object
 * passed to and from Lua as a bound object, not as a number. Each accessor finds the message in
 * slot 1 and writes take their value from slot 2. Exceptions raised inside any callback are caught
 * and reported as Lua errors.
 */
using System;
using LuaInterface;

public class Belralor_Network_msg_LiveBroadcastUpdateInfo_CGWrap
{
	public static void Register(LuaState L)
    {
		L.BeginClass(typeof(Belralor.Network.msg_LiveBroadcastUpdateInfo_CG), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", _CreateBelralor_Network_msg_LiveBroadcastUpdateInfo_CG);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iPlayerID", get_iPlayerID, set_iPlayerID);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("liveInfo", get_liveInfo, set_liveInfo);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_msg_LiveBroadcastUpdateInfo_CG(IntPtr L)
	{
        try {
			int count = LuaDLL.lua_gettop(L);

			// Only New() with no arguments creates a message; any argument leads to the
			// constructor error.
			if (count == 0)
			{
				Belralor.Network.msg_LiveBroadcastUpdateInfo_CG obj = new Belralor.Network.msg_LiveBroadcastUpdateInfo_CG();
				ToLua.PushObject(L, obj);
				return 1;
			}
		
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.msg_LiveBroadcastUpdateInfo_CG.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iPlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastUpdateInfo_CG obj = (Belralor.Network.msg_LiveBroadcastUpdateInfo_CG)o;
			ulong ret = obj.iPlayerID;
			// The player id is pushed through tolua's uint64 path so that values beyond a double's
			// exact range keep their value.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastUpdateInfo_CG obj = (Belralor.Network.msg_LiveBroadcastUpdateInfo_CG)o;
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
	static int get_liveInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastUpdateInfo_CG obj = (Belralor.Network.msg_LiveBroadcastUpdateInfo_CG)o;
			Belralor.Network.SLiveBroadcastInfo ret = obj.liveInfo;
			// PushObject hands liveInfo to Lua as its bound type, so Lua reads its members through
			// that type's own binding.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index liveInfo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iPlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastUpdateInfo_CG obj = (Belralor.Network.msg_LiveBroadcastUpdateInfo_CG)o;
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
	static int set_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastUpdateInfo_CG obj = (Belralor.Network.msg_LiveBroadcastUpdateInfo_CG)o;
			// The double from slot 2 is truncated before it is stored, so 100.9 becomes 100.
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
	static int set_liveInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastUpdateInfo_CG obj = (Belralor.Network.msg_LiveBroadcastUpdateInfo_CG)o;
			// CheckObject checks slot 2 against SLiveBroadcastInfo and raises a Lua error if the
			// type does not match, before the cast and the assignment run.
			Belralor.Network.SLiveBroadcastInfo arg0 = (Belralor.Network.SLiveBroadcastInfo)ToLua.CheckObject(L, 2, typeof(Belralor.Network.SLiveBroadcastInfo));
			obj.liveInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index liveInfo on a nil value" : e.Message);
		}
	}
}
