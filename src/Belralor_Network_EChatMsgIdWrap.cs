/*
 * Makes the EChatMsgId enum visible to Lua as a table of eighteen named values plus an IntToEnum
 * converter. Register binds each name to a getter that pushes the matching enum value. The getters
 * read nothing from the stack and each reports one result. IntToEnum works in reverse, narrowing a
 * Lua number through ushort into the enum. Scripts can therefore refer to message ids by name or
 * rebuild one from a raw number.
 */
using System;
using LuaInterface;

public class Belralor_Network_EChatMsgIdWrap
{
	public Belralor_Network_EChatMsgIdWrap()
	{
	}

	/// <summary>
	/// Each key string must match the getter it is paired with, or scripts will receive a different
	/// id under that name. Every RegVar passes null as the setter, so no assignment from Lua is
	/// bound.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(Belralor.Network.EChatMsgId));
		// Names come in pairs ending in _CG and _GC, and each half of a pair has its own getter.
		// Adding a new pair therefore needs two RegVar lines and two getter methods.
		L.RegVar("CHAT_CG", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_CG), null);
		L.RegVar("CHAT_GC", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_GC), null);
		L.RegVar("CHAT_ONE2ONE_REQUEST_CG", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_ONE2ONE_REQUEST_CG), null);
		L.RegVar("CHAT_ONE2ONE_REQUEST_GC", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_ONE2ONE_REQUEST_GC), null);
		L.RegVar("CHAT_ONE2ONE_RESPONSE_CG", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_ONE2ONE_RESPONSE_CG), null);
		L.RegVar("CHAT_ONE2ONE_RESPONSE_GC", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_ONE2ONE_RESPONSE_GC), null);
		L.RegVar("CHAT_LEAVEONE2ONECHAT_CG", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_LEAVEONE2ONECHAT_CG), null);
		L.RegVar("CHAT_LEAVEONE2ONECHAT_GC", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_LEAVEONE2ONECHAT_GC), null);
		L.RegVar("CHAT_ROOM_FORBID_CG", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_ROOM_FORBID_CG), null);
		L.RegVar("CHAT_ROOM_FORBID_GC", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_ROOM_FORBID_GC), null);
		L.RegVar("CHAT_ROOM_FREE_CG", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_ROOM_FREE_CG), null);
		L.RegVar("CHAT_ROOM_FREE_GC", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_ROOM_FREE_GC), null);
		L.RegVar("CHAT_CLUB_FORBID_CG", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_CLUB_FORBID_CG), null);
		L.RegVar("CHAT_CLUB_FORBID_GC", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_CLUB_FORBID_GC), null);
		L.RegVar("CHAT_CLUB_FREE_CG", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_CLUB_FREE_CG), null);
		L.RegVar("CHAT_CLUB_FREE_GC", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_CLUB_FREE_GC), null);
		// This is the final pair in the table; IntToEnum, registered next, is a function rather
		// than a member value.
		L.RegVar("CHAT_CLUB_FORBID_INFO_CG", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_CLUB_FORBID_INFO_CG), null);
		L.RegVar("CHAT_CLUB_FORBID_INFO_GC", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.get_CHAT_CLUB_FORBID_INFO_GC), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(Belralor_Network_EChatMsgIdWrap.IntToEnum));
		L.EndEnum();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the getter as callable from native Lua code, which ahead-of-time
	/// compiled platforms need for a static method passed as a LuaCSFunction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_ONE2ONE_REQUEST_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_ONE2ONE_REQUEST_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_ONE2ONE_REQUEST_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_ONE2ONE_REQUEST_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_ONE2ONE_RESPONSE_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_ONE2ONE_RESPONSE_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_ONE2ONE_RESPONSE_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_ONE2ONE_RESPONSE_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_LEAVEONE2ONECHAT_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_LEAVEONE2ONECHAT_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_LEAVEONE2ONECHAT_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_LEAVEONE2ONECHAT_GC);
		return 1;
	}

	/// <summary>
	/// This getter pushes one constant and returns 1, the same as every other getter in this class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_ROOM_FORBID_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_ROOM_FORBID_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_ROOM_FORBID_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_ROOM_FORBID_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_ROOM_FREE_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_ROOM_FREE_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_ROOM_FREE_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_ROOM_FREE_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_CLUB_FORBID_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_CLUB_FORBID_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_CLUB_FORBID_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_CLUB_FORBID_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_CLUB_FREE_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_CLUB_FREE_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_CLUB_FREE_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_CLUB_FREE_GC);
		return 1;
	}

	/// <summary>
	/// This getter reads no stack slots, so any arguments a script passes are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_CLUB_FORBID_INFO_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_CLUB_FORBID_INFO_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHAT_CLUB_FORBID_INFO_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EChatMsgId.CHAT_CLUB_FORBID_INFO_GC);
		return 1;
	}

	/// <summary>
	/// lua_tonumber yields 0 for a non-numeric argument, and the cast to int drops any fraction, so
	/// 5.9 becomes 5. The ushort cast keeps only the low 16 bits, so 65537 becomes 1. The result is
	/// pushed even when no declared member has that number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		Belralor.Network.EChatMsgId o = (Belralor.Network.EChatMsgId)((ushort)num);
		ToLua.Push(L, o);
		return 1;
	}
}
