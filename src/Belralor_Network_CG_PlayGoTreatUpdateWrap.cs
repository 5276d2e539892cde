/*
 * Registers CG_PlayGoTreatUpdate with Lua as a MessageBase subclass holding a 64-bit player id and
 * a nested PlayGoTreatInfo object. The player id travels as a tolua uint64, while treat is pushed
 * and checked as a wrapped .NET object; both fields are reached through the usual getter/setter
 * callbacks with the message in slot 1.
 */
using System;
using LuaInterface;

public class Belralor_Network_CG_PlayGoTreatUpdateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.CG_PlayGoTreatUpdate), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", _CreateBelralor_Network_CG_PlayGoTreatUpdate);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iPlayerID", get_iPlayerID, set_iPlayerID);
		L.RegVar("treat", get_treat, set_treat);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_CG_PlayGoTreatUpdate(IntPtr L)
	{
		try
		{
			// lua_gettop counts the arguments passed to New; anything other than zero is rejected.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.CG_PlayGoTreatUpdate obj = new Belralor.Network.CG_PlayGoTreatUpdate();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.CG_PlayGoTreatUpdate.New");
			}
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
			// The cast is where a message of a different type in slot 1 would throw, reported with
			// the exception's own text since o is not null.
			Belralor.Network.CG_PlayGoTreatUpdate obj = (Belralor.Network.CG_PlayGoTreatUpdate)o;
			ulong ret = obj.iPlayerID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_treat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoTreatUpdate obj = (Belralor.Network.CG_PlayGoTreatUpdate)o;
			Belralor.Network.PlayGoTreatInfo ret = obj.treat;
			// PushObject wraps the treat object for Lua; returning 1 reports that single result.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index treat on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iPlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoTreatUpdate obj = (Belralor.Network.CG_PlayGoTreatUpdate)o;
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
	static int set_treat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoTreatUpdate obj = (Belralor.Network.CG_PlayGoTreatUpdate)o;
			// CheckObject requires slot 2 to be of type PlayGoTreatInfo; the cast afterward only
			// retypes the returned object.
			Belralor.Network.PlayGoTreatInfo arg0 = (Belralor.Network.PlayGoTreatInfo)ToLua.CheckObject(L, 2, typeof(Belralor.Network.PlayGoTreatInfo));
			obj.treat = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index treat on a nil value" : e.Message);
		}
	}
}
