/*
 * Exposes the game's PlayerOnlineSystem to Lua through ToLua, so Lua scripts can build the object,
 * call its friend, blacklist, search, payment and player-lookup methods, and read or replace its
 * collections and display state. Register must run against a LuaState before any script uses the
 * class: it opens the class table, binds each name to one static callback below, and closes it.
 * Every callback follows the same protocol: read and type-check arguments from the Lua stack, call
 * the C# member, push any result, and return how many values it pushed. Any exception thrown
 * inside is turned into a Lua error, so none crosses back into native code.
 */
using System;
using LuaInterface;
using Belralor.Network;

public class PlayerOnlineSystemWrap
{
	/// <summary>
	/// Builds the Lua-side class table. The calls are order-dependent: BeginClass opens the table
	/// that every RegFunction and RegVar writes into, and EndClass closes it, so any new binding
	/// must go between the two. Declaring System.Object as the base type means Lua sees no other
	/// inherited members.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlayerOnlineSystem), typeof(System.Object), null);
		L.RegFunction("AddFriendOrBlackLis", new LuaCSFunction(PlayerOnlineSystemWrap.AddFriendOrBlackLis));
		L.RegFunction("DelFriendOrBlackLis", new LuaCSFunction(PlayerOnlineSystemWrap.DelFriendOrBlackLis));
		L.RegFunction("SendSearchInfo", new LuaCSFunction(PlayerOnlineSystemWrap.SendSearchInfo));
		L.RegFunction("SendPaymentQuery", new LuaCSFunction(PlayerOnlineSystemWrap.SendPaymentQuery));
		L.RegFunction("SendPaymentMoney", new LuaCSFunction(PlayerOnlineSystemWrap.SendPaymentMoney));
		L.RegFunction("GetPlayerInfoByIndex", new LuaCSFunction(PlayerOnlineSystemWrap.GetPlayerInfoByIndex));
		L.RegFunction("GetPlayerInfoByName", new LuaCSFunction(PlayerOnlineSystemWrap.GetPlayerInfoByName));
		L.RegFunction("GetPlayerInfoCount", new LuaCSFunction(PlayerOnlineSystemWrap.GetPlayerInfoCount));
		L.RegFunction("UpdatePlayerInfo", new LuaCSFunction(PlayerOnlineSystemWrap.UpdatePlayerInfo));
		L.RegFunction("UpdateAppoint", new LuaCSFunction(PlayerOnlineSystemWrap.UpdateAppoint));
		L.RegFunction("GetPlayerInfoList", new LuaCSFunction(PlayerOnlineSystemWrap.GetPlayerInfoList));
		L.RegFunction("IsInvited", new LuaCSFunction(PlayerOnlineSystemWrap.IsInvited));
		L.RegFunction("GetAllPlayerInfo", new LuaCSFunction(PlayerOnlineSystemWrap.GetAllPlayerInfo));
		L.RegFunction("GetPlayerInfo", new LuaCSFunction(PlayerOnlineSystemWrap.GetPlayerInfo));
		L.RegFunction("GetPlayerName", new LuaCSFunction(PlayerOnlineSystemWrap.GetPlayerName));
		L.RegFunction("GetPlayerLevel", new LuaCSFunction(PlayerOnlineSystemWrap.GetPlayerLevel));
		// Lua's New maps to the constructor wrapper, which accepts only a bare call with no
		// arguments.
		L.RegFunction("New", new LuaCSFunction(PlayerOnlineSystemWrap._CreatePlayerOnlineSystem));
		// Lets tostring() on a wrapped instance go through ToLua's generic conversion instead of
		// printing a raw userdata address.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("OffLine_PlayerID", new LuaCSFunction(PlayerOnlineSystemWrap.get_OffLine_PlayerID), new LuaCSFunction(PlayerOnlineSystemWrap.set_OffLine_PlayerID));
		// Instance is read-only from Lua: passing null as the setter means assigning to it from a
		// script raises an error rather than replacing the shared object.
		L.RegVar("Instance", new LuaCSFunction(PlayerOnlineSystemWrap.get_Instance), null);
		// The four collection and state fields below are readable and writable; a Lua assignment
		// replaces the whole field on the C# object instead of editing its contents.
		L.RegVar("MyPlayers", new LuaCSFunction(PlayerOnlineSystemWrap.get_MyPlayers), new LuaCSFunction(PlayerOnlineSystemWrap.set_MyPlayers));
		L.RegVar("MyPlayerID", new LuaCSFunction(PlayerOnlineSystemWrap.get_MyPlayerID), new LuaCSFunction(PlayerOnlineSystemWrap.set_MyPlayerID));
		L.RegVar("MyOfflinePlayer", new LuaCSFunction(PlayerOnlineSystemWrap.get_MyOfflinePlayer), new LuaCSFunction(PlayerOnlineSystemWrap.set_MyOfflinePlayer));
		L.RegVar("ShowState", new LuaCSFunction(PlayerOnlineSystemWrap.get_ShowState), new LuaCSFunction(PlayerOnlineSystemWrap.set_ShowState));
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute on each callback lets ahead-of-time compiled builds hand
	/// these static methods to native Lua as function pointers; without it such platforms cannot
	/// call back into them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreatePlayerOnlineSystem(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of values on the stack; only zero passes, so
			// PlayerOnlineSystem.New(x) with any argument becomes a Lua error instead of being
			// ignored.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				PlayerOnlineSystem o = new PlayerOnlineSystem();
				ToLua.PushObject(L, o);
				// Returning 1 tells Lua that exactly one value, the new object, was pushed.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PlayerOnlineSystem.New");
			}
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error; the value it returns is handed straight
			// back to the Lua runtime.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddFriendOrBlackLis(IntPtr L)
	{
		int result;
		try
		{
			// The count of 3 includes the instance itself, because Lua calls this as
			// sys:AddFriendOrBlackLis(id, op), which places sys, id and op at stack slots 1, 2 and
			// 3.
			ToLua.CheckArgsCount(L, 3);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)ToLua.CheckObject(L, 1, typeof(PlayerOnlineSystem));
			// The id is read as an unsigned 64-bit value through the dedicated check, not through
			// luaL_checknumber.
			ulong nickID = LuaDLL.tolua_checkuint64(L, 2);
			// luaL_checknumber yields a double and the cast drops any fraction, so 2.9 from Lua
			// arrives as opType 2.
			int opType = (int)LuaDLL.luaL_checknumber(L, 3);
			playerOnlineSystem.AddFriendOrBlackLis(nickID, opType);
			// Nothing is pushed, so the Lua call yields no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DelFriendOrBlackLis(IntPtr L)
	{
		int result;
		try
		{
			// Same argument layout as the add call: instance, 64-bit id, then an operation type
			// truncated to int.
			ToLua.CheckArgsCount(L, 3);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)ToLua.CheckObject(L, 1, typeof(PlayerOnlineSystem));
			ulong nickID = LuaDLL.tolua_checkuint64(L, 2);
			int opType = (int)LuaDLL.luaL_checknumber(L, 3);
			playerOnlineSystem.DelFriendOrBlackLis(nickID, opType);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendSearchInfo(IntPtr L)
	{
		int result;
		try
		{
			// Two slots: the instance and the player id to search for.
			ToLua.CheckArgsCount(L, 2);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)ToLua.CheckObject(L, 1, typeof(PlayerOnlineSystem));
			ulong player_id = LuaDLL.tolua_checkuint64(L, 2);
			playerOnlineSystem.SendSearchInfo(player_id);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendPaymentQuery(IntPtr L)
	{
		int result;
		try
		{
			// Takes the instance plus one string; a non-string argument raises a Lua error before
			// the C# method runs.
			ToLua.CheckArgsCount(L, 2);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)ToLua.CheckObject(L, 1, typeof(PlayerOnlineSystem));
			string roleName = ToLua.CheckString(L, 2);
			playerOnlineSystem.SendPaymentQuery(roleName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendPaymentMoney(IntPtr L)
	{
		int result;
		try
		{
			// Four slots: instance, name string, 64-bit player id and an amount truncated to int,
			// so 10.5 is sent as 10.
			ToLua.CheckArgsCount(L, 4);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)ToLua.CheckObject(L, 1, typeof(PlayerOnlineSystem));
			string name = ToLua.CheckString(L, 2);
			ulong player_id = LuaDLL.tolua_checkuint64(L, 3);
			int num = (int)LuaDLL.luaL_checknumber(L, 4);
			playerOnlineSystem.SendPaymentMoney(name, player_id, num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlayerInfoByIndex(IntPtr L)
	{
		int result;
		try
		{
			// The index arrives as a truncated number, while the player type must be a PlayerType
			// value that passes CheckObject against that enum type.
			ToLua.CheckArgsCount(L, 3);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)ToLua.CheckObject(L, 1, typeof(PlayerOnlineSystem));
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			PlayerOnlineSystem.PlayerType type = (PlayerOnlineSystem.PlayerType)ToLua.CheckObject(L, 3, typeof(PlayerOnlineSystem.PlayerType));
			PlayerInfoBase o = playerOnlineSystem.GetPlayerInfoByIndex(index, type);
			// Whatever the C# lookup returns, including null, is pushed as the single result.
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlayerInfoByName(IntPtr L)
	{
		int result;
		try
		{
			// Same lookup shape as the by-index call, with a name string in slot 2 instead of a
			// number.
			ToLua.CheckArgsCount(L, 3);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)ToLua.CheckObject(L, 1, typeof(PlayerOnlineSystem));
			string name = ToLua.CheckString(L, 2);
			PlayerOnlineSystem.PlayerType type = (PlayerOnlineSystem.PlayerType)ToLua.CheckObject(L, 3, typeof(PlayerOnlineSystem.PlayerType));
			PlayerInfoBase o = playerOnlineSystem.GetPlayerInfoByName(name, type);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlayerInfoCount(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)ToLua.CheckObject(L, 1, typeof(PlayerOnlineSystem));
			PlayerOnlineSystem.PlayerType type = (PlayerOnlineSystem.PlayerType)ToLua.CheckObject(L, 2, typeof(PlayerOnlineSystem.PlayerType));
			int playerInfoCount = playerOnlineSystem.GetPlayerInfoCount(type);
			// The count goes back as a Lua integer rather than a float.
			LuaDLL.lua_pushinteger(L, playerInfoCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdatePlayerInfo(IntPtr L)
	{
		int result;
		try
		{
			// Argument order differs from most calls here: the PlayerType comes in slot 2, before
			// the 64-bit player id in slot 3.
			ToLua.CheckArgsCount(L, 3);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)ToLua.CheckObject(L, 1, typeof(PlayerOnlineSystem));
			PlayerOnlineSystem.PlayerType type = (PlayerOnlineSystem.PlayerType)ToLua.CheckObject(L, 2, typeof(PlayerOnlineSystem.PlayerType));
			ulong playerID = LuaDLL.tolua_checkuint64(L, 3);
			playerOnlineSystem.UpdatePlayerInfo(type, playerID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateAppoint(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)ToLua.CheckObject(L, 1, typeof(PlayerOnlineSystem));
			// The list must already be a wrapped C# List of ulong; CheckObject rejects a plain Lua
			// table of numbers because its type does not match.
			System.Collections.Generic.List<ulong> appointList = (System.Collections.Generic.List<ulong>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ulong>));
			playerOnlineSystem.UpdateAppoint(appointList);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlayerInfoList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)ToLua.CheckObject(L, 1, typeof(PlayerOnlineSystem));
			PlayerOnlineSystem.PlayerType type = (PlayerOnlineSystem.PlayerType)ToLua.CheckObject(L, 2, typeof(PlayerOnlineSystem.PlayerType));
			// The type-filtered id list is handed to Lua as a wrapped C# List object, not
			// converted into a Lua table.
			System.Collections.Generic.List<ulong> playerInfoList = playerOnlineSystem.GetPlayerInfoList(type);
			ToLua.PushObject(L, playerInfoList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsInvited(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)ToLua.CheckObject(L, 1, typeof(PlayerOnlineSystem));
			// The index is truncated like the other numeric arguments, and the result comes back
			// as a string rather than a boolean.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			string str = playerOnlineSystem.IsInvited(index);
			LuaDLL.lua_pushstring(L, str);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAllPlayerInfo(IntPtr L)
	{
		int result;
		try
		{
			// Only the instance is expected; any extra argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)ToLua.CheckObject(L, 1, typeof(PlayerOnlineSystem));
			System.Collections.Generic.List<PlayerInfoBase> allPlayerInfo = playerOnlineSystem.GetAllPlayerInfo();
			ToLua.PushObject(L, allPlayerInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlayerInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)ToLua.CheckObject(L, 1, typeof(PlayerOnlineSystem));
			ulong id = LuaDLL.tolua_checkuint64(L, 2);
			// The lookup is by 64-bit id alone, with no PlayerType argument, unlike the by-index
			// and by-name calls.
			PlayerInfoBase playerInfo = playerOnlineSystem.GetPlayerInfo(id);
			ToLua.PushObject(L, playerInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlayerName(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)ToLua.CheckObject(L, 1, typeof(PlayerOnlineSystem));
			ulong id = LuaDLL.tolua_checkuint64(L, 2);
			string playerName = playerOnlineSystem.GetPlayerName(id);
			LuaDLL.lua_pushstring(L, playerName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlayerLevel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)ToLua.CheckObject(L, 1, typeof(PlayerOnlineSystem));
			ulong id = LuaDLL.tolua_checkuint64(L, 2);
			// The level is a byte, so Lua always receives a whole number from 0 to 255, pushed as
			// a Lua number.
			byte playerLevel = playerOnlineSystem.GetPlayerLevel(id);
			LuaDLL.lua_pushnumber(L, (double)playerLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OffLine_PlayerID(IntPtr L)
	{
		// obj starts as null so the catch block can tell a nil receiver apart from a failure
		// inside the property.
		object obj = null;
		int result;
		try
		{
			// ToObject does not type-check, so a nil receiver gives null here, the cast below
			// passes, and reading the property throws. The catch then reports the clearer
			// nil-value message; a receiver of the wrong type fails at the cast instead and
			// reports the exception's own text.
			obj = ToLua.ToObject(L, 1);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)obj;
			System.Collections.Generic.List<ulong> oFFLine_PlayerID = playerOnlineSystem.OffLine_PlayerID;
			ToLua.PushObject(L, oFFLine_PlayerID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index OffLine_PlayerID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Instance is static, so no receiver is read from the stack; the shared object is
			// pushed whatever argument Lua supplies.
			ToLua.PushObject(L, PlayerOnlineSystem.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MyPlayers(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)obj;
			// The dictionary is keyed by 64-bit player id and pushed as a wrapped C# object.
			System.Collections.Generic.Dictionary<ulong, PlayerInfoBase> myPlayers = playerOnlineSystem.MyPlayers;
			ToLua.PushObject(L, myPlayers);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index MyPlayers on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MyPlayerID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)obj;
			// Maps each PlayerType to its list of player ids; the whole dictionary goes to Lua as
			// one wrapped object.
			System.Collections.Generic.Dictionary<PlayerOnlineSystem.PlayerType, System.Collections.Generic.List<ulong>> myPlayerID = playerOnlineSystem.MyPlayerID;
			ToLua.PushObject(L, myPlayerID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index MyPlayerID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MyOfflinePlayer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)obj;
			// Keyed by 64-bit player id with string values, pushed as a wrapped dictionary.
			System.Collections.Generic.Dictionary<ulong, string> myOfflinePlayer = playerOnlineSystem.MyOfflinePlayer;
			ToLua.PushObject(L, myOfflinePlayer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index MyOfflinePlayer on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ShowState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)obj;
			// ShowState goes back as a Lua integer.
			int showState = playerOnlineSystem.ShowState;
			LuaDLL.lua_pushinteger(L, showState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index ShowState on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OffLine_PlayerID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// In setters slot 1 holds the receiver and slot 2 holds the assigned value, as in
			// sys.OffLine_PlayerID = list.
			obj = ToLua.ToObject(L, 1);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)obj;
			// Only a wrapped List of ulong is accepted; a Lua table raises a type error, and the
			// field is left unchanged.
			System.Collections.Generic.List<ulong> oFFLine_PlayerID = (System.Collections.Generic.List<ulong>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ulong>));
			playerOnlineSystem.OffLine_PlayerID = oFFLine_PlayerID;
			// Setters push nothing, so they return 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index OffLine_PlayerID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MyPlayers(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)obj;
			// The value must be a wrapped Dictionary of 64-bit id to PlayerInfoBase with matching
			// generic arguments; anything else fails CheckObject before the assignment.
			System.Collections.Generic.Dictionary<ulong, PlayerInfoBase> myPlayers = (System.Collections.Generic.Dictionary<ulong, PlayerInfoBase>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ulong, PlayerInfoBase>));
			playerOnlineSystem.MyPlayers = myPlayers;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index MyPlayers on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MyPlayerID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)obj;
			// Both the key type and the list element type must match exactly for CheckObject to
			// accept the dictionary.
			System.Collections.Generic.Dictionary<PlayerOnlineSystem.PlayerType, System.Collections.Generic.List<ulong>> myPlayerID = (System.Collections.Generic.Dictionary<PlayerOnlineSystem.PlayerType, System.Collections.Generic.List<ulong>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<PlayerOnlineSystem.PlayerType, System.Collections.Generic.List<ulong>>));
			playerOnlineSystem.MyPlayerID = myPlayerID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index MyPlayerID on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MyOfflinePlayer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)obj;
			// Replaces the whole id-to-string dictionary on the receiver; a nil receiver reaches
			// the catch through a NullReferenceException on the assignment.
			System.Collections.Generic.Dictionary<ulong, string> myOfflinePlayer = (System.Collections.Generic.Dictionary<ulong, string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ulong, string>));
			playerOnlineSystem.MyOfflinePlayer = myOfflinePlayer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index MyOfflinePlayer on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ShowState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerOnlineSystem playerOnlineSystem = (PlayerOnlineSystem)obj;
			// The number is truncated before assignment, so sys.ShowState = 1.7 stores 1.
			int showState = (int)LuaDLL.luaL_checknumber(L, 2);
			playerOnlineSystem.ShowState = showState;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index ShowState on a nil value" : e.Message);
		}
		return result;
	}
}
