/*
 * Exposes the EFriendMsgId enum to Lua: Register builds a ToLua enum table of four read-only
 * fields, each backed by a getter that pushes its value, plus IntToEnum for converting Lua
 * numbers.
 */
using System;
using Belralor.Network;
using LuaInterface;

public class Belralor_Network_EFriendMsgIdWrap
{
	public static void Register(LuaState L)
	{
			// Null setters make every field registered between BeginEnum and EndEnum read-only
			// from Lua.
			L.BeginEnum(typeof(Belralor.Network.EFriendMsgId));
			L.RegVar("FRIEND_GETFRIENDLIST_CG", get_FRIEND_GETFRIENDLIST_CG, null);
			L.RegVar("FRIEND_GETFRIENDLIST_GC", get_FRIEND_GETFRIENDLIST_GC, null);
			L.RegVar("FRIEND_ADDFRIEND_CG", get_FRIEND_ADDFRIEND_CG, null);
			L.RegVar("FRIEND_DELETEFRIEND_CG", get_FRIEND_DELETEFRIEND_CG, null);
			L.RegFunction("IntToEnum", IntToEnum);
			L.EndEnum();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FRIEND_GETFRIENDLIST_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EFriendMsgId.FRIEND_GETFRIENDLIST_CG);
		// Returning 1 tells Lua one value was pushed.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FRIEND_GETFRIENDLIST_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EFriendMsgId.FRIEND_GETFRIENDLIST_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FRIEND_ADDFRIEND_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EFriendMsgId.FRIEND_ADDFRIEND_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FRIEND_DELETEFRIEND_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EFriendMsgId.FRIEND_DELETEFRIEND_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The number is truncated toward zero, so 3.7 gives 3, and the enum cast does no range
		// check.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Belralor.Network.EFriendMsgId o = (Belralor.Network.EFriendMsgId)arg0;
		ToLua.Push(L, o); 
		return 1;
	}
}
