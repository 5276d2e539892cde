/*
 * Exposes Belralor.Network.PlayGoOfflineInfo to Lua through the ToLua binding layer. Register
 * declares the class with a New constructor, a __tostring metamethod and six read/write fields,
 * each backed by a static getter and setter below. Every accessor follows one pattern: the Lua
 * object sits at stack slot 1, a setter's new value sits at slot 2, and the return value tells Lua
 * how many results were pushed. The four byte fields travel as Lua numbers, while the two Int32
 * fields are pushed as integers but read back as numbers. Managed exceptions are turned into Lua
 * errors instead of escaping into the native caller.
 */
using System;
using Belralor.Network;
using LuaInterface;

public class Belralor_Network_PlayGoOfflineInfoWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass must come before the RegFunction and RegVar calls and EndClass must follow
		// them, because members attach to the class opened here; System.Object is given as the
		// Lua-side base.
		L.BeginClass(typeof(Belralor.Network.PlayGoOfflineInfo), typeof(System.Object), null);
		L.RegFunction("New", _CreateBelralor_Network_PlayGoOfflineInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with its getter and setter, so reading
		// obj.cBlackIsOffline in Lua runs get_cBlackIsOffline and assigning to it runs
		// set_cBlackIsOffline.
		L.RegVar("cBlackIsOffline", get_cBlackIsOffline, set_cBlackIsOffline);
		L.RegVar("cWhiteIsOffline", get_cWhiteIsOffline, set_cWhiteIsOffline);
		L.RegVar("cBlackOfflineRemainTimes", get_cBlackOfflineRemainTimes, set_cBlackOfflineRemainTimes);
		L.RegVar("cWhiteOfflineRemainTimes", get_cWhiteOfflineRemainTimes, set_cWhiteOfflineRemainTimes);
		L.RegVar("iBlackOfflineRemainTime", get_iBlackOfflineRemainTime, set_iBlackOfflineRemainTime);
		L.RegVar("iWhiteOfflineRemainTime", get_iWhiteOfflineRemainTime, set_iWhiteOfflineRemainTime);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native code as a Lua C function when the
	/// runtime is compiled ahead of time.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_PlayGoOfflineInfo(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count; only New() with no arguments is accepted, so
			// New(1) falls to the luaL_throw branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.PlayGoOfflineInfo obj = new Belralor.Network.PlayGoOfflineInfo();
				// Pushes one userdata wrapping the new object, which matches the return value of
				// 1.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.PlayGoOfflineInfo.New");
			}
		}
		catch(Exception e)
		{
			// Any managed exception is converted to a Lua error here rather than unwinding through
			// the native caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cBlackIsOffline(IntPtr L)
	{
		// Declared outside the try so the catch can tell whether the receiver was nil: a nil
		// receiver leaves o null, the field access then throws, and the error reads as an index on
		// nil rather than the raw exception text.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A receiver of another type gets past ToObject but fails this cast, so o is non-null
			// and the catch reports the cast exception's own message.
			Belralor.Network.PlayGoOfflineInfo obj = (Belralor.Network.PlayGoOfflineInfo)o;
			System.Byte ret = obj.cBlackIsOffline;
			// The byte widens losslessly to the double that lua_pushnumber takes, so 255 arrives
			// in Lua as 255.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cBlackIsOffline on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cWhiteIsOffline(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoOfflineInfo obj = (Belralor.Network.PlayGoOfflineInfo)o;
			System.Byte ret = obj.cWhiteIsOffline;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWhiteIsOffline on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cBlackOfflineRemainTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoOfflineInfo obj = (Belralor.Network.PlayGoOfflineInfo)o;
			System.Byte ret = obj.cBlackOfflineRemainTimes;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cBlackOfflineRemainTimes on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cWhiteOfflineRemainTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoOfflineInfo obj = (Belralor.Network.PlayGoOfflineInfo)o;
			System.Byte ret = obj.cWhiteOfflineRemainTimes;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWhiteOfflineRemainTimes on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iBlackOfflineRemainTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoOfflineInfo obj = (Belralor.Network.PlayGoOfflineInfo)o;
			System.Int32 ret = obj.iBlackOfflineRemainTime;
			// The Int32 field is pushed as an integer, unlike the byte fields, which go through
			// lua_pushnumber.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackOfflineRemainTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iWhiteOfflineRemainTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoOfflineInfo obj = (Belralor.Network.PlayGoOfflineInfo)o;
			System.Int32 ret = obj.iWhiteOfflineRemainTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteOfflineRemainTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cBlackIsOffline(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoOfflineInfo obj = (Belralor.Network.PlayGoOfflineInfo)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number; the cast then
			// truncates toward zero, so assigning 2.9 from Lua stores 2.
			System.Byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cBlackIsOffline = arg0;
			// Returns zero results, because a field assignment gives nothing back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cBlackIsOffline on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cWhiteIsOffline(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoOfflineInfo obj = (Belralor.Network.PlayGoOfflineInfo)o;
			System.Byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cWhiteIsOffline = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWhiteIsOffline on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cBlackOfflineRemainTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoOfflineInfo obj = (Belralor.Network.PlayGoOfflineInfo)o;
			System.Byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cBlackOfflineRemainTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cBlackOfflineRemainTimes on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cWhiteOfflineRemainTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoOfflineInfo obj = (Belralor.Network.PlayGoOfflineInfo)o;
			System.Byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cWhiteOfflineRemainTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWhiteOfflineRemainTimes on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iBlackOfflineRemainTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoOfflineInfo obj = (Belralor.Network.PlayGoOfflineInfo)o;
			// The value is read as a double and truncated to Int32, so 30.5 becomes 30 and -1.5
			// becomes -1.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iBlackOfflineRemainTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackOfflineRemainTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iWhiteOfflineRemainTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.PlayGoOfflineInfo obj = (Belralor.Network.PlayGoOfflineInfo)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iWhiteOfflineRemainTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteOfflineRemainTime on a nil value" : e.Message);
		}
	}
}
