/*
 * Exposes MainPlayer (a [CustomLuaClass]) to Lua scripts: the shared instance and the logged-in
 * player's PlayerInfo, whose own wrap gives its fields. Any failure becomes a Lua error instead of
 * escaping into native code.
 */
using System;
using LuaInterface;

public class MainPlayerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MainPlayer), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Instance", new LuaCSFunction(get_Instance), null);
		L.RegVar("PlayerInfo", new LuaCSFunction(get_PlayerInfo), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, MainPlayer.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MainPlayer obj = (MainPlayer)o;
			ToLua.PushObject(L, obj.PlayerInfo);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlayerInfo on a nil value" : e.Message);
		}
	}
}
