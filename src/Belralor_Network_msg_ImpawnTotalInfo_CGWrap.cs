/*
 * Makes msg_ImpawnTotalInfo_CG creatable and editable from Lua. Register adds it as a
 * MessageBase-derived class with a zero-argument New, __tostring and three fields, each bound to a
 * getter/setter pair that takes the message from Lua stack slot 1. Failures are raised as Lua
 * errors, with a nil-index message when slot 1 held no object.
 */
using System;
using LuaInterface;
using Belralor.Network;

public class Belralor_Network_msg_ImpawnTotalInfo_CGWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.msg_ImpawnTotalInfo_CG), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", _CreateBelralor_Network_msg_ImpawnTotalInfo_CG);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("cSectionID", get_cSectionID, set_cSectionID);
		L.RegVar("iPlayerID", get_iPlayerID, set_iPlayerID);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_msg_ImpawnTotalInfo_CG(IntPtr L)
	{
		try
		{
			// Any argument count other than zero is rejected by the else branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.msg_ImpawnTotalInfo_CG obj = new Belralor.Network.msg_ImpawnTotalInfo_CG();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.msg_ImpawnTotalInfo_CG.New");
			}
		}
		catch (Exception e)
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
			// A nil receiver gives a null o, which the cast accepts. The field read then throws,
			// and the catch reports a nil index.
			Belralor.Network.msg_ImpawnTotalInfo_CG obj = (Belralor.Network.msg_ImpawnTotalInfo_CG)o;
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
	static int get_cSectionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnTotalInfo_CG obj = (Belralor.Network.msg_ImpawnTotalInfo_CG)o;
			char ret = obj.cSectionID;
			// The char goes to Lua as its numeric code, so 'A' is seen as 65, not as a string.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iPlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnTotalInfo_CG obj = (Belralor.Network.msg_ImpawnTotalInfo_CG)o;
			ulong ret = obj.iPlayerID;
			// Pushed through the uint64 path to keep ids above 2^53 exact.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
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
			Belralor.Network.msg_ImpawnTotalInfo_CG obj = (Belralor.Network.msg_ImpawnTotalInfo_CG)o;
			// Non-numbers are rejected, and fractions are truncated toward zero, so 3.7 stores 3.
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
	static int set_cSectionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnTotalInfo_CG obj = (Belralor.Network.msg_ImpawnTotalInfo_CG)o;
			// The number goes through ushort to char, the reverse of the getter, so 65 stores 'A'.
			// Any fraction is dropped first.
			char arg0 = (char)(ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.cSectionID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iPlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnTotalInfo_CG obj = (Belralor.Network.msg_ImpawnTotalInfo_CG)o;
			// Reads the id as a full unsigned 64-bit value rather than through a double.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iPlayerID = arg0;
			// Setters return 0 because they push no result.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}
}
