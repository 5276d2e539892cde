/*
 * Gives Lua scripts access to the CG_PlayGoTreatResponse message: Register declares it as a child
 * of the MessageBase binding and maps New, __tostring, iRoomID, iPlayerID and cAgree to the
 * callbacks in this class. The fields match the result-response binding in type: an int room id, a
 * 64-bit player id and a byte flag. Each accessor follows the same stack convention: message in
 * slot 1, new value in slot 2 for setters, result count returned, exceptions converted into Lua
 * errors.
 */
using System;
using LuaInterface;

public class Belralor_Network_CG_PlayGoTreatResponseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.CG_PlayGoTreatResponse), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", _CreateBelralor_Network_CG_PlayGoTreatResponse);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("iPlayerID", get_iPlayerID, set_iPlayerID);
		L.RegVar("cAgree", get_cAgree, set_cAgree);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_CG_PlayGoTreatResponse(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Calling New with extra arguments, such as New(5), falls to the else branch and
			// raises a Lua error rather than ignoring them.
			if (count == 0)
			{
				Belralor.Network.CG_PlayGoTreatResponse obj = new Belralor.Network.CG_PlayGoTreatResponse();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.CG_PlayGoTreatResponse.New");
			}
		}
		catch(Exception e)
		{
			// Exceptions thrown while building or pushing the object become a Lua error here; no
			// nil-receiver message applies since there is no receiver.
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
			Belralor.Network.CG_PlayGoTreatResponse obj = (Belralor.Network.CG_PlayGoTreatResponse)o;
			int ret = obj.iRoomID;
			// lua_pushinteger keeps the int as an integer value; returning 1 tells Lua one result
			// was pushed.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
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
			Belralor.Network.CG_PlayGoTreatResponse obj = (Belralor.Network.CG_PlayGoTreatResponse)o;
			ulong ret = obj.iPlayerID;
			// The 64-bit id uses tolua's uint64 type so ids above 2^53 reach Lua unchanged.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cAgree(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoTreatResponse obj = (Belralor.Network.CG_PlayGoTreatResponse)o;
			byte ret = obj.cAgree;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cAgree on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoTreatResponse obj = (Belralor.Network.CG_PlayGoTreatResponse)o;
			// The cast truncates the Lua number, so 42.5 stores room 42.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch(Exception e)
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
			Belralor.Network.CG_PlayGoTreatResponse obj = (Belralor.Network.CG_PlayGoTreatResponse)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iPlayerID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cAgree(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoTreatResponse obj = (Belralor.Network.CG_PlayGoTreatResponse)o;
			// cAgree is narrowed to byte after truncation: 1.9 stores 1.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cAgree = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cAgree on a nil value" : e.Message);
		}
	}
}
