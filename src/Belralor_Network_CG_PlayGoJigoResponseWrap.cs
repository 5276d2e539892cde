/*
 * Exposes CG_PlayGoJigoResponse to Lua through tolua. Register declares the type with MessageBase
 * as its base, then binds a New constructor, __tostring, and a getter/setter pair for each of the
 * four fields. Each callback takes the Lua state pointer and reads the target object from stack
 * slot 1. Setters also read the new value from slot 2. Each callback returns how many values it
 * left on the stack. C# exceptions are caught and turned into Lua errors instead of escaping into
 * native code.
 */
using System;
using LuaInterface;

public class Belralor_Network_CG_PlayGoJigoResponseWrap
{
	public Belralor_Network_CG_PlayGoJigoResponseWrap()
	{
	}

	/// <summary>
	/// Must run against the LuaState before any script uses this type. Every RegFunction and RegVar
	/// call has to sit between BeginClass and EndClass so that it is attached to this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.CG_PlayGoJigoResponse), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", new LuaCSFunction(_CreateBelralor_Network_CG_PlayGoJigoResponse));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter: reading msg.iPlayerID in Lua runs get_iPlayerID,
		// and assigning to it runs set_iPlayerID.
		L.RegVar("iPlayerID", new LuaCSFunction(get_iPlayerID), new LuaCSFunction(set_iPlayerID));
		L.RegVar("iRoomID", new LuaCSFunction(get_iRoomID), new LuaCSFunction(set_iRoomID));
		L.RegVar("iRequestID", new LuaCSFunction(get_iRequestID), new LuaCSFunction(set_iRequestID));
		L.RegVar("cAgree", new LuaCSFunction(get_cAgree), new LuaCSFunction(set_cAgree));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method serve as a native Lua callback under ahead-of-time
	/// compilation. Only a call with no arguments builds an object; New(5) gets a Lua error instead
	/// of a message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_CG_PlayGoJigoResponse(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.CG_PlayGoJigoResponse obj = new Belralor.Network.CG_PlayGoJigoResponse();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.CG_PlayGoJigoResponse.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns 1 because it pushes one value. If slot 1 holds nil, the cast yields null and the
	/// field read throws; the catch then reports a nil-index message instead of the raw exception
	/// text. A wrong object type fails at the cast, and that exception's message is passed on.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iPlayerID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoJigoResponse o = (Belralor.Network.CG_PlayGoJigoResponse)obj;
			ulong ret = o.iPlayerID;
			// The 64-bit ID goes through tolua's uint64 push, because a Lua double cannot hold
			// every ulong exactly above 2^53.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iRoomID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoJigoResponse o = (Belralor.Network.CG_PlayGoJigoResponse)obj;
			int ret = o.iRoomID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iRequestID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoJigoResponse o = (Belralor.Network.CG_PlayGoJigoResponse)obj;
			uint ret = o.iRequestID;
			// Every uint value fits exactly in a Lua double, so a plain number push loses nothing
			// here.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRequestID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cAgree(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoJigoResponse o = (Belralor.Network.CG_PlayGoJigoResponse)obj;
			byte ret = o.cAgree;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cAgree on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setters return 0 because they push nothing. The new ID is read from slot 2 with tolua's
	/// 64-bit check rather than as a double, which keeps large IDs exact.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iPlayerID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoJigoResponse o = (Belralor.Network.CG_PlayGoJigoResponse)obj;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			o.iPlayerID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iRoomID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoJigoResponse o = (Belralor.Network.CG_PlayGoJigoResponse)obj;
			// luaL_checknumber raises a Lua error when slot 2 cannot be read as a number. The int
			// cast then drops any fraction, so 7.9 stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.iRoomID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iRequestID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoJigoResponse o = (Belralor.Network.CG_PlayGoJigoResponse)obj;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.iRequestID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iRequestID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cAgree(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoJigoResponse o = (Belralor.Network.CG_PlayGoJigoResponse)obj;
			// The byte cast truncates the same way, so assigning 1.5 from Lua stores 1 in cAgree.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			o.cAgree = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cAgree on a nil value" : e.Message);
		}
	}
}
