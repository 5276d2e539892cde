/*
 * Binds GC_PlayGoJigoResponse into Lua as a MessageBase-derived class with a zero-argument New,
 * __tostring and three read-write fields. Register wires the callbacks into the LuaState and must
 * run before Lua code refers to the class. Each callback reads the message from stack index 1, and
 * setters also read index 2; each returns the number of values it left for Lua. Here cIsBlack
 * crosses as a boolean and cAgree as a number, so scripts must handle the two differently.
 */
using System;
using LuaInterface;

public class Belralor_Network_GC_PlayGoJigoResponseWrap
{
	public Belralor_Network_GC_PlayGoJigoResponseWrap()
	{
	}
	public static void Register(LuaState L)
	{
		// Registering MessageBase as the base type links this class to the shared message base in
		// Lua.
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoJigoResponse), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", new LuaCSFunction(Belralor_Network_GC_PlayGoJigoResponseWrap._CreateBelralor_Network_GC_PlayGoJigoResponse));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("iRoomID", new LuaCSFunction(Belralor_Network_GC_PlayGoJigoResponseWrap.get_iRoomID), new LuaCSFunction(Belralor_Network_GC_PlayGoJigoResponseWrap.set_iRoomID));
		L.RegVar("cIsBlack", new LuaCSFunction(Belralor_Network_GC_PlayGoJigoResponseWrap.get_cIsBlack), new LuaCSFunction(Belralor_Network_GC_PlayGoJigoResponseWrap.set_cIsBlack));
		// Each RegVar maps one field name to its getter and setter, so msg.cAgree = 1 in Lua calls
		// set_cAgree.
		L.RegVar("cAgree", new LuaCSFunction(Belralor_Network_GC_PlayGoJigoResponseWrap.get_cAgree), new LuaCSFunction(Belralor_Network_GC_PlayGoJigoResponseWrap.set_cAgree));
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_PlayGoJigoResponse(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// With no arguments a fresh message is built and returned. Any argument makes New
			// raise a Lua error instead.
			if (num == 0)
			{
				Belralor.Network.GC_PlayGoJigoResponse gC_PlayGoJigoResponse = new Belralor.Network.GC_PlayGoJigoResponse();
				ToLua.PushObject(L, gC_PlayGoJigoResponse);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoJigoResponse.New");
			}
		}
		catch (Exception e)
		{
			// Failures in the constructor surface as a Lua error carrying the exception details.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iRoomID(IntPtr L)
	{
		// obj starts as null so the catch can tell a nil receiver from other failures and choose
		// the matching message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoJigoResponse gC_PlayGoJigoResponse = (Belralor.Network.GC_PlayGoJigoResponse)obj;
			int iRoomID = gC_PlayGoJigoResponse.iRoomID;
			LuaDLL.lua_pushinteger(L, iRoomID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cIsBlack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoJigoResponse gC_PlayGoJigoResponse = (Belralor.Network.GC_PlayGoJigoResponse)obj;
			bool cIsBlack = gC_PlayGoJigoResponse.cIsBlack;
			// The bool becomes a Lua boolean, so false tests as false in Lua conditions.
			LuaDLL.lua_pushboolean(L, cIsBlack);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cAgree(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoJigoResponse gC_PlayGoJigoResponse = (Belralor.Network.GC_PlayGoJigoResponse)obj;
			byte cAgree = gC_PlayGoJigoResponse.cAgree;
			// cAgree is pushed as a Lua number. Since Lua treats 0 as true, scripts must compare
			// it, for example msg.cAgree == 1, rather than test it directly.
			LuaDLL.lua_pushnumber(L, (double)cAgree);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cAgree on a nil value" : e.Message);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iRoomID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoJigoResponse gC_PlayGoJigoResponse = (Belralor.Network.GC_PlayGoJigoResponse)obj;
			// luaL_checknumber accepts only numeric input at index 2; the int cast truncates, so
			// 9.99 stores 9.
			int iRoomID = (int)LuaDLL.luaL_checknumber(L, 2);
			gC_PlayGoJigoResponse.iRoomID = iRoomID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cIsBlack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoJigoResponse gC_PlayGoJigoResponse = (Belralor.Network.GC_PlayGoJigoResponse)obj;
			// Only a Lua boolean is read here; the value is stored into cIsBlack as is.
			bool cIsBlack = LuaDLL.luaL_checkboolean(L, 2);
			gC_PlayGoJigoResponse.cIsBlack = cIsBlack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cAgree(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoJigoResponse gC_PlayGoJigoResponse = (Belralor.Network.GC_PlayGoJigoResponse)obj;
			// Fractions are dropped, so 2.5 stores 2. Values must stay within 0 to 255, because
			// the unchecked double-to-byte cast raises no error outside that range.
			byte cAgree = (byte)LuaDLL.luaL_checknumber(L, 2);
			gC_PlayGoJigoResponse.cAgree = cAgree;
			// The setter leaves no results on the stack, so it returns 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cAgree on a nil value" : e.Message);
		}
		return result;
	}
}
