/*
 * Publishes Belralor.SignalSystem's static methods to Lua as the SignalSystem library. Scripts can
 * register and unregister callbacks for a SignalId, fire signals with extra values, and clear the
 * system. A callback can come from Lua as a plain function, which is wrapped in a SignalCallback
 * delegate, or as a delegate object tolua already holds. FireSignal picks a C# overload from the
 * argument count and types, while the other handlers demand an exact count through CheckArgsCount.
 * Each handler turns C# exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class Belralor_SignalSystemWrap
{
    public Belralor_SignalSystemWrap()
	{
	}

    public static void Register(LuaState L)
    {
		// BeginStaticLibs builds a plain table of functions rather than a class, so these are
		// called as SignalSystem.FireSignal(...) with no receiver.
		L.BeginStaticLibs("SignalSystem");
        L.RegFunction("RegisterSignal", (LuaCSFunction)RegisterSignal);
        L.RegFunction("UnregisterSignal", (LuaCSFunction)UnregisterSignal);
        L.RegFunction("FireSignal", (LuaCSFunction)FireSignal);
        L.RegFunction("Clear", (LuaCSFunction)Clear);
        L.EndStaticLibs();
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterSignal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Belralor.SignalId arg0 = (Belralor.SignalId)ToLua.CheckObject(L, 1, typeof(Belralor.SignalId));
			Belralor.SignalCallback arg1 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			// The callback's Lua type decides the conversion. A Lua function is wrapped by
			// DelegateFactory into a SignalCallback; any other value must already be a
			// SignalCallback, or CheckObject raises a Lua error.
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (Belralor.SignalCallback)ToLua.CheckObject(L, 2, typeof(Belralor.SignalCallback));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				arg1 = (Belralor.SignalCallback)DelegateFactory.CreateDelegate(typeof(Belralor.SignalCallback), func);
			}

			bool o = Belralor.SignalSystem.RegisterSignal(arg0,arg1);
			// The bool from RegisterSignal goes back to Lua as the only result.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnregisterSignal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Belralor.SignalId arg0 = (Belralor.SignalId)ToLua.CheckObject(L, 1, typeof(Belralor.SignalId));
			Belralor.SignalCallback arg1 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			// Uses the same two-way callback conversion as RegisterSignal.
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (Belralor.SignalCallback)ToLua.CheckObject(L, 2, typeof(Belralor.SignalCallback));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				arg1 = (Belralor.SignalCallback)DelegateFactory.CreateDelegate(typeof(Belralor.SignalCallback), func);
			}

			Belralor.SignalSystem.UnregisterSignal(arg0,arg1);
			// Nothing is pushed, so the Lua call returns no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FireSignal(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Branches are tried in order. The SignalParameters check for two arguments comes
			// before the System.Object check, because Object would also accept a SignalParameters
			// and route it to the other overload. For example, FireSignal(id, params) takes the
			// second branch, while FireSignal(id, 5) fails that check and takes the third.
			if (count == 1 && TypeChecker.CheckTypes(L, 1, typeof(Belralor.SignalId)))
			{
				// Plain ToObject is enough here because CheckTypes has already confirmed the
				// types.
				Belralor.SignalId arg0 = (Belralor.SignalId)ToLua.ToObject(L, 1);
				Belralor.SignalSystem.FireSignal(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes(L, 1, typeof(Belralor.SignalId), typeof(Belralor.SignalParameters)))
			{
				Belralor.SignalId arg0 = (Belralor.SignalId)ToLua.ToObject(L, 1);
				Belralor.SignalParameters arg1 = (Belralor.SignalParameters)ToLua.ToObject(L, 2);
				Belralor.SignalSystem.FireSignal(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes(L, 1, typeof(Belralor.SignalId), typeof(System.Object)))
			{
				Belralor.SignalId arg0 = (Belralor.SignalId)ToLua.ToObject(L, 1);
				// ToVarObject passes any Lua value through as an object, so nil, numbers, strings
				// and tables all reach the untyped overload.
				System.Object arg1 = ToLua.ToVarObject(L, 2);
				Belralor.SignalSystem.FireSignal(arg0,arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes(L, 1, typeof(Belralor.SignalId), typeof(System.Object), typeof(System.Object)))
			{
				Belralor.SignalId arg0 = (Belralor.SignalId)ToLua.ToObject(L, 1);
				System.Object arg1 = ToLua.ToVarObject(L, 2);
				System.Object arg2 = ToLua.ToVarObject(L, 3);
				Belralor.SignalSystem.FireSignal(arg0,arg1,arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes(L, 1, typeof(Belralor.SignalId), typeof(System.Object), typeof(System.Object), typeof(System.Object)))
			{
				Belralor.SignalId arg0 = (Belralor.SignalId)ToLua.ToObject(L, 1);
				System.Object arg1 = ToLua.ToVarObject(L, 2);
				System.Object arg2 = ToLua.ToVarObject(L, 3);
				System.Object arg3 = ToLua.ToVarObject(L, 4);
				Belralor.SignalSystem.FireSignal(arg0,arg1,arg2,arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes(L, 1, typeof(Belralor.SignalId), typeof(System.Object), typeof(System.Object), typeof(System.Object), typeof(System.Object)))
			{
				Belralor.SignalId arg0 = (Belralor.SignalId)ToLua.ToObject(L, 1);
				System.Object arg1 = ToLua.ToVarObject(L, 2);
				System.Object arg2 = ToLua.ToVarObject(L, 3);
				System.Object arg3 = ToLua.ToVarObject(L, 4);
				System.Object arg4 = ToLua.ToVarObject(L, 5);
				Belralor.SignalSystem.FireSignal(arg0,arg1,arg2,arg3,arg4);
				return 0;
			}
			else if (count == 7 && TypeChecker.CheckTypes(L, 1, typeof(Belralor.SignalId), typeof(System.Object), typeof(System.Object), typeof(System.Object), typeof(System.Object), typeof(System.Object), typeof(System.Object)))
			{
				Belralor.SignalId arg0 = (Belralor.SignalId)ToLua.ToObject(L, 1);
				System.Object arg1 = ToLua.ToVarObject(L, 2);
				System.Object arg2 = ToLua.ToVarObject(L, 3);
				System.Object arg3 = ToLua.ToVarObject(L, 4);
				System.Object arg4 = ToLua.ToVarObject(L, 5);
				System.Object arg5 = ToLua.ToVarObject(L, 6);
				System.Object arg6 = ToLua.ToVarObject(L, 7);
				Belralor.SignalSystem.FireSignal(arg0,arg1,arg2,arg3,arg4,arg5,arg6);
				return 0;
			}
			// A call reaches this throw when no branch matches its argument count, as with zero
			// arguments, or when its first argument is not a SignalId.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Belralor.SignalSystem.FireSignal");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// Clear takes no arguments; passing any raises an argument-count error.
			ToLua.CheckArgsCount(L, 0);
			Belralor.SignalSystem.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
