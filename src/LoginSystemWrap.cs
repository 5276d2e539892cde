/*
 * Binds LoginSystem to Lua through ToLua: Register declares the class with its methods and
 * properties on the LuaState, and each static callback below is what Lua runs when a script uses
 * one of them. Every callback reads its arguments from the Lua stack, calls into LoginSystem,
 * pushes any result and returns how many values it pushed. Instance calls expect the object itself
 * at stack index 1 and, for setters, the new value at index 2. Any exception is caught and handed
 * to toluaL_exception so it surfaces as a Lua error.
 */
using System;
using LuaInterface;

public class LoginSystemWrap
{
	/// <summary>
	/// Declares the bindings on the given LuaState; BeginClass and EndClass bracket the entries, so
	/// every RegFunction and RegVar must come between them.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing the base type registers LoginSystem as derived from
		// Weiqi.BelralorSingleton<LoginSystem> on the Lua side.
		L.BeginClass(typeof(LoginSystem), typeof(Weiqi.BelralorSingleton<LoginSystem>));
		L.RegFunction("GetIntVersion", GetIntVersion);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("LoginGame", LoginGame);
		L.RegFunction("LogoutGame", LogoutGame);
		// Lua's New maps to _CreateLoginSystem, which accepts no arguments.
		L.RegFunction("New", _CreateLoginSystem);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("CurAccount", get_CurAccount, set_CurAccount);
		L.RegVar("CurPassword", get_CurPassword, set_CurPassword);
		L.RegVar("CurServerIndex", get_CurServerIndex, set_CurServerIndex);
		L.RegVar("CurLoginType", get_CurLoginType, set_CurLoginType);
		L.RegVar("WaitMessageCount", get_WaitMessageCount, set_WaitMessageCount);
		L.RegVar("IsAutoLogIn", get_IsAutoLogIn, set_IsAutoLogIn);
		// A null setter leaves LoginState read-only from Lua.
		L.RegVar("LoginState", get_LoginState, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLoginSystem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the empty call is accepted: New() pushes one object and returns 1, while New(x)
			// raises the ctor error.
			if (count == 0)
			{
				LoginSystem obj = new LoginSystem();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LoginSystem.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is a static call, so the single argument at index 1 is the version string and not an
	/// object, and scripts write LoginSystem.GetIntVersion(s) with a dot; the int result is pushed
	/// as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIntVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			int o = LoginSystem.GetIntVersion(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Exactly one argument, the LoginSystem instance, so scripts call obj:Initialize()
			// with a colon and nothing more; CheckObject raises if it is missing or of another
			// type.
			ToLua.CheckArgsCount(L, 1);
			LoginSystem obj = (LoginSystem)ToLua.CheckObject(L, 1, typeof(LoginSystem));
			obj.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			// Same colon-call shape as Initialize: only the instance, and nothing is returned to
			// Lua.
			ToLua.CheckArgsCount(L, 1);
			LoginSystem obj = (LoginSystem)ToLua.CheckObject(L, 1, typeof(LoginSystem));
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoginGame(IntPtr L)
	{
		try
		{
			// Same shape as Initialize; the 0 return means Lua gets no result from the login call.
			ToLua.CheckArgsCount(L, 1);
			LoginSystem obj = (LoginSystem)ToLua.CheckObject(L, 1, typeof(LoginSystem));
			obj.LoginGame();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogoutGame(IntPtr L)
	{
		try
		{
			// Same shape as Initialize; only the instance is passed and nothing is returned.
			ToLua.CheckArgsCount(L, 1);
			LoginSystem obj = (LoginSystem)ToLua.CheckObject(L, 1, typeof(LoginSystem));
			obj.LogoutGame();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurAccount(IntPtr L)
	{
		// Declared outside try so the catch can tell a nil receiver from other failures: with nil
		// the cast gives null, reading the property throws, and the error reads as a nil index;
		// with a wrong type the cast's own message is used.
		object o = null;

		try
		{
			// ToObject does no type check, unlike CheckObject in the method callbacks, so a bad
			// receiver is left to the cast and the catch below.
			o = ToLua.ToObject(L, 1);
			LoginSystem obj = (LoginSystem)o;
			System.String ret = obj.CurAccount;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CurAccount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurPassword(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSystem obj = (LoginSystem)o;
			System.String ret = obj.CurPassword;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CurPassword on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurServerIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSystem obj = (LoginSystem)o;
			int ret = obj.CurServerIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CurServerIndex on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurLoginType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSystem obj = (LoginSystem)o;
			byte ret = obj.CurLoginType;
			// The byte is widened and pushed as a Lua number, unlike the int properties, which use
			// lua_pushinteger.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CurLoginType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WaitMessageCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSystem obj = (LoginSystem)o;
			int ret = obj.WaitMessageCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WaitMessageCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAutoLogIn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSystem obj = (LoginSystem)o;
			bool ret = obj.IsAutoLogIn;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsAutoLogIn on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoginState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSystem obj = (LoginSystem)o;
			LoginStateType ret = obj.LoginState;
			// The value goes through ToLua.Push's LoginStateType overload, whatever form that
			// gives it in Lua.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LoginState on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurAccount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSystem obj = (LoginSystem)o;
			// The new value sits at index 2 after the receiver; CheckString raises if it is not a
			// string.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.CurAccount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CurAccount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurPassword(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSystem obj = (LoginSystem)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.CurPassword = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CurPassword on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurServerIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSystem obj = (LoginSystem)o;
			// luaL_checknumber returns a double and the cast drops the fraction toward zero, so
			// 2.7 stores 2 and -1.5 stores -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CurServerIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CurServerIndex on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurLoginType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSystem obj = (LoginSystem)o;
			// Same truncation into a byte: 3.9 stores 3.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.CurLoginType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CurLoginType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WaitMessageCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSystem obj = (LoginSystem)o;
			// Truncated the same way as CurServerIndex.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.WaitMessageCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WaitMessageCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsAutoLogIn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LoginSystem obj = (LoginSystem)o;
			// Requires a boolean at index 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsAutoLogIn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsAutoLogIn on a nil value" : e.Message);
		}
	}
}
