/*
 * Lets Lua scripts fetch interface sprites by name from the atlas manager. Scripts reach the
 * manager through its read-only Instance field or build one with a zero-argument New. GetSprite
 * takes the manager as receiver and a string name, and returns the sprite object.
 */
using System;
using LuaInterface;

public class LegendFramework_UIAtlasManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LegendFramework.UIAtlasManager), typeof(System.Object));
		L.RegFunction("GetSprite", GetSprite);
		L.RegFunction("New", _CreateLegendFramework_UIAtlasManager);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLegendFramework_UIAtlasManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				LegendFramework.UIAtlasManager obj = new LegendFramework.UIAtlasManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LegendFramework.UIAtlasManager.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSprite(IntPtr L)
	{
		try
		{
			// Two values are needed because the manager itself is slot 1, as in
			// atlas:GetSprite(name).
			ToLua.CheckArgsCount(L, 2);
			LegendFramework.UIAtlasManager obj = (LegendFramework.UIAtlasManager)ToLua.CheckObject(L, 1, typeof(LegendFramework.UIAtlasManager));
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Sprite o = obj.GetSprite(arg0);
			// This uses Push rather than PushObject, which selects ToLua's overload for Unity
			// objects.
			ToLua.Push(L, o);
			return 1;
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
			ToLua.PushObject(L, LegendFramework.UIAtlasManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
