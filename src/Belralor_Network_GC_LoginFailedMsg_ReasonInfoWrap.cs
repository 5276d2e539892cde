/*
 * Exposes the ReasonInfo enum to Lua as a table of named, read-only values plus an IntToEnum
 * converter. Register must run against a LuaState: it opens the enum table with BeginEnum, binds
 * each name to a getter, adds IntToEnum, and closes the table with EndEnum. Each getter ignores
 * its arguments, pushes one enum value onto the Lua stack and returns 1, the number of results Lua
 * should take. IntToEnum turns a Lua number back into a ReasonInfo, so values coming from Lua can
 * reach C# code typed by the enum.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no fields; every member Lua uses is static and is reached only through the registrations
/// made in Register.
/// </summary>
public class Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap
{
	public Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap()
	{
	}

	/// <summary>
	/// Registrations between BeginEnum and EndEnum go into the table for the type passed to
	/// BeginEnum, so new members must be added inside that pair; a name left out here is simply
	/// absent on the Lua side.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(Belralor.Network.GC_LoginFailedMsg.ReasonInfo));
		// The second argument is the getter, and null leaves the entry without a setter, so Lua
		// code can read these names but has no C# callback to assign through.
		L.RegVar("RET_SUCCESS", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_RET_SUCCESS), null);
		L.RegVar("RET_INVALID_ACCOUNT", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_RET_INVALID_ACCOUNT), null);
		L.RegVar("RET_INVALID_PASSWORD", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_RET_INVALID_PASSWORD), null);
		L.RegVar("RET_NOCARDPOINT", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_RET_NOCARDPOINT), null);
		L.RegVar("RET_LOGGEDIN", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_RET_LOGGEDIN), null);
		L.RegVar("RET_BADINFO", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_RET_BADINFO), null);
		L.RegVar("RET_BLOCKED", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_RET_BLOCKED), null);
		L.RegVar("RET_LIMITED", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_RET_LIMITED), null);
		L.RegVar("RET_SUCCESS_WITH_ITEM", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_RET_SUCCESS_WITH_ITEM), null);
		L.RegVar("RET_LOGIN_OTHER_SERVER", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_RET_LOGIN_OTHER_SERVER), null);
		L.RegVar("ERROR_USER_PWD", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_ERROR_USER_PWD), null);
		L.RegVar("ERROR_HAS_LOGINED", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_ERROR_HAS_LOGINED), null);
		L.RegVar("ERROR_HAS_FORBID", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_ERROR_HAS_FORBID), null);
		L.RegVar("ERROR_OTHERSERVER_NOTSTART", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_ERROR_OTHERSERVER_NOTSTART), null);
		L.RegVar("ERROR_LOGINTIMEOUT", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_ERROR_LOGINTIMEOUT), null);
		L.RegVar("ERROR_LOGINTOOFAST", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_ERROR_LOGINTOOFAST), null);
		L.RegVar("ERROR_UNKNOWN", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_ERROR_UNKNOWN), null);
		L.RegVar("ERROR_VERSION", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_ERROR_VERSION), null);
		L.RegVar("ERROR_PLAYERLIMIT", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_ERROR_PLAYERLIMIT), null);
		L.RegVar("ERROR_LS_NOTSTART", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_ERROR_LS_NOTSTART), null);
		L.RegVar("ERROR_MULTIOPENCHECKED", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_ERROR_MULTIOPENCHECKED), null);
		L.RegVar("ERROR_DATA_OPERATE_WRONG", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_ERROR_DATA_OPERATE_WRONG), null);
		L.RegVar("ERROR_CHILDSERVER", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_ERROR_CHILDSERVER), null);
		L.RegVar("ERROR_WS_OPERATION", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_ERROR_WS_OPERATION), null);
		L.RegVar("ERROR_ACCOUNT_CONFLICT", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.get_ERROR_ACCOUNT_CONFLICT), null);
		// IntToEnum is registered with RegFunction rather than RegVar, so Lua calls it with a
		// number argument instead of reading it as a field.
		L.RegFunction("IntToEnum", new LuaCSFunction(Belralor_Network_GC_LoginFailedMsg_ReasonInfoWrap.IntToEnum));
		L.EndEnum();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a callback that native Lua code calls into, which
	/// ahead-of-time compiled Mono and IL2CPP builds need for static callbacks; every getter below
	/// carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RET_SUCCESS(IntPtr L)
	{
		// The return value of 1 tells Lua that exactly one result sits on the stack; a count that
		// did not match the pushes would make Lua read the wrong slots.
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.RET_SUCCESS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RET_INVALID_ACCOUNT(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.RET_INVALID_ACCOUNT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RET_INVALID_PASSWORD(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.RET_INVALID_PASSWORD);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RET_NOCARDPOINT(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.RET_NOCARDPOINT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RET_LOGGEDIN(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.RET_LOGGEDIN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RET_BADINFO(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.RET_BADINFO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RET_BLOCKED(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.RET_BLOCKED);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RET_LIMITED(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.RET_LIMITED);
		return 1;
	}

	/// <summary>
	/// The getters from here on follow the same push-one, return-one pattern; adding a member to
	/// the enum means adding a getter like these and a matching RegVar line in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RET_SUCCESS_WITH_ITEM(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.RET_SUCCESS_WITH_ITEM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RET_LOGIN_OTHER_SERVER(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.RET_LOGIN_OTHER_SERVER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ERROR_USER_PWD(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.ERROR_USER_PWD);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ERROR_HAS_LOGINED(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.ERROR_HAS_LOGINED);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ERROR_HAS_FORBID(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.ERROR_HAS_FORBID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ERROR_OTHERSERVER_NOTSTART(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.ERROR_OTHERSERVER_NOTSTART);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ERROR_LOGINTIMEOUT(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.ERROR_LOGINTIMEOUT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ERROR_LOGINTOOFAST(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.ERROR_LOGINTOOFAST);
		return 1;
	}

	/// <summary>
	/// The number Lua receives comes from the C# enum definition, not from this wrapper, so
	/// changing an enum value changes what Lua sees without any edit here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ERROR_UNKNOWN(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.ERROR_UNKNOWN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ERROR_VERSION(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.ERROR_VERSION);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ERROR_PLAYERLIMIT(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.ERROR_PLAYERLIMIT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ERROR_LS_NOTSTART(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.ERROR_LS_NOTSTART);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ERROR_MULTIOPENCHECKED(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.ERROR_MULTIOPENCHECKED);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ERROR_DATA_OPERATE_WRONG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.ERROR_DATA_OPERATE_WRONG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ERROR_CHILDSERVER(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.ERROR_CHILDSERVER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ERROR_WS_OPERATION(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.ERROR_WS_OPERATION);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ERROR_ACCOUNT_CONFLICT(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.GC_LoginFailedMsg.ReasonInfo.ERROR_ACCOUNT_CONFLICT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, or 0 when slot 1 holds something that cannot be converted
		// to a number, such as nil; the int cast then truncates toward zero, so 3.9 becomes 3 and
		// -2.5 becomes -2.
		int int_result = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# cast to an enum does not check membership, so any int, including one that matches
		// no named value, produces a ReasonInfo that carries that number.
		Belralor.Network.GC_LoginFailedMsg.ReasonInfo returnValue = (Belralor.Network.GC_LoginFailedMsg.ReasonInfo)(int_result);
		// Pushes the converted value, and return 1 reports that single result to Lua.
		ToLua.Push(L, returnValue);
		return 1;
	}
}
