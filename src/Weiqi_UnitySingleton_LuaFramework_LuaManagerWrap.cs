/*
 * Exposes the generic UnitySingleton<LuaManager> base to Lua as a class whose only members are
 * equality, string conversion and a read-only Instance property.
 */
using System;
using LuaInterface;
using LuaFramework;

public class Weiqi_UnitySingleton_LuaFramework_LuaManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The Lua name is given explicitly, because the closed generic type's .NET name, with its
		// backtick, is not a valid Lua identifier.
		L.BeginClass(typeof(Weiqi.UnitySingleton<LuaFramework.LuaManager>), typeof(UnityEngine.MonoBehaviour), "UnitySingleton_LuaFramework_LuaManager");
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// Instance is static, so no receiver is read from the stack and any arguments are ignored.
		try
		{
			ToLua.Push(L, Weiqi.UnitySingleton<LuaFramework.LuaManager>.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
