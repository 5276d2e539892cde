/*
 * Exposes the UI_Base MonoBehaviour to Lua through tolua: Register declares the class with
 * MonoBehaviour as its base, binds the lifecycle and animation methods, equality and string
 * conversion, and maps five properties to getter and setter callbacks. Each callback reads its
 * target from Lua stack slot 1, converts the remaining slots, calls the C# member, pushes any
 * result and returns how many values it pushed. A C# exception thrown inside a callback is turned
 * into a Lua error by toluaL_exception and is not let through the native boundary.
 */
using System;
using LuaInterface;
using Weiqi.UI;

public class Weiqi_UI_UI_BaseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MonoBehaviour as the base lets Lua lookups that miss here fall through to the
		// members registered for the base class; null leaves the Lua name to the type's own name.
		L.BeginClass(typeof(Weiqi.UI.UI_Base), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("OnLoaded", OnLoaded);
		L.RegFunction("PreShow", PreShow);
		L.RegFunction("PlayEntranceAnimation", PlayEntranceAnimation);
		L.RegFunction("OnShow", OnShow);
		L.RegFunction("PreHide", PreHide);
		L.RegFunction("OnHide", OnHide);
		L.RegFunction("PlayExitAnimation", PlayExitAnimation);
		L.RegFunction("OnUnload", OnUnload);
		L.RegFunction("OnFocusChanged", OnFocusChanged);
		L.RegFunction("GetTitleEntranceAnimationName", GetTitleEntranceAnimationName);
		// __eq is Lua's equality metamethod, so comparing two UI_Base values with == in Lua runs
		// op_Equality instead of comparing userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("UINameID", get_UINameID, set_UINameID);
		// A null setter makes AnimatorObject read-only from Lua.
		L.RegVar("AnimatorObject", get_AnimatorObject, null);
		L.RegVar("Layer", get_Layer, set_Layer);
		L.RegVar("Type", get_Type, set_Type);
		L.RegVar("AutoDestroy", get_AutoDestroy, set_AutoDestroy);
		L.EndClass();
	}

	/// <summary>
	/// Every callback returns the number of values it left on the Lua stack as results; 0 means the
	/// Lua call yields nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnLoaded(IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed, the instance itself as passed by obj:OnLoaded();
			// any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_Base));
			obj.OnLoaded();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PreShow(IntPtr L)
	{
		try
		{
			// PreShow is variadic: slot 1 is the instance, slot 2 the other UI_Base, and every
			// slot from 3 onward is gathered into arg1.
			int count = LuaDLL.lua_gettop(L);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_Base));
			Weiqi.UI.UI_Base arg0 = (Weiqi.UI.UI_Base)ToLua.CheckUnityObject(L, 2, typeof(Weiqi.UI.UI_Base));
			// count - 2 is the number of trailing values; for example obj:PreShow(prev, "a", 5)
			// gives count 4, so arg1 holds the two values from slots 3 and 4.
			object[] arg1 = ToLua.ToParamsObject(L, 3, count - 2);
			float o = obj.PreShow(arg0, arg1);
			// The float result reaches Lua as a number, which becomes the single return value.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PlayEntranceAnimation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_Base));
			obj.PlayEntranceAnimation();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnShow(IntPtr L)
	{
		try
		{
			// Same variadic layout as PreShow, but nothing is returned to Lua.
			int count = LuaDLL.lua_gettop(L);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_Base));
			Weiqi.UI.UI_Base arg0 = (Weiqi.UI.UI_Base)ToLua.CheckUnityObject(L, 2, typeof(Weiqi.UI.UI_Base));
			object[] arg1 = ToLua.ToParamsObject(L, 3, count - 2);
			obj.OnShow(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PreHide(IntPtr L)
	{
		try
		{
			// Unlike PreShow, PreHide takes no trailing values: exactly the instance plus one
			// UI_Base.
			ToLua.CheckArgsCount(L, 2);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_Base));
			Weiqi.UI.UI_Base arg0 = (Weiqi.UI.UI_Base)ToLua.CheckUnityObject(L, 2, typeof(Weiqi.UI.UI_Base));
			float o = obj.PreHide(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnHide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_Base));
			Weiqi.UI.UI_Base arg0 = (Weiqi.UI.UI_Base)ToLua.CheckUnityObject(L, 2, typeof(Weiqi.UI.UI_Base));
			obj.OnHide(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PlayExitAnimation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_Base));
			obj.PlayExitAnimation();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnUnload(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_Base));
			obj.OnUnload();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnFocusChanged(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_Base));
			// luaL_checkboolean raises a Lua error when slot 2 is not a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.OnFocusChanged(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTitleEntranceAnimationName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)ToLua.CheckObject(L, 1, typeof(Weiqi.UI.UI_Base));
			// CheckString raises a Lua error when slot 2 cannot be read as a string.
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String o = obj.GetTitleEntranceAnimationName(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a non-Unity object in either slot makes the cast
			// throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, which compares the underlying engine
			// objects and treats a destroyed object as equal to null.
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
	static int get_UINameID(IntPtr L)
	{
		// o is declared outside the try so the catch can tell a nil receiver apart from other
		// failures.
		object o = null;

		try
		{
			// Property getters use the unchecked ToObject: a wrong type fails at the cast below,
			// and a nil receiver fails at the member access.
			o = ToLua.ToObject(L, 1);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)o;
			System.Int32 ret = obj.UINameID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When slot 1 was nil, the NullReferenceException message is replaced by a Lua-style
			// indexing message; otherwise the original message is kept.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index UINameID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AnimatorObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)o;
			UnityEngine.Animator ret = obj.AnimatorObject;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AnimatorObject on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Layer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)o;
			Weiqi.UI.UILayer ret = obj.Layer;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Layer on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)o;
			Weiqi.UI.UIType ret = obj.Type;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Type on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AutoDestroy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)o;
			System.Boolean ret = obj.AutoDestroy;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AutoDestroy on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UINameID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)o;
			// luaL_checknumber raises a Lua error for a non-number; the cast to int then truncates
			// toward zero, so 3.7 becomes 3 and -2.5 becomes -2.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.UINameID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index UINameID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Layer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)o;
			// CheckObject verifies that slot 2 holds a UILayer before the cast and assignment.
			Weiqi.UI.UILayer arg0 = (Weiqi.UI.UILayer)ToLua.CheckObject(L, 2, typeof(Weiqi.UI.UILayer));
			obj.Layer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Layer on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)o;
			Weiqi.UI.UIType arg0 = (Weiqi.UI.UIType)ToLua.CheckObject(L, 2, typeof(Weiqi.UI.UIType));
			obj.Type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Type on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AutoDestroy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Weiqi.UI.UI_Base obj = (Weiqi.UI.UI_Base)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AutoDestroy = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AutoDestroy on a nil value" : e.Message);
		}
	}
}
