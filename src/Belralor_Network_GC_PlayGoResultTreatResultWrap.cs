/*
 * Makes GC_PlayGoResultTreatResult messages usable from Lua through tolua. The Lua class has
 * MessageBase as its base and binds a no-argument constructor, a string conversion, and accessors
 * for an int room ID, a bool flag and a byte field. Each Lua-side type matches its .NET type: the
 * int is pushed as an integer, the bool as a Lua boolean and the byte as a Lua number. Every
 * accessor takes the message from stack slot 1, setters take the value from slot 2, and any
 * exception becomes a Lua error.
 */
using System;
using LuaInterface;
using Belralor.Network;

public class Belralor_Network_GC_PlayGoResultTreatResultWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoResultTreatResult), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", _CreateBelralor_Network_GC_PlayGoResultTreatResult);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("cIsBlack", get_cIsBlack, set_cIsBlack);
		L.RegVar("cAgree", get_cAgree, set_cAgree);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_GC_PlayGoResultTreatResult(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Arguments are never read; New() builds the message and New(1, true) raises the ctor
			// error.
			if (count == 0)
			{
				Belralor.Network.GC_PlayGoResultTreatResult obj = new Belralor.Network.GC_PlayGoResultTreatResult();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoResultTreatResult.New");
			}
		}
		catch(Exception e)
		{
			// A failure inside the message's own constructor surfaces as a Lua error with that
			// exception's text.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoResultTreatResult obj = (Belralor.Network.GC_PlayGoResultTreatResult)o;
			int ret = obj.iRoomID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cIsBlack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoResultTreatResult obj = (Belralor.Network.GC_PlayGoResultTreatResult)o;
			bool ret = obj.cIsBlack;
			// The bool goes to Lua as a real boolean, so Lua code tests it directly instead of
			// comparing against 0 or 1.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cAgree(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoResultTreatResult obj = (Belralor.Network.GC_PlayGoResultTreatResult)o;
			byte ret = obj.cAgree;
			// The byte is widened to a Lua number; every value from 0 to 255 fits exactly in a
			// double.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cAgree on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoResultTreatResult obj = (Belralor.Network.GC_PlayGoResultTreatResult)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cIsBlack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoResultTreatResult obj = (Belralor.Network.GC_PlayGoResultTreatResult)o;
			// luaL_checkboolean takes the boolean from slot 2; the flag is set only if that call
			// returns normally.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.cIsBlack = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cAgree(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoResultTreatResult obj = (Belralor.Network.GC_PlayGoResultTreatResult)o;
			// The double from slot 2 is cast straight to byte, which drops any fraction first, so
			// 3.8 stores 3.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cAgree = arg0;
			// A return of 0 tells Lua that the assignment leaves no result values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cAgree on a nil value" : e.Message);
		}
	}
}
