/*
 * Exposes OptionSystem (a [CustomLuaClass]) to Lua scripts: the shared instance, the app version,
 * the wait type, the setters that copy the saved push options onto PushManager, and sending the
 * invite setting. Initialize and Uninitialize are [NoToLua]. Any failure becomes a Lua error
 * instead of escaping into native code.
 */
using System;
using LuaInterface;

public class OptionSystemWrap
{
	/// <summary>
	/// Every string passed to RegFunction or RegVar becomes the member name in Lua, so
	/// SetEmailPushSettng must be called with that spelling.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(OptionSystem), typeof(System.Object));
		L.RegFunction("GetAppVersion", new LuaCSFunction(GetAppVersion));
		L.RegFunction("SetAllPush", new LuaCSFunction(SetAllPush));
		L.RegFunction("SetEmailPushSettng", new LuaCSFunction(SetEmailPushSettng));
		L.RegFunction("SetImpawnPushSetting", new LuaCSFunction(SetImpawnPushSetting));
		L.RegFunction("SendSetting", new LuaCSFunction(SendSetting));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Instance", new LuaCSFunction(get_Instance), null);
		// PlayGoWaitType is the one variable here registered with a setter, so scripts can assign
		// it; Instance gets null and is read-only.
		L.RegVar("PlayGoWaitType", new LuaCSFunction(get_PlayGoWaitType), new LuaCSFunction(set_PlayGoWaitType));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAppVersion(IntPtr L)
	{
		try
		{
			// Only the receiver is expected, so a colon-syntax call with no arguments passes the
			// count check, and an extra argument fails it.
			ToLua.CheckArgsCount(L, 1);
			OptionSystem obj = (OptionSystem)ToLua.CheckObject(L, 1, typeof(OptionSystem));
			// The returned string is pushed as the single result, hence return 1.
			LuaDLL.lua_pushstring(L, obj.GetAppVersion());
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAllPush(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			OptionSystem obj = (OptionSystem)ToLua.CheckObject(L, 1, typeof(OptionSystem));
			obj.SetAllPush();
			// Nothing is pushed, so the call yields no values in Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEmailPushSettng(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			OptionSystem obj = (OptionSystem)ToLua.CheckObject(L, 1, typeof(OptionSystem));
			obj.SetEmailPushSettng();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetImpawnPushSetting(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			OptionSystem obj = (OptionSystem)ToLua.CheckObject(L, 1, typeof(OptionSystem));
			obj.SetImpawnPushSetting();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendSetting(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			OptionSystem obj = (OptionSystem)ToLua.CheckObject(L, 1, typeof(OptionSystem));
			obj.SendSetting();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, OptionSystem.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayGoWaitType(IntPtr L)
	{
		// Kept outside the try so the catch can choose its message: when the receiver was nil, Lua
		// sees the index-on-nil text instead of the exception message.
		object o = null;

		try
		{
			// Unlike the method callbacks, this reads the receiver without CheckObject, so a wrong
			// type surfaces as an InvalidCastException message from the cast below.
			o = ToLua.ToObject(L, 1);
			OptionSystem obj = (OptionSystem)o;
			LuaDLL.lua_pushinteger(L, obj.PlayGoWaitType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlayGoWaitType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlayGoWaitType(IntPtr L)
	{
		object o = null;

		try
		{
			// In a property set, index 1 is the receiver and index 2 the assigned value.
			o = ToLua.ToObject(L, 1);
			OptionSystem obj = (OptionSystem)o;
			// A fractional value is truncated toward zero by the cast, so assigning 1.9 stores 1.
			obj.PlayGoWaitType = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlayGoWaitType on a nil value" : e.Message);
		}
	}
}
