/*
 * Lets Lua scripts build and edit a CG_PlayGoAdjournmentRequest message through tolua: Lua calls
 * New to create one and reads or assigns iPlayerID and iRoomID as if they were table fields.
 * Register has to run on a LuaState before any script touches the class, because it binds the
 * constructor, the tostring hook and the getter and setter callbacks into a class table under
 * MessageBase. Each getter and setter reads the message from stack slot 1 and turns a C# exception
 * into a Lua error.
 */
using System;
using LuaInterface;

public class Belralor_Network_CG_PlayGoAdjournmentRequestWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table and links it to MessageBase, so every RegFunction and
		// RegVar call has to sit between it and EndClass.
		L.BeginClass(typeof(Belralor.Network.CG_PlayGoAdjournmentRequest), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", _CreateBelralor_Network_CG_PlayGoAdjournmentRequest);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iPlayerID", get_iPlayerID, set_iPlayerID);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_CG_PlayGoAdjournmentRequest(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.CG_PlayGoAdjournmentRequest obj = new Belralor.Network.CG_PlayGoAdjournmentRequest();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.CG_PlayGoAdjournmentRequest.New");
			}
		}
		catch (Exception e)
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
			Belralor.Network.CG_PlayGoAdjournmentRequest obj = (Belralor.Network.CG_PlayGoAdjournmentRequest)o;
			UInt64 ret = obj.iPlayerID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// If slot 1 held nil, o stays null and the cast still passes, so the field read
			// throws; that case is reported as indexing a nil value instead of the raw exception
			// text.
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
			Belralor.Network.CG_PlayGoAdjournmentRequest obj = (Belralor.Network.CG_PlayGoAdjournmentRequest)o;
			Int32 ret = obj.iRoomID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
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
			Belralor.Network.CG_PlayGoAdjournmentRequest obj = (Belralor.Network.CG_PlayGoAdjournmentRequest)o;
			UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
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
			Belralor.Network.CG_PlayGoAdjournmentRequest obj = (Belralor.Network.CG_PlayGoAdjournmentRequest)o;
			Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}
}
