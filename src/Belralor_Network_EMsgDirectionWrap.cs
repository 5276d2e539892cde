/// <summary>
/// Exposes the Belralor.Network.EMsgDirection enum to Lua scripts through the ToLua binding layer.
/// Register opens an enum table, attaches one read-only getter per member plus an IntToEnum
/// converter, and then closes the table. Each getter is a native callback that pushes its enum
/// value onto the Lua stack.
/// </summary>
public class Belralor_Network_EMsgDirectionWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum and EndEnum bracket all registrations, so every RegVar and RegFunction call
		// must stay between them to land in this enum's table.
		L.BeginEnum(typeof(Belralor.Network.EMsgDirection));
		// Passing null as the setter makes each member read-only from Lua, so scripts can read
		// MSG_CG but cannot assign to it.
		L.RegVar("MSG_CG", get_MSG_CG, null);
		L.RegVar("MSG_GC", get_MSG_GC, null);
		L.RegVar("MSG_GL", get_MSG_GL, null);
		L.RegVar("MSG_LG", get_MSG_LG, null);
		L.RegVar("MSG_GW", get_MSG_GW, null);
		L.RegVar("MSG_WG", get_MSG_WG, null);
		L.RegVar("MSG_GG", get_MSG_GG, null);
		L.RegVar("MSG_LL", get_MSG_LL, null);
		L.RegVar("MSG_WW", get_MSG_WW, null);
		L.RegVar("MSG_MM", get_MSG_MM, null);
		L.RegVar("MSG_GM", get_MSG_GM, null);
		L.RegVar("MSG_MG", get_MSG_MG, null);
		L.RegVar("MSG_MC", get_MSG_MC, null);
		L.RegVar("MSG_CM", get_MSG_CM, null);
		L.RegVar("MSG_MAX", get_MSG_MAX, null);
		// IntToEnum lets Lua turn a plain number, such as one received in a message, back into a
		// typed enum value.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled builds hand this static method to native Lua as a
	/// C function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MSG_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMsgDirection.MSG_CG);
		// The return value is the count of results left on the Lua stack, so 1 means the single
		// pushed enum value.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MSG_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMsgDirection.MSG_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MSG_GL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMsgDirection.MSG_GL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MSG_LG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMsgDirection.MSG_LG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MSG_GW(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMsgDirection.MSG_GW);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MSG_WG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMsgDirection.MSG_WG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MSG_GG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMsgDirection.MSG_GG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MSG_LL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMsgDirection.MSG_LL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MSG_WW(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMsgDirection.MSG_WW);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MSG_MM(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMsgDirection.MSG_MM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MSG_GM(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMsgDirection.MSG_GM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MSG_MG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMsgDirection.MSG_MG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MSG_MC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMsgDirection.MSG_MC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MSG_CM(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMsgDirection.MSG_CM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MSG_MAX(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMsgDirection.MSG_MAX);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Argument 1 is read as a double and truncated by the cast, so 3.7 becomes 3; a
		// non-numeric argument yields 0 from lua_tonumber.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast accepts any int, so a number with no named member still produces an
		// EMsgDirection value.
		Belralor.Network.EMsgDirection o = (Belralor.Network.EMsgDirection)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
