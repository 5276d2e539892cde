/*
 * Binds the Belralor.Network.ELoginMsgId enum into Lua with ToLua, so scripts can read its members
 * by name and convert numbers into it. Register does the binding: between BeginEnum and EndEnum it
 * maps each member name to a getter, then adds IntToEnum. Every getter ignores its arguments,
 * pushes its one constant onto the stack of L and returns 1 as its result count. The class keeps
 * no state, so once Register has been called on the LuaState the callbacks can run in any order.
 */
using LuaInterface;

public class Belralor_Network_ELoginMsgIdWrap
{
	/// <summary>
	/// Static and marked MonoPInvokeCallback so native Lua can call it back as a LuaCSFunction. The
	/// pushed enum value is what a Lua read of LOGIN_REQUEST_CG yields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LOGIN_REQUEST_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.ELoginMsgId.LOGIN_REQUEST_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LOGIN_OK_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.ELoginMsgId.LOGIN_OK_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LOGIN_FAILED_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.ELoginMsgId.LOGIN_FAILED_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LOGIN_VALIDATE_WAIT_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.ELoginMsgId.LOGIN_VALIDATE_WAIT_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LOGIN_FORCE_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.ELoginMsgId.LOGIN_FORCE_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LOGIN_CANCEL_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.ELoginMsgId.LOGIN_CANCEL_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LOGIN_LOGOUT_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.ELoginMsgId.LOGIN_LOGOUT_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LOGIN_LOGOUT_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.ELoginMsgId.LOGIN_LOGOUT_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LOGIN_REQUEST_OTHER_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.ELoginMsgId.LOGIN_REQUEST_OTHER_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LOGIN_OK_NOPLAYER_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.ELoginMsgId.LOGIN_OK_NOPLAYER_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LOGIN_MAC_FORBID_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.ELoginMsgId.LOGIN_MAC_FORBID_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LOGIN_TEST_DOWN_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.ELoginMsgId.LOGIN_TEST_DOWN_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LOGOUT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.ELoginMsgId.LOGOUT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CONNECT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.ELoginMsgId.CONNECT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DIS_CONNECT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.ELoginMsgId.DIS_CONNECT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields 0 when argument 1 is not a number or a numeric string, so such input
		// gives the enum value 0. Numbers are truncated, so 7.8 becomes 7.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Belralor.Network.ELoginMsgId o = (Belralor.Network.ELoginMsgId)arg0;
		ToLua.Push(L, o);
		return 1;
	}

	public static void Register(LuaState L)
	{
		// Members must be registered after BeginEnum and before EndEnum, because EndEnum closes
		// the table that the RegVar calls fill.
		L.BeginEnum(typeof(Belralor.Network.ELoginMsgId));
		L.RegVar("LOGIN_REQUEST_CG", get_LOGIN_REQUEST_CG, null);
		L.RegVar("LOGIN_OK_GC", get_LOGIN_OK_GC, null);
		L.RegVar("LOGIN_FAILED_GC", get_LOGIN_FAILED_GC, null);
		L.RegVar("LOGIN_VALIDATE_WAIT_GC", get_LOGIN_VALIDATE_WAIT_GC, null);
		L.RegVar("LOGIN_FORCE_CG", get_LOGIN_FORCE_CG, null);
		L.RegVar("LOGIN_CANCEL_CG", get_LOGIN_CANCEL_CG, null);
		L.RegVar("LOGIN_LOGOUT_CG", get_LOGIN_LOGOUT_CG, null);
		L.RegVar("LOGIN_LOGOUT_GC", get_LOGIN_LOGOUT_GC, null);
		L.RegVar("LOGIN_REQUEST_OTHER_CG", get_LOGIN_REQUEST_OTHER_CG, null);
		L.RegVar("LOGIN_OK_NOPLAYER_GC", get_LOGIN_OK_NOPLAYER_GC, null);
		L.RegVar("LOGIN_MAC_FORBID_GC", get_LOGIN_MAC_FORBID_GC, null);
		L.RegVar("LOGIN_TEST_DOWN_CG", get_LOGIN_TEST_DOWN_CG, null);
		// The last three names are registered the same way as the rest. Each RegVar pairs a
		// Lua-visible name with its getter and no setter, so a misspelled string here changes the
		// name that scripts see.
		L.RegVar("LOGOUT", get_LOGOUT, null);
		L.RegVar("CONNECT", get_CONNECT, null);
		L.RegVar("DIS_CONNECT", get_DIS_CONNECT, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}
}
