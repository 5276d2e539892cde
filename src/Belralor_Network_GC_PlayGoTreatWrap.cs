/*
 * Binds GC_PlayGoTreat for Lua in the same way as the GC_PlayGoTreatUpdate wrapper, but with three
 * fields: treat and the two ulong money amounts. Once Register has run on a LuaState, Lua code can
 * create instances with New and read or assign each field through the getter and setter callbacks
 * below. Each accessor takes the instance from stack slot 1 and reports any exception back to Lua
 * as an error.
 */
using System;
using LuaInterface;

public class Belralor_Network_GC_PlayGoTreatWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registration is order-dependent: members are only attached to this class while it is
		// open between BeginClass and EndClass.
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoTreat), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateBelralor_Network_GC_PlayGoTreat));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("treat", new LuaInterface.LuaCSFunction(get_treat), new LuaInterface.LuaCSFunction(set_treat));
		L.RegVar("u64AcceptorMoney", new LuaInterface.LuaCSFunction(get_u64AcceptorMoney), new LuaInterface.LuaCSFunction(set_u64AcceptorMoney));
		L.RegVar("u64RequestorMoney", new LuaInterface.LuaCSFunction(get_u64RequestorMoney), new LuaInterface.LuaCSFunction(set_u64RequestorMoney));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBelralor_Network_GC_PlayGoTreat(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument makes the call invalid; New() with an empty stack is the single
			// accepted form.
			if (count == 0)
			{
				Belralor.Network.GC_PlayGoTreat obj = new Belralor.Network.GC_PlayGoTreat();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoTreat.New");
			}
		}
		catch (Exception e)
		{
			// Exceptions thrown while constructing or pushing the instance are reported to Lua as
			// errors.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_treat(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoTreat o = (Belralor.Network.GC_PlayGoTreat)obj;
			Belralor.Network.PlayGoTreatInfo ret = o.treat;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// With a nil or missing slot 1, obj is null and the access throws; that case gets a
			// fixed nil-index message, while other failures keep the exception's own message.
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index treat on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_u64AcceptorMoney(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoTreat o = (Belralor.Network.GC_PlayGoTreat)obj;
			ulong ret = o.u64AcceptorMoney;
			// ulong values go through tolua's 64-bit push so amounts above 2^53 stay exact in Lua.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index u64AcceptorMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_u64RequestorMoney(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoTreat o = (Belralor.Network.GC_PlayGoTreat)obj;
			ulong ret = o.u64RequestorMoney;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index u64RequestorMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_treat(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoTreat o = (Belralor.Network.GC_PlayGoTreat)obj;
			// Argument 2 is checked as a PlayGoTreatInfo before it replaces the field.
			Belralor.Network.PlayGoTreatInfo arg0 = (Belralor.Network.PlayGoTreatInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.PlayGoTreatInfo));
			o.treat = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index treat on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_u64AcceptorMoney(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoTreat o = (Belralor.Network.GC_PlayGoTreat)obj;
			// Reads argument 2 as a full 64-bit unsigned value, matching how the getter pushes it.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			o.u64AcceptorMoney = arg0;
			// No value is left for Lua, hence the zero result count.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index u64AcceptorMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_u64RequestorMoney(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoTreat o = (Belralor.Network.GC_PlayGoTreat)obj;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			o.u64RequestorMoney = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index u64RequestorMoney on a nil value" : e.Message);
		}
	}
}
