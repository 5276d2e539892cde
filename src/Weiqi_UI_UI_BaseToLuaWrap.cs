/*
 * Binds the Lua-driven UI panel class to Lua, exposing its lifecycle hooks (load, show, hide,
 * unload, focus), an animation-name lookup and an equality metamethod. Each callback checks the
 * Lua stack, with slot 1 holding the panel, forwards to the C# method, and pushes any return
 * value, giving Lua the count of pushed results. PreShow and OnShow accept a variable tail of
 * extra Lua values, while the other methods require an exact argument count. Every callback
 * converts exceptions from argument checks or from the called method into Lua errors.
 */
using System;

public class Weiqi_UI_UI_BaseToLuaWrap
{
	public Weiqi_UI_UI_BaseToLuaWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// UI_Base is declared as the base type in ToLua's class table, and null keeps the default
		// Lua name taken from the type.
		L.BeginClass(typeof(Weiqi.UI.UI_BaseToLua), typeof(Weiqi.UI.UI_Base), null);
		L.RegFunction("OnLoaded", new LuaInterface.LuaCSFunction(Weiqi_UI_UI_BaseToLuaWrap.OnLoaded));
		L.RegFunction("PreShow", new LuaInterface.LuaCSFunction(Weiqi_UI_UI_BaseToLuaWrap.PreShow));
		L.RegFunction("PlayEntranceAnimation", new LuaInterface.LuaCSFunction(Weiqi_UI_UI_BaseToLuaWrap.PlayEntranceAnimation));
		L.RegFunction("OnShow", new LuaInterface.LuaCSFunction(Weiqi_UI_UI_BaseToLuaWrap.OnShow));
		L.RegFunction("PreHide", new LuaInterface.LuaCSFunction(Weiqi_UI_UI_BaseToLuaWrap.PreHide));
		L.RegFunction("OnHide", new LuaInterface.LuaCSFunction(Weiqi_UI_UI_BaseToLuaWrap.OnHide));
		L.RegFunction("PlayExitAnimation", new LuaInterface.LuaCSFunction(Weiqi_UI_UI_BaseToLuaWrap.PlayExitAnimation));
		L.RegFunction("OnUnload", new LuaInterface.LuaCSFunction(Weiqi_UI_UI_BaseToLuaWrap.OnUnload));
		L.RegFunction("OnFocusChanged", new LuaInterface.LuaCSFunction(Weiqi_UI_UI_BaseToLuaWrap.OnFocusChanged));
		L.RegFunction("GetTitleEntranceAnimationName", new LuaInterface.LuaCSFunction(Weiqi_UI_UI_BaseToLuaWrap.GetTitleEntranceAnimationName));
		// Lua's __eq metamethod is routed to op_Equality, so two Lua references to the same panel
		// compare equal.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(Weiqi_UI_UI_BaseToLuaWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnLoaded(IntPtr L)
	{
		int result;
		try
		{
			// Only self is accepted, and any extra argument raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Weiqi.UI.UI_BaseToLua uiBaseToLua = (Weiqi.UI.UI_BaseToLua)LuaInterface.ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_BaseToLua));
			uiBaseToLua.OnLoaded();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PreShow(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts every argument, including self and the target panel, so the extra
			// values number top minus 2.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			Weiqi.UI.UI_BaseToLua uiBaseToLua = (Weiqi.UI.UI_BaseToLua)LuaInterface.ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_BaseToLua));
			// Slot 2 must hold a Unity object compatible with UI_Base, or the check raises a Lua
			// error.
			Weiqi.UI.UI_Base uiBase = (Weiqi.UI.UI_Base)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(Weiqi.UI.UI_Base));
			// For example, panel:PreShow(other, 'a', 5) gives top 4, so the two values starting at
			// slot 3 become the params array; with no extras the count is 0.
			object[] array = LuaInterface.ToLua.ToParamsObject(L, 3, num - 2);
			float num2 = uiBaseToLua.PreShow(uiBase, array);
			// The float result is widened to double because Lua numbers are doubles, and returning
			// 1 tells Lua one value was pushed.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)num2);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayEntranceAnimation(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Weiqi.UI.UI_BaseToLua uiBaseToLua = (Weiqi.UI.UI_BaseToLua)LuaInterface.ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_BaseToLua));
			uiBaseToLua.PlayEntranceAnimation();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnShow(IntPtr L)
	{
		int result;
		try
		{
			// Uses the same variable-argument layout as PreShow, but nothing is returned to Lua,
			// so the result count is 0.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			Weiqi.UI.UI_BaseToLua uiBaseToLua = (Weiqi.UI.UI_BaseToLua)LuaInterface.ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_BaseToLua));
			Weiqi.UI.UI_Base uiBase = (Weiqi.UI.UI_Base)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(Weiqi.UI.UI_Base));
			object[] array = LuaInterface.ToLua.ToParamsObject(L, 3, num - 2);
			uiBaseToLua.OnShow(uiBase, array);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PreHide(IntPtr L)
	{
		int result;
		try
		{
			// Unlike PreShow, this takes exactly self and the panel with no extra values, yet it
			// still returns a float to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Weiqi.UI.UI_BaseToLua uiBaseToLua = (Weiqi.UI.UI_BaseToLua)LuaInterface.ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_BaseToLua));
			Weiqi.UI.UI_Base uiBase = (Weiqi.UI.UI_Base)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(Weiqi.UI.UI_Base));
			float num = uiBaseToLua.PreHide(uiBase);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)num);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnHide(IntPtr L)
	{
		int result;
		try
		{
			// Exactly self and the panel are accepted, and nothing is pushed back.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Weiqi.UI.UI_BaseToLua uiBaseToLua = (Weiqi.UI.UI_BaseToLua)LuaInterface.ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_BaseToLua));
			Weiqi.UI.UI_Base uiBase = (Weiqi.UI.UI_Base)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(Weiqi.UI.UI_Base));
			uiBaseToLua.OnHide(uiBase);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayExitAnimation(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Weiqi.UI.UI_BaseToLua uiBaseToLua = (Weiqi.UI.UI_BaseToLua)LuaInterface.ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_BaseToLua));
			uiBaseToLua.PlayExitAnimation();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnUnload(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Weiqi.UI.UI_BaseToLua uiBaseToLua = (Weiqi.UI.UI_BaseToLua)LuaInterface.ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_BaseToLua));
			uiBaseToLua.OnUnload();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnFocusChanged(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Weiqi.UI.UI_BaseToLua uiBaseToLua = (Weiqi.UI.UI_BaseToLua)LuaInterface.ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_BaseToLua));
			// luaL_checkboolean requires slot 2 to hold a Lua boolean.
			bool focused = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			uiBaseToLua.OnFocusChanged(focused);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTitleEntranceAnimationName(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Weiqi.UI.UI_BaseToLua uiBaseToLua = (Weiqi.UI.UI_BaseToLua)LuaInterface.ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_BaseToLua));
			// CheckString requires slot 2 to be convertible to a string and raises a Lua error
			// otherwise.
			string materialName = LuaInterface.ToLua.CheckString(L, 2);
			string titleEntranceAnimationName = uiBaseToLua.GetTitleEntranceAnimationName(materialName);
			// The looked-up name is pushed as a single Lua string return value.
			LuaInterface.LuaDLL.lua_pushstring(L, titleEntranceAnimationName);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object fails the
			// cast and the catch below turns that exception into a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Comparing the values as UnityEngine.Object uses Unity's overloaded equality operator
			// rather than plain reference comparison.
			bool value = x == y;
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
}
