/*
 * Exposes the LoginSystem singleton base type to Lua through ToLua. Register declares the Lua
 * class with two instance methods and a read-only Instance property. Each static callback reads
 * its arguments from the Lua stack, calls into C#, and returns the number of values it pushed
 * back. Register must run on the LuaState before Lua scripts use BelralorSingleton_LoginSystem.
 */
using System;

public class Weiqi_BelralorSingleton_LoginSystemWrap
{
	public Weiqi_BelralorSingleton_LoginSystemWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// The class is registered under an explicit Lua name rather than one derived from the
		// generic type.
		L.BeginClass(typeof(Weiqi.BelralorSingleton<LoginSystem>), typeof(object), "BelralorSingleton_LoginSystem");
		L.RegFunction("Initialize", new LuaInterface.LuaCSFunction(Weiqi_BelralorSingleton_LoginSystemWrap.Initialize));
		L.RegFunction("Uninitialize", new LuaInterface.LuaCSFunction(Weiqi_BelralorSingleton_LoginSystemWrap.Uninitialize));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Passing null as the setter leaves Instance readable but not assignable from Lua.
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(Weiqi_BelralorSingleton_LoginSystemWrap.get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Initialize(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is accepted, the instance itself, as passed by Lua's colon call
			// syntax obj:Initialize().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Weiqi.BelralorSingleton<LoginSystem> belralorSingleton = (Weiqi.BelralorSingleton<LoginSystem>)LuaInterface.ToLua.CheckObject(L, 1, typeof(Weiqi.BelralorSingleton<LoginSystem>));
			belralorSingleton.Initialize();
			result = 0;
		}
		catch (Exception ex)
		{
			// Any C# exception, including a failed argument check, is turned into a Lua error
			// instead of crossing the native boundary.
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Uninitialize(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Weiqi.BelralorSingleton<LoginSystem> belralorSingleton = (Weiqi.BelralorSingleton<LoginSystem>)LuaInterface.ToLua.CheckObject(L, 1, typeof(Weiqi.BelralorSingleton<LoginSystem>));
			belralorSingleton.Uninitialize();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Pushes the singleton onto the Lua stack; returning 1 tells Lua that one value is
			// waiting there.
			LuaInterface.ToLua.PushObject(L, Weiqi.BelralorSingleton<LoginSystem>.Instance);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
}
