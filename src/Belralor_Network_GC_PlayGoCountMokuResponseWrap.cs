/*
 * Lets Lua scripts create and edit GC_PlayGoCountMokuResponse messages as a class derived from
 * MessageBase, with a no-argument New, a string conversion and three read-write fields. Register
 * binds every callback below to the LuaState by name and has to run before any script touches the
 * class. Each callback takes the message from stack index 1 and, for setters, the new value from
 * index 2, then returns how many values it pushed. A .NET exception never reaches Lua as such:
 * each catch turns it into a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class Belralor_Network_GC_PlayGoCountMokuResponseWrap
{
	public Belralor_Network_GC_PlayGoCountMokuResponseWrap()
	{
	}
	public static void Register(LuaState L)
	{
		// The second type argument registers MessageBase as the base class of the Lua-side type,
		// and EndClass closes the registration that BeginClass opened.
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoCountMokuResponse), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", new LuaCSFunction(Belralor_Network_GC_PlayGoCountMokuResponseWrap._CreateBelralor_Network_GC_PlayGoCountMokuResponse));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter under the field name, so reading msg.iRoomID in Lua
		// runs get_iRoomID and assigning to it runs set_iRoomID.
		L.RegVar("iRoomID", new LuaCSFunction(Belralor_Network_GC_PlayGoCountMokuResponseWrap.get_iRoomID), new LuaCSFunction(Belralor_Network_GC_PlayGoCountMokuResponseWrap.set_iRoomID));
		L.RegVar("cAgree", new LuaCSFunction(Belralor_Network_GC_PlayGoCountMokuResponseWrap.get_cAgree), new LuaCSFunction(Belralor_Network_GC_PlayGoCountMokuResponseWrap.set_cAgree));
		L.RegVar("cIsBlack", new LuaCSFunction(Belralor_Network_GC_PlayGoCountMokuResponseWrap.get_cIsBlack), new LuaCSFunction(Belralor_Network_GC_PlayGoCountMokuResponseWrap.set_cIsBlack));
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_PlayGoCountMokuResponse(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments builds a message. New(5), or any other argument count,
			// raises a Lua error that names the constructor.
			if (num == 0)
			{
				Belralor.Network.GC_PlayGoCountMokuResponse gC_PlayGoCountMokuResponse = new Belralor.Network.GC_PlayGoCountMokuResponse();
				ToLua.PushObject(L, gC_PlayGoCountMokuResponse);
				// Returning 1 tells Lua that one result, the new object, is on the stack.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoCountMokuResponse.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iRoomID(IntPtr L)
	{
		// obj is declared outside the try so the catch can see what was fetched. A nil self gives
		// the "attempt to index" text, and any other failure, such as a wrong object type, reports
		// the exception's own message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// With nil at index 1 the cast yields null and the field read throws. With an object
			// of another type the cast throws an InvalidCastException.
			Belralor.Network.GC_PlayGoCountMokuResponse gC_PlayGoCountMokuResponse = (Belralor.Network.GC_PlayGoCountMokuResponse)obj;
			int iRoomID = gC_PlayGoCountMokuResponse.iRoomID;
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
	private static int get_cAgree(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoCountMokuResponse gC_PlayGoCountMokuResponse = (Belralor.Network.GC_PlayGoCountMokuResponse)obj;
			byte cAgree = gC_PlayGoCountMokuResponse.cAgree;
			// The byte is widened to double and pushed as a plain Lua number, so a stored 1 reads
			// back as 1.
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
	private static int get_cIsBlack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoCountMokuResponse gC_PlayGoCountMokuResponse = (Belralor.Network.GC_PlayGoCountMokuResponse)obj;
			byte cIsBlack = gC_PlayGoCountMokuResponse.cIsBlack;
			// cIsBlack reaches Lua as a number, not a boolean. Lua treats 0 as true, so scripts
			// must compare it with a number rather than test it directly.
			LuaDLL.lua_pushnumber(L, (double)cIsBlack);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cIsBlack on a nil value" : e.Message);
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
			Belralor.Network.GC_PlayGoCountMokuResponse gC_PlayGoCountMokuResponse = (Belralor.Network.GC_PlayGoCountMokuResponse)obj;
			// luaL_checknumber rejects a non-numeric argument 2. The cast to int truncates toward
			// zero, so 3.9 stores 3.
			int iRoomID = (int)LuaDLL.luaL_checknumber(L, 2);
			gC_PlayGoCountMokuResponse.iRoomID = iRoomID;
			// Setters push nothing, so they report zero results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRoomID on a nil value" : e.Message);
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
			Belralor.Network.GC_PlayGoCountMokuResponse gC_PlayGoCountMokuResponse = (Belralor.Network.GC_PlayGoCountMokuResponse)obj;
			// The cast drops any fraction, so 1.8 stores 1. Keep values within 0 to 255, because
			// C#'s default unchecked double-to-byte conversion raises no error outside that range.
			byte cAgree = (byte)LuaDLL.luaL_checknumber(L, 2);
			gC_PlayGoCountMokuResponse.cAgree = cAgree;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cAgree on a nil value" : e.Message);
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
			Belralor.Network.GC_PlayGoCountMokuResponse gC_PlayGoCountMokuResponse = (Belralor.Network.GC_PlayGoCountMokuResponse)obj;
			// Lua must assign a number here; a boolean such as true fails the number check.
			byte cIsBlack = (byte)LuaDLL.luaL_checknumber(L, 2);
			gC_PlayGoCountMokuResponse.cIsBlack = cIsBlack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
		return result;
	}
}
