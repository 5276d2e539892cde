/*
 * Makes the Belralor.Network.EMessageId enum readable from Lua via ToLua. Register, called once
 * per LuaState, fills an enum table. Each member name maps to a getter that pushes that constant
 * onto the stack of L and returns one result, and IntToEnum converts a Lua number back into the
 * enum.
 */
using LuaInterface;

public class Belralor_Network_EMessageIdWrap
{
	/// <summary>
	/// Like every getter here, it takes no Lua arguments and exists so that native Lua can fetch
	/// MESSAGE_SEND_CG through its registered name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MESSAGE_SEND_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMessageId.MESSAGE_SEND_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MESSAGE_SEND_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMessageId.MESSAGE_SEND_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MESSAGE_READ_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMessageId.MESSAGE_READ_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MESSAGE_READ_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMessageId.MESSAGE_READ_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MESSAGE_GETALL_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMessageId.MESSAGE_GETALL_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MESSAGE_DELETE_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMessageId.MESSAGE_DELETE_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MESSAGE_NOTIFY_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMessageId.MESSAGE_NOTIFY_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MESSAGE_GETSENTALL_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMessageId.MESSAGE_GETSENTALL_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MESSAGE_GETSENTALL_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMessageId.MESSAGE_GETSENTALL_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MESSAGE_GETMORE_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, Belralor.Network.EMessageId.MESSAGE_GETMORE_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Only argument 1 is read. The double is cut to an int and cast, so a Lua call
		// IntToEnum(4.0) gives member value 4 whether or not a member has that value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Belralor.Network.EMessageId o = (Belralor.Network.EMessageId)arg0;
		ToLua.Push(L, o);
		return 1;
	}

	public static void Register(LuaState L)
	{
		// Opens the table for EMessageId. The ten RegVar lines and the IntToEnum function that
		// follow attach to it until EndEnum closes it.
		L.BeginEnum(typeof(Belralor.Network.EMessageId));
		L.RegVar("MESSAGE_SEND_CG", get_MESSAGE_SEND_CG, null);
		L.RegVar("MESSAGE_SEND_GC", get_MESSAGE_SEND_GC, null);
		L.RegVar("MESSAGE_READ_CG", get_MESSAGE_READ_CG, null);
		L.RegVar("MESSAGE_READ_GC", get_MESSAGE_READ_GC, null);
		L.RegVar("MESSAGE_GETALL_GC", get_MESSAGE_GETALL_GC, null);
		L.RegVar("MESSAGE_DELETE_CG", get_MESSAGE_DELETE_CG, null);
		L.RegVar("MESSAGE_NOTIFY_GC", get_MESSAGE_NOTIFY_GC, null);
		L.RegVar("MESSAGE_GETSENTALL_CG", get_MESSAGE_GETSENTALL_CG, null);
		L.RegVar("MESSAGE_GETSENTALL_GC", get_MESSAGE_GETSENTALL_GC, null);
		L.RegVar("MESSAGE_GETMORE_CG", get_MESSAGE_GETMORE_CG, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}
}
