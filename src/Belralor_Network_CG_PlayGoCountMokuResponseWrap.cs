/*
 * Exposes the CG_PlayGoCountMokuResponse message to Lua through tolua. Register describes it as a
 * Lua class derived from MessageBase and binds a no-argument New, a __tostring handler, and
 * get/set pairs for iPlayerID, iRoomID, iRequestID and cAgree. Every binding is a static callback
 * that reads the message from Lua stack slot 1 and, for setters, the new value from slot 2. Each
 * callback returns the count of values it pushed back to Lua.
 */
using System;
using LuaInterface;
using Belralor.Network;
public class Belralor_Network_CG_PlayGoCountMokuResponseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.CG_PlayGoCountMokuResponse), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", new LuaCSFunction(_CreateBelralor_Network_CG_PlayGoCountMokuResponse));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("iPlayerID", new LuaCSFunction(get_iPlayerID), new LuaCSFunction(set_iPlayerID));
		L.RegVar("iRoomID", new LuaCSFunction(get_iRoomID), new LuaCSFunction(set_iRoomID));
		L.RegVar("iRequestID", new LuaCSFunction(get_iRequestID), new LuaCSFunction(set_iRequestID));
		L.RegVar("cAgree", new LuaCSFunction(get_cAgree), new LuaCSFunction(set_cAgree));
		// The RegFunction and RegVar calls above only attach to the class while it is open between
		// BeginClass and EndClass.
		L.EndClass();
	}
	
	/// <summary>
	/// MonoPInvokeCallback marks the static method so that ahead-of-time builds can pass it to
	/// native Lua as a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_CG_PlayGoCountMokuResponse(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed to New, and only a call with none
			// constructs. Calling New(5) raises the "invalid arguments" error instead of ignoring
			// the 5.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				Belralor.Network.CG_PlayGoCountMokuResponse obj = new Belralor.Network.CG_PlayGoCountMokuResponse();
				// PushObject leaves the new message on the Lua stack, and returning 1 tells Lua
				// that one result is waiting.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.CG_PlayGoCountMokuResponse.New");
			}
		}
		catch(Exception e)
		{
			// Any .NET exception thrown while constructing is turned into a Lua error here rather
			// than escaping through the native call.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iPlayerID(IntPtr L)
	{
		// o is declared before try so the catch can tell the two failures apart. A nil receiver
		// leaves o null, the field read throws, and Lua gets "attempt to index iPlayerID on a nil
		// value". An object of another type fails the cast, and its exception message is passed
		// through.
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoCountMokuResponse obj = (Belralor.Network.CG_PlayGoCountMokuResponse)o;
			ulong ret = obj.iPlayerID;
			// iPlayerID is a ulong, and a Lua double cannot hold every value above 2^53, so it is
			// pushed as tolua's 64-bit value instead of a plain number.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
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
			Belralor.Network.CG_PlayGoCountMokuResponse obj = (Belralor.Network.CG_PlayGoCountMokuResponse)o;
			int ret = obj.iRoomID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iRequestID(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoCountMokuResponse obj = (Belralor.Network.CG_PlayGoCountMokuResponse)o;
			uint ret = obj.iRequestID;
			// A uint fits exactly in a Lua double, so lua_pushnumber loses nothing; 4294967295
			// comes back unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRequestID on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cAgree(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoCountMokuResponse obj = (Belralor.Network.CG_PlayGoCountMokuResponse)o;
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
	static int set_iPlayerID(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoCountMokuResponse obj = (Belralor.Network.CG_PlayGoCountMokuResponse)o;
			// tolua_checkuint64 reads the argument at slot 2 as a full 64-bit value and raises an
			// error when it is not usable as one.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iPlayerID = arg0;
			// A setter leaves nothing on the stack, so it returns 0.
			return 0;
		}
		catch(Exception e)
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
			Belralor.Network.CG_PlayGoCountMokuResponse obj = (Belralor.Network.CG_PlayGoCountMokuResponse)o;
			// luaL_checknumber yields a double, and the int cast drops any fraction toward zero:
			// 7.9 stores 7 and -7.9 stores -7.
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
	static int set_iRequestID(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoCountMokuResponse obj = (Belralor.Network.CG_PlayGoCountMokuResponse)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.iRequestID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRequestID on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cAgree(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoCountMokuResponse obj = (Belralor.Network.CG_PlayGoCountMokuResponse)o;
			// The byte cast truncates in the same way, so 1.6 stores 1.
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
