/*
 * Exposes the C# type Belralor.Network.PlayerInfoBase to Lua through ToLua, so Lua scripts can
 * create instances and read or write eighteen of its members as plain fields. Register must run
 * against a LuaState before any Lua code uses the type: it opens a class entry, binds a
 * constructor, a __tostring handler and a getter/setter pair for each member, then closes the
 * entry. Each bound callback reads its arguments from the Lua stack, with the instance in slot 1
 * and a setter's new value in slot 2. It converts between Lua and C# types and returns how many
 * values it pushed back. Each callback catches exceptions inside itself and turns them into Lua
 * errors through toluaL_exception, so none reaches the native Lua library.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member is static and works only on the LuaState or raw Lua
/// state pointer passed in.
/// </summary>
public class Belralor_Network_PlayerInfoBaseWrap
{
	/// <summary>
	/// Builds the Lua-side class for PlayerInfoBase. The registrations attach to the class opened
	/// by BeginClass, so any new member has to be registered before EndClass closes it.
	/// </summary>
	public static void Register(LuaState L)
	{
		// typeof(object) is given as the base type, so lookups that find nothing here fall through
		// to what ToLua registers for System.Object.
		L.BeginClass(typeof(global::Belralor.Network.PlayerInfoBase), typeof(object), null);
		// Lua calls this as PlayerInfoBase.New(). The dot form matters because the constructor
		// rejects any argument, and colon syntax would pass the class itself as one.
		L.RegFunction("New", new LuaCSFunction(_CreateBelralor_Network_PlayerInfoBase));
		// String conversion is handed to ToLua's shared helper rather than written per type.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar binds one member name to a getter and a setter, so p.PlayerID in Lua calls
		// get_PlayerID and p.PlayerID = x calls set_PlayerID. The string must match exactly,
		// because Lua field names are case-sensitive.
		L.RegVar("PlayerID", new LuaCSFunction(get_PlayerID), new LuaCSFunction(set_PlayerID));
		L.RegVar("PlayerName", new LuaCSFunction(get_PlayerName), new LuaCSFunction(set_PlayerName));
		L.RegVar("PlayerRank", new LuaCSFunction(get_PlayerRank), new LuaCSFunction(set_PlayerRank));
		L.RegVar("Sex", new LuaCSFunction(get_Sex), new LuaCSFunction(set_Sex));
		L.RegVar("Level", new LuaCSFunction(get_Level), new LuaCSFunction(set_Level));
		L.RegVar("Honor", new LuaCSFunction(get_Honor), new LuaCSFunction(set_Honor));
		L.RegVar("WinCount", new LuaCSFunction(get_WinCount), new LuaCSFunction(set_WinCount));
		L.RegVar("LossCount", new LuaCSFunction(get_LossCount), new LuaCSFunction(set_LossCount));
		L.RegVar("LevelScore", new LuaCSFunction(get_LevelScore), new LuaCSFunction(set_LevelScore));
		L.RegVar("CanInvite", new LuaCSFunction(get_CanInvite), new LuaCSFunction(set_CanInvite));
		L.RegVar("State", new LuaCSFunction(get_State), new LuaCSFunction(set_State));
		L.RegVar("PlatformID", new LuaCSFunction(get_PlatformID), new LuaCSFunction(set_PlatformID));
		L.RegVar("ClubID", new LuaCSFunction(get_ClubID), new LuaCSFunction(set_ClubID));
		L.RegVar("ClubIconVer", new LuaCSFunction(get_ClubIconVer), new LuaCSFunction(set_ClubIconVer));
		L.RegVar("ClubPost", new LuaCSFunction(get_ClubPost), new LuaCSFunction(set_ClubPost));
		L.RegVar("ClubRole", new LuaCSFunction(get_ClubRole), new LuaCSFunction(set_ClubRole));
		L.RegVar("ClubRight", new LuaCSFunction(get_ClubRight), new LuaCSFunction(set_ClubRight));
		L.RegVar("AreaID", new LuaCSFunction(get_AreaID), new LuaCSFunction(set_AreaID));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled builds hand this static method to native Lua as a
	/// callback. Every callback in the class carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_PlayerInfoBase(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments the call received. PlayerInfoBase.New()
			// yields 0, while PlayerInfoBase:New() or New(x) yields 1 or more and falls through to
			// the error below.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				global::Belralor.Network.PlayerInfoBase o = new global::Belralor.Network.PlayerInfoBase();
				// The new instance is pushed as userdata. Returning 1 tells Lua that exactly one
				// result is on the stack.
				ToLua.PushObject(L, o);
				return 1;
			}
			// Any non-zero argument count raises a Lua error that names the constructor, so the
			// script sees which call was wrong.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.PlayerInfoBase.New");
		}
		catch (Exception e)
		{
			// An exception thrown while constructing becomes a Lua error here instead of unwinding
			// through native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlayerID(IntPtr L)
	{
		// obj is declared outside the try and starts as null so the catch block can tell a nil
		// receiver from other failures.
		object obj = null;
		try
		{
			// Slot 1 is the receiver, the p in p.PlayerID. If it is nil, obj stays null, the
			// property read fails, and the catch reports an index on a nil value.
			obj = ToLua.ToObject(L, 1);
			// When slot 1 holds an object of some other type, this cast throws. obj is then
			// non-null, so the catch forwards that exception's own message instead of the nil
			// text.
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			ulong playerID = playerInfoBase.PlayerID;
			// The 64-bit ID goes through tolua's uint64 support rather than a Lua number, because
			// a double holds integers exactly only up to 2^53. Pushed as a double,
			// 9007199254740993 would arrive as 9007199254740992.
			LuaDLL.tolua_pushuint64(L, playerID);
			// The return value is the count of results pushed, and each getter pushes exactly one.
			return 1;
		}
		catch (Exception e)
		{
			// The nil message names the member, so a script error points straight at the field
			// that was read.
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index PlayerID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlayerName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			string playerName = playerInfoBase.PlayerName;
			// Lua gets its own copy of the text. Changing the Lua value afterwards does not alter
			// PlayerName; only set_PlayerName does.
			LuaDLL.lua_pushstring(L, playerName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index PlayerName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlayerRank(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			byte playerRank = playerInfoBase.PlayerRank;
			// A byte widens to double without loss, so every value from 0 to 255 reaches Lua
			// exactly; a rank of 7 reads back as 7.
			LuaDLL.lua_pushnumber(L, (double)playerRank);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index PlayerRank on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Sex(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			byte sex = playerInfoBase.Sex;
			LuaDLL.lua_pushnumber(L, (double)sex);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Sex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Level(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			byte level = playerInfoBase.Level;
			LuaDLL.lua_pushnumber(L, (double)level);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Honor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			bool honor = playerInfoBase.Honor;
			// Honor arrives as a real Lua boolean. Scripts testing it get true or false as
			// expected, unlike the byte members below, which arrive as numbers.
			LuaDLL.lua_pushboolean(L, honor);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Honor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WinCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			int winCount = playerInfoBase.WinCount;
			// int members use lua_pushinteger. Every 32-bit int lies well inside the range a Lua
			// number holds exactly, so no value is rounded.
			LuaDLL.lua_pushinteger(L, winCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index WinCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LossCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			int lossCount = playerInfoBase.LossCount;
			LuaDLL.lua_pushinteger(L, lossCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index LossCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LevelScore(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			int levelScore = playerInfoBase.LevelScore;
			LuaDLL.lua_pushinteger(L, levelScore);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index LevelScore on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CanInvite(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			byte canInvite = playerInfoBase.CanInvite;
			// CanInvite is a byte, so Lua sees a number, not a boolean. Every number, 0 included,
			// is truthy in Lua, so a script has to compare it with a value rather than test it
			// directly.
			LuaDLL.lua_pushnumber(L, (double)canInvite);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index CanInvite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_State(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			int state = playerInfoBase.State;
			LuaDLL.lua_pushinteger(L, state);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index State on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlatformID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			byte platformID = playerInfoBase.PlatformID;
			LuaDLL.lua_pushnumber(L, (double)platformID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index PlatformID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ClubID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			int clubID = playerInfoBase.ClubID;
			LuaDLL.lua_pushinteger(L, clubID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index ClubID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ClubIconVer(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			short clubIconVer = playerInfoBase.ClubIconVer;
			// The short takes the same double path as the bytes. Negative values survive, so -1
			// reads back as -1.
			LuaDLL.lua_pushnumber(L, (double)clubIconVer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index ClubIconVer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ClubPost(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			int clubPost = playerInfoBase.ClubPost;
			LuaDLL.lua_pushinteger(L, clubPost);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index ClubPost on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ClubRole(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			int clubRole = playerInfoBase.ClubRole;
			LuaDLL.lua_pushinteger(L, clubRole);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index ClubRole on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ClubRight(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			int clubRight = playerInfoBase.ClubRight;
			LuaDLL.lua_pushinteger(L, clubRight);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index ClubRight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AreaID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			int areaID = playerInfoBase.AreaID;
			LuaDLL.lua_pushinteger(L, areaID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index AreaID on a nil value");
		}
	}

	/// <summary>
	/// Setters mirror the getters: slot 1 is the receiver and slot 2 the value Lua assigned. The
	/// member changes only after both have been read and converted, so a failed check leaves it as
	/// it was.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PlayerID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			// Reading through tolua's uint64 check keeps all 64 bits, matching how get_PlayerID
			// pushes the value. An ID read in Lua can therefore be written back unchanged.
			ulong playerID = (ulong)LuaDLL.tolua_checkuint64(L, 2);
			playerInfoBase.PlayerID = playerID;
			// A setter leaves nothing for Lua, hence 0 results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index PlayerID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PlayerName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			// CheckString validates slot 2 before anything is assigned. An unsuitable argument
			// raises a Lua error and PlayerName keeps its old value.
			string playerName = ToLua.CheckString(L, 2);
			playerInfoBase.PlayerName = playerName;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index PlayerName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PlayerRank(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The cast then drops
			// any fraction, so 3.9 stores 3.
			byte playerRank = (byte)LuaDLL.luaL_checknumber(L, 2);
			playerInfoBase.PlayerRank = playerRank;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index PlayerRank on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Sex(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			// The value is converted before the assignment. A non-number in slot 2 stops the call
			// there and Sex keeps its old value.
			byte sex = (byte)LuaDLL.luaL_checknumber(L, 2);
			playerInfoBase.Sex = sex;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Sex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Level(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			// Same truncation as the other byte setters: 10.99 stores 10, and a whole number such
			// as 42 stores 42.
			byte level = (byte)LuaDLL.luaL_checknumber(L, 2);
			playerInfoBase.Level = level;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Honor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			// Unlike the numeric setters, this reads slot 2 as a Lua boolean, matching the boolean
			// that get_Honor pushes.
			bool honor = LuaDLL.luaL_checkboolean(L, 2);
			playerInfoBase.Honor = honor;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index Honor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_WinCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			// The cast to int truncates toward zero, so 12.0 stores 12 and 2.5 stores 2.
			int winCount = (int)LuaDLL.luaL_checknumber(L, 2);
			playerInfoBase.WinCount = winCount;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index WinCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LossCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			// Uses the same conversion as WinCount, so the two counters accept identical input.
			int lossCount = (int)LuaDLL.luaL_checknumber(L, 2);
			playerInfoBase.LossCount = lossCount;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index LossCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LevelScore(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			int levelScore = (int)LuaDLL.luaL_checknumber(L, 2);
			playerInfoBase.LevelScore = levelScore;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index LevelScore on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CanInvite(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			// Scripts set CanInvite with a number; Lua true or false is not a number and is
			// rejected by the check.
			byte canInvite = (byte)LuaDLL.luaL_checknumber(L, 2);
			playerInfoBase.CanInvite = canInvite;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index CanInvite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_State(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			// Truncation is toward zero rather than downward, so -1.5 stores -1, not -2.
			int state = (int)LuaDLL.luaL_checknumber(L, 2);
			playerInfoBase.State = state;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index State on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PlatformID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			// PlatformID is a byte like the other small fields. A value read from its getter, for
			// example 5, writes back as 5.
			byte platformID = (byte)LuaDLL.luaL_checknumber(L, 2);
			playerInfoBase.PlatformID = platformID;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index PlatformID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ClubID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			// The club fields from here on share one pattern: a Lua number truncated to int.
			// ClubIconVer alone is a short.
			int clubID = (int)LuaDLL.luaL_checknumber(L, 2);
			playerInfoBase.ClubID = clubID;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index ClubID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ClubIconVer(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			// The short cast truncates like the others. A value read from get_ClubIconVer, such as
			// -3, writes back as -3.
			short clubIconVer = (short)LuaDLL.luaL_checknumber(L, 2);
			playerInfoBase.ClubIconVer = clubIconVer;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index ClubIconVer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ClubPost(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			int clubPost = (int)LuaDLL.luaL_checknumber(L, 2);
			playerInfoBase.ClubPost = clubPost;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index ClubPost on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ClubRole(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			// Same int conversion as ClubPost, so 4.0 stores 4.
			int clubRole = (int)LuaDLL.luaL_checknumber(L, 2);
			playerInfoBase.ClubRole = clubRole;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index ClubRole on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ClubRight(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			int clubRight = (int)LuaDLL.luaL_checknumber(L, 2);
			playerInfoBase.ClubRight = clubRight;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index ClubRight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AreaID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Belralor.Network.PlayerInfoBase playerInfoBase = (global::Belralor.Network.PlayerInfoBase)obj;
			// Only slots 1 and 2 are read; any extra arguments on the stack are ignored.
			int areaID = (int)LuaDLL.luaL_checknumber(L, 2);
			playerInfoBase.AreaID = areaID;
			return 0;
		}
		catch (Exception e)
		{
			// A write to AreaID on a nil receiver produces the same message as a read, since both
			// callbacks use the same nil text.
			return LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index AreaID on a nil value");
		}
	}
}
