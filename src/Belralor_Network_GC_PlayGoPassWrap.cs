/*
 * Binds the GC_PlayGoPass message to Lua. Scripts can create it and read or write four fields: the
 * room identifier, a black-side flag, and each side's remaining time. Register must run on a
 * LuaState before scripts use the type, and it maps each Lua name to one getter and one setter.
 * Getters take the message from stack slot 1 and push one value. Setters take the new value from
 * slot 2, store it and push nothing, so they return 0. Every exception becomes a Lua error with
 * either a nil-index message or the exception's text.
 */
using System;
using LuaInterface;

public class Belralor_Network_GC_PlayGoPassWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// MessageBase is given as the base type of the registered class.
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoPass), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", Belralor_Network_GC_PlayGoPassWrap._CreateBelralor_Network_GC_PlayGoPass);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("iRoomID", Belralor_Network_GC_PlayGoPassWrap.get_iRoomID, Belralor_Network_GC_PlayGoPassWrap.set_iRoomID);
		// The Lua names match the C# members exactly, so scripts write msg.blackremaintime.
		L.RegVar("cIsBlack", Belralor_Network_GC_PlayGoPassWrap.get_cIsBlack, Belralor_Network_GC_PlayGoPassWrap.set_cIsBlack);
		L.RegVar("blackremaintime", Belralor_Network_GC_PlayGoPassWrap.get_blackremaintime, Belralor_Network_GC_PlayGoPassWrap.set_blackremaintime);
		L.RegVar("whiteremaintime", Belralor_Network_GC_PlayGoPassWrap.get_whiteremaintime, Belralor_Network_GC_PlayGoPassWrap.set_whiteremaintime);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the native Lua runtime call this method on ahead-of-time compiled
	/// platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_PlayGoPass(System.IntPtr L)
	{
		int result;
		try
		{
			// Only New() with no arguments succeeds, and every field starts at the C# default
			// until set.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Belralor.Network.GC_PlayGoPass o = new Belralor.Network.GC_PlayGoPass();
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoPass.New");
			}
		}
		catch (System.Exception e)
		{
			// A null message argument passes the exception's own text through unchanged.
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
			Belralor.Network.GC_PlayGoPass belralor_Network_GC_PlayGoPass = (Belralor.Network.GC_PlayGoPass)obj;
			int iRoomID = belralor_Network_GC_PlayGoPass.iRoomID;
			LuaInterface.LuaDLL.lua_pushinteger(L, iRoomID);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index iRoomID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cIsBlack(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoPass belralor_Network_GC_PlayGoPass = (Belralor.Network.GC_PlayGoPass)obj;
			bool cIsBlack = belralor_Network_GC_PlayGoPass.cIsBlack;
			// The bool is pushed as a real Lua boolean, so scripts test it directly rather than
			// comparing with 0 or 1.
			LuaInterface.LuaDLL.lua_pushboolean(L, cIsBlack);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_blackremaintime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoPass belralor_Network_GC_PlayGoPass = (Belralor.Network.GC_PlayGoPass)obj;
			int blackremaintime = belralor_Network_GC_PlayGoPass.blackremaintime;
			// Remaining times are pushed with lua_pushinteger, the same way as iRoomID.
			LuaInterface.LuaDLL.lua_pushinteger(L, blackremaintime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index blackremaintime on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_whiteremaintime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoPass belralor_Network_GC_PlayGoPass = (Belralor.Network.GC_PlayGoPass)obj;
			int whiteremaintime = belralor_Network_GC_PlayGoPass.whiteremaintime;
			LuaInterface.LuaDLL.lua_pushinteger(L, whiteremaintime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index whiteremaintime on a nil value" : e.Message);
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
			Belralor.Network.GC_PlayGoPass belralor_Network_GC_PlayGoPass = (Belralor.Network.GC_PlayGoPass)obj;
			int iRoomID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			belralor_Network_GC_PlayGoPass.iRoomID = iRoomID;
			result = 0;
		}
		catch (System.Exception e)
		{
			// If slot 1 was nil, obj is still null here, so the error names the missing index.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index iRoomID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cIsBlack(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoPass belralor_Network_GC_PlayGoPass = (Belralor.Network.GC_PlayGoPass)obj;
			// Slot 2 is read as a Lua boolean through luaL_checkboolean.
			bool cIsBlack = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			belralor_Network_GC_PlayGoPass.cIsBlack = cIsBlack;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_blackremaintime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoPass belralor_Network_GC_PlayGoPass = (Belralor.Network.GC_PlayGoPass)obj;
			// The number from Lua is truncated toward zero, so 29.9 stores 29.
			int blackremaintime = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			belralor_Network_GC_PlayGoPass.blackremaintime = blackremaintime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index blackremaintime on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_whiteremaintime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoPass belralor_Network_GC_PlayGoPass = (Belralor.Network.GC_PlayGoPass)obj;
			// The same truncating conversion applies to white's time, for example 0.5 stores 0.
			int whiteremaintime = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			belralor_Network_GC_PlayGoPass.whiteremaintime = whiteremaintime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index whiteremaintime on a nil value" : e.Message);
		}
		return result;
	}
}
