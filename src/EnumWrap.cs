/*
 * Exposes four enums from the Belralor.Network namespace to Lua scripts through the ToLua binding
 * layer. Each wrapper class stores its callbacks in static delegate fields and hands them to the
 * LuaState in Register, between BeginEnum and EndEnum. Lua reads a named member through a getter
 * that pushes one fixed enum value, and turns a plain number back into an enum value through
 * IntToEnum. The names only exist on the Lua side once Register has run on that state. No setter
 * is ever passed, so Lua can read these members but not assign them.
 */
using System;
using Belralor.Network;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Lua binding for EPlayGoRespone, giving scripts the eleven named response values plus an
/// IntToEnum converter.
/// </summary>
public class Belralor_Network_EPlayGoResponeWrap
{
	/// <summary>
	/// These delegates are created once, when the class is initialised, and stay referenced by the
	/// static fields for as long as the class lives. Native Lua keeps only a function pointer to
	/// each callback, so the delegate behind that pointer must stay reachable.
	/// </summary>
	static LuaCSFunction _get_PLAYGO_RESPONE_REFUSE = get_PLAYGO_RESPONE_REFUSE;
	static LuaCSFunction _get_PLAYGO_RESPONE_UPWIN = get_PLAYGO_RESPONE_UPWIN;
	static LuaCSFunction _get_PLAYGO_RESPONE_AGREE = get_PLAYGO_RESPONE_AGREE;
	static LuaCSFunction _get_PLAYGO_RESPONE_TIMEOUT = get_PLAYGO_RESPONE_TIMEOUT;
	static LuaCSFunction _get_PLAYGO_RESPONE_OFFLINE = get_PLAYGO_RESPONE_OFFLINE;
	static LuaCSFunction _get_PLAYGO_RESPONE_UPTOPLAYERCOUNTLIMIT = get_PLAYGO_RESPONE_UPTOPLAYERCOUNTLIMIT;
	static LuaCSFunction _get_PLAYGO_RESPONE_PLAYERNOTINROOM = get_PLAYGO_RESPONE_PLAYERNOTINROOM;
	static LuaCSFunction _get_PLAYGO_RESPONE_PLAYERROOMFULL = get_PLAYGO_RESPONE_PLAYERROOMFULL;
	static LuaCSFunction _get_PLAYGO_RESPONE_PLAYERERRORSTATE = get_PLAYGO_RESPONE_PLAYERERRORSTATE;
	static LuaCSFunction _get_PLAYGO_RESPONE_NOENOUGHMONEY = get_PLAYGO_RESPONE_NOENOUGHMONEY;
	static LuaCSFunction _get_PLAYGO_RESPONE_NOPRIVILEGE = get_PLAYGO_RESPONE_NOPRIVILEGE;
	/// <summary>
	/// Handed to Lua as a callable function, not as a variable, so scripts call it with a numeric
	/// argument.
	/// </summary>
	static LuaCSFunction _IntToEnum = IntToEnum;

	/// <summary>
	/// Every RegVar and RegFunction call must sit between BeginEnum and EndEnum, because those two
	/// calls open and close the Lua table built for the enum type. Passing null as the third
	/// argument of RegVar leaves the member with a getter and no setter.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(EPlayGoRespone));
		L.RegVar("PLAYGO_RESPONE_REFUSE", _get_PLAYGO_RESPONE_REFUSE, null);
		L.RegVar("PLAYGO_RESPONE_UPWIN", _get_PLAYGO_RESPONE_UPWIN, null);
		L.RegVar("PLAYGO_RESPONE_AGREE", _get_PLAYGO_RESPONE_AGREE, null);
		L.RegVar("PLAYGO_RESPONE_TIMEOUT", _get_PLAYGO_RESPONE_TIMEOUT, null);
		L.RegVar("PLAYGO_RESPONE_OFFLINE", _get_PLAYGO_RESPONE_OFFLINE, null);
		L.RegVar("PLAYGO_RESPONE_UPTOPLAYERCOUNTLIMIT", _get_PLAYGO_RESPONE_UPTOPLAYERCOUNTLIMIT, null);
		L.RegVar("PLAYGO_RESPONE_PLAYERNOTINROOM", _get_PLAYGO_RESPONE_PLAYERNOTINROOM, null);
		L.RegVar("PLAYGO_RESPONE_PLAYERROOMFULL", _get_PLAYGO_RESPONE_PLAYERROOMFULL, null);
		L.RegVar("PLAYGO_RESPONE_PLAYERERRORSTATE", _get_PLAYGO_RESPONE_PLAYERERRORSTATE, null);
		L.RegVar("PLAYGO_RESPONE_NOENOUGHMONEY", _get_PLAYGO_RESPONE_NOENOUGHMONEY, null);
		L.RegVar("PLAYGO_RESPONE_NOPRIVILEGE", _get_PLAYGO_RESPONE_NOPRIVILEGE, null);
		L.RegFunction("IntToEnum", _IntToEnum);
		L.EndEnum();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as a target for native calls, which
	/// ahead-of-time builds need in order to call back into managed code.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_RESPONE_REFUSE(IntPtr L)
	{
		// The value goes onto the Lua stack, and the returned 1 tells Lua that one result was
		// pushed. Every getter below follows this same push-and-return-1 pattern.
		ToLua.Push(L, EPlayGoRespone.PLAYGO_RESPONE_REFUSE);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_RESPONE_UPWIN(IntPtr L)
	{
		ToLua.Push(L, EPlayGoRespone.PLAYGO_RESPONE_UPWIN);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_RESPONE_AGREE(IntPtr L)
	{
		ToLua.Push(L, EPlayGoRespone.PLAYGO_RESPONE_AGREE);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_RESPONE_TIMEOUT(IntPtr L)
	{
		ToLua.Push(L, EPlayGoRespone.PLAYGO_RESPONE_TIMEOUT);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_RESPONE_OFFLINE(IntPtr L)
	{
		ToLua.Push(L, EPlayGoRespone.PLAYGO_RESPONE_OFFLINE);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_RESPONE_UPTOPLAYERCOUNTLIMIT(IntPtr L)
	{
		ToLua.Push(L, EPlayGoRespone.PLAYGO_RESPONE_UPTOPLAYERCOUNTLIMIT);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_RESPONE_PLAYERNOTINROOM(IntPtr L)
	{
		ToLua.Push(L, EPlayGoRespone.PLAYGO_RESPONE_PLAYERNOTINROOM);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_RESPONE_PLAYERROOMFULL(IntPtr L)
	{
		ToLua.Push(L, EPlayGoRespone.PLAYGO_RESPONE_PLAYERROOMFULL);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_RESPONE_PLAYERERRORSTATE(IntPtr L)
	{
		ToLua.Push(L, EPlayGoRespone.PLAYGO_RESPONE_PLAYERERRORSTATE);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_RESPONE_NOENOUGHMONEY(IntPtr L)
	{
		ToLua.Push(L, EPlayGoRespone.PLAYGO_RESPONE_NOENOUGHMONEY);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_RESPONE_NOPRIVILEGE(IntPtr L)
	{
		ToLua.Push(L, EPlayGoRespone.PLAYGO_RESPONE_NOPRIVILEGE);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads stack slot 1 as a double, and the int cast truncates toward zero, so
		// 2.7 becomes 2. A slot that Lua cannot convert to a number reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The byte cast keeps only the low eight bits before the enum conversion. For example, 257
		// becomes 1 and -1 becomes 255. A number that matches no named member still yields an enum
		// value, and no error is raised.
		EPlayGoRespone o = (EPlayGoRespone) (byte) arg0;
		ToLua.Push(L, o);
		return 1;
	}
}

/// <summary>
/// Lua binding for EPlayGoState. It uses the same register, getter and converter pattern for twelve
/// state values.
/// </summary>
public class Belralor_Network_EPlayGoStateWrap
{
	static LuaCSFunction _get_PLAYGO_STATE_UNKOWN = get_PLAYGO_STATE_UNKOWN;
	static LuaCSFunction _get_PLAYGO_STATE_PLAYING = get_PLAYGO_STATE_PLAYING;
	static LuaCSFunction _get_PLAYGO_STATE_COUNTMOKU = get_PLAYGO_STATE_COUNTMOKU;
	static LuaCSFunction _get_PLAYGO_STATE_MARKDEADSTONE = get_PLAYGO_STATE_MARKDEADSTONE;
	static LuaCSFunction _get_PLAYGO_STATE_RESULTTREAT = get_PLAYGO_STATE_RESULTTREAT;
	static LuaCSFunction _get_PLAYGO_STATE_OVER = get_PLAYGO_STATE_OVER;
	static LuaCSFunction _get_PLAYGO_STATE_INIT = get_PLAYGO_STATE_INIT;
	static LuaCSFunction _get_PLAYGO_STATE_JIGO = get_PLAYGO_STATE_JIGO;
	static LuaCSFunction _get_PLAYGO_STATE_UNDO = get_PLAYGO_STATE_UNDO;
	static LuaCSFunction _get_PLAYGO_STATE_REPLAY = get_PLAYGO_STATE_REPLAY;
	static LuaCSFunction _get_PLAYGO_STATE_FORCECOUNT = get_PLAYGO_STATE_FORCECOUNT;
	static LuaCSFunction _get_PLAYGO_STATE_ADJOURNMENT = get_PLAYGO_STATE_ADJOURNMENT;
	static LuaCSFunction _IntToEnum = IntToEnum;

	public static void Register(LuaState L)
	{
		// Each RegVar string is the key Lua scripts use, so it has to match the C# member name
		// exactly, including the spelling UNKOWN.
		L.BeginEnum(typeof(EPlayGoState));
		L.RegVar("PLAYGO_STATE_UNKOWN", _get_PLAYGO_STATE_UNKOWN, null);
		L.RegVar("PLAYGO_STATE_PLAYING", _get_PLAYGO_STATE_PLAYING, null);
		L.RegVar("PLAYGO_STATE_COUNTMOKU", _get_PLAYGO_STATE_COUNTMOKU, null);
		L.RegVar("PLAYGO_STATE_MARKDEADSTONE", _get_PLAYGO_STATE_MARKDEADSTONE, null);
		L.RegVar("PLAYGO_STATE_RESULTTREAT", _get_PLAYGO_STATE_RESULTTREAT, null);
		L.RegVar("PLAYGO_STATE_OVER", _get_PLAYGO_STATE_OVER, null);
		L.RegVar("PLAYGO_STATE_INIT", _get_PLAYGO_STATE_INIT, null);
		L.RegVar("PLAYGO_STATE_JIGO", _get_PLAYGO_STATE_JIGO, null);
		L.RegVar("PLAYGO_STATE_UNDO", _get_PLAYGO_STATE_UNDO, null);
		L.RegVar("PLAYGO_STATE_REPLAY", _get_PLAYGO_STATE_REPLAY, null);
		L.RegVar("PLAYGO_STATE_FORCECOUNT", _get_PLAYGO_STATE_FORCECOUNT, null);
		L.RegVar("PLAYGO_STATE_ADJOURNMENT", _get_PLAYGO_STATE_ADJOURNMENT, null);
		L.RegFunction("IntToEnum", _IntToEnum);
		L.EndEnum();
	}

	/// <summary>
	/// Returns the UNKOWN state; like the other getters it reads no arguments from the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_STATE_UNKOWN(IntPtr L)
	{
		ToLua.Push(L, EPlayGoState.PLAYGO_STATE_UNKOWN);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_STATE_PLAYING(IntPtr L)
	{
		ToLua.Push(L, EPlayGoState.PLAYGO_STATE_PLAYING);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_STATE_COUNTMOKU(IntPtr L)
	{
		ToLua.Push(L, EPlayGoState.PLAYGO_STATE_COUNTMOKU);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_STATE_MARKDEADSTONE(IntPtr L)
	{
		ToLua.Push(L, EPlayGoState.PLAYGO_STATE_MARKDEADSTONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_STATE_RESULTTREAT(IntPtr L)
	{
		ToLua.Push(L, EPlayGoState.PLAYGO_STATE_RESULTTREAT);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_STATE_OVER(IntPtr L)
	{
		ToLua.Push(L, EPlayGoState.PLAYGO_STATE_OVER);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_STATE_INIT(IntPtr L)
	{
		ToLua.Push(L, EPlayGoState.PLAYGO_STATE_INIT);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_STATE_JIGO(IntPtr L)
	{
		ToLua.Push(L, EPlayGoState.PLAYGO_STATE_JIGO);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_STATE_UNDO(IntPtr L)
	{
		ToLua.Push(L, EPlayGoState.PLAYGO_STATE_UNDO);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_STATE_REPLAY(IntPtr L)
	{
		ToLua.Push(L, EPlayGoState.PLAYGO_STATE_REPLAY);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_STATE_FORCECOUNT(IntPtr L)
	{
		ToLua.Push(L, EPlayGoState.PLAYGO_STATE_FORCECOUNT);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_STATE_ADJOURNMENT(IntPtr L)
	{
		ToLua.Push(L, EPlayGoState.PLAYGO_STATE_ADJOURNMENT);
		return 1;
	}

	/// <summary>
	/// Converts a number from Lua into an EPlayGoState. It reads argument 1 only and ignores any
	/// further arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// This path also narrows through byte, so for example 300 comes out as 44. A state number
		// taken from a script wraps around in the same way as in the response converter.
		EPlayGoState o = (EPlayGoState) (byte) arg0;
		ToLua.Push(L, o);
		return 1;
	}
}

/// <summary>
/// Lua binding for EPlayGoType, covering six type values.
/// </summary>
public class Belralor_Network_EPlayGoTypeWrap
{
	static LuaCSFunction _get_PLAYGO_TYPE_UP = get_PLAYGO_TYPE_UP;
	static LuaCSFunction _get_PLAYGO_TYPE_FRIENDSHIP = get_PLAYGO_TYPE_FRIENDSHIP;
	static LuaCSFunction _get_PLAYGO_TYPE_OWL = get_PLAYGO_TYPE_OWL;
	static LuaCSFunction _get_PLAYGO_TYPE_RENJU = get_PLAYGO_TYPE_RENJU;
	static LuaCSFunction _get_PLAYGO_TYPE_ALLIANCE = get_PLAYGO_TYPE_ALLIANCE;
	static LuaCSFunction _get_PLAYGO_TYPE_NEW_COMPETITION = get_PLAYGO_TYPE_NEW_COMPETITION;
	static LuaCSFunction _IntToEnum = IntToEnum;

	public static void Register(LuaState L)
	{
		// The Lua side gets one table for this enum, filled by the six RegVar calls and the
		// IntToEnum function that follow.
		L.BeginEnum(typeof(EPlayGoType));
		L.RegVar("PLAYGO_TYPE_UP", _get_PLAYGO_TYPE_UP, null);
		L.RegVar("PLAYGO_TYPE_FRIENDSHIP", _get_PLAYGO_TYPE_FRIENDSHIP, null);
		L.RegVar("PLAYGO_TYPE_OWL", _get_PLAYGO_TYPE_OWL, null);
		L.RegVar("PLAYGO_TYPE_RENJU", _get_PLAYGO_TYPE_RENJU, null);
		L.RegVar("PLAYGO_TYPE_ALLIANCE", _get_PLAYGO_TYPE_ALLIANCE, null);
		L.RegVar("PLAYGO_TYPE_NEW_COMPETITION", _get_PLAYGO_TYPE_NEW_COMPETITION, null);
		L.RegFunction("IntToEnum", _IntToEnum);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_TYPE_UP(IntPtr L)
	{
		ToLua.Push(L, EPlayGoType.PLAYGO_TYPE_UP);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_TYPE_FRIENDSHIP(IntPtr L)
	{
		ToLua.Push(L, EPlayGoType.PLAYGO_TYPE_FRIENDSHIP);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_TYPE_OWL(IntPtr L)
	{
		ToLua.Push(L, EPlayGoType.PLAYGO_TYPE_OWL);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_TYPE_RENJU(IntPtr L)
	{
		ToLua.Push(L, EPlayGoType.PLAYGO_TYPE_RENJU);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_TYPE_ALLIANCE(IntPtr L)
	{
		ToLua.Push(L, EPlayGoType.PLAYGO_TYPE_ALLIANCE);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PLAYGO_TYPE_NEW_COMPETITION(IntPtr L)
	{
		ToLua.Push(L, EPlayGoType.PLAYGO_TYPE_NEW_COMPETITION);
		return 1;
	}

	/// <summary>
	/// Turns a Lua number into an EPlayGoType by truncating it to int and then narrowing it to
	/// byte.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// A fractional or negative input is truncated first and then wrapped, so -2.5 becomes -2
		// and then 254.
		EPlayGoType o = (EPlayGoType) (byte) arg0;
		ToLua.Push(L, o);
		return 1;
	}
}

/// <summary>
/// Lua binding for EPlayGoWaitType, covering five wait values and the IntToEnum converter.
/// </summary>
public class Belralor_Network_EPlayGoWaitTypeWrap
{
	static LuaCSFunction _get_PlayGoWait_CancelWait = get_PlayGoWait_CancelWait;
	static LuaCSFunction _get_PlayGoWait_AnyLevel = get_PlayGoWait_AnyLevel;
	static LuaCSFunction _get_PlayGoWait_AboveMyLevel = get_PlayGoWait_AboveMyLevel;
	static LuaCSFunction _get_PlayGoWait_EqualMyLevel = get_PlayGoWait_EqualMyLevel;
	static LuaCSFunction _get_PlayGoWait_BelowMyLevel = get_PlayGoWait_BelowMyLevel;
	static LuaCSFunction _IntToEnum = IntToEnum;

	public static void Register(LuaState L)
	{
		// Unlike the other three enums, these member names use mixed case with a PlayGoWait_
		// prefix, and Lua scripts must use them exactly as written.
		L.BeginEnum(typeof(EPlayGoWaitType));
		L.RegVar("PlayGoWait_CancelWait", _get_PlayGoWait_CancelWait, null);
		L.RegVar("PlayGoWait_AnyLevel", _get_PlayGoWait_AnyLevel, null);
		L.RegVar("PlayGoWait_AboveMyLevel", _get_PlayGoWait_AboveMyLevel, null);
		L.RegVar("PlayGoWait_EqualMyLevel", _get_PlayGoWait_EqualMyLevel, null);
		L.RegVar("PlayGoWait_BelowMyLevel", _get_PlayGoWait_BelowMyLevel, null);
		L.RegFunction("IntToEnum", _IntToEnum);
		L.EndEnum();
	}

	/// <summary>
	/// Pushes CancelWait. Here, too, Lua receives the enum value that ToLua.Push produces, not the
	/// raw number.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PlayGoWait_CancelWait(IntPtr L)
	{
		ToLua.Push(L, EPlayGoWaitType.PlayGoWait_CancelWait);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PlayGoWait_AnyLevel(IntPtr L)
	{
		ToLua.Push(L, EPlayGoWaitType.PlayGoWait_AnyLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PlayGoWait_AboveMyLevel(IntPtr L)
	{
		ToLua.Push(L, EPlayGoWaitType.PlayGoWait_AboveMyLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PlayGoWait_EqualMyLevel(IntPtr L)
	{
		ToLua.Push(L, EPlayGoWaitType.PlayGoWait_EqualMyLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int get_PlayGoWait_BelowMyLevel(IntPtr L)
	{
		ToLua.Push(L, EPlayGoWaitType.PlayGoWait_BelowMyLevel);
		return 1;
	}

	/// <summary>
	/// Converts a number from Lua into an EPlayGoWaitType, using the same int-then-byte narrowing
	/// as the other converters.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A missing argument reads as 0, so a call with no arguments produces the value with
		// number 0, whichever member that is.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The low eight bits decide the result, so 256 and 0 both come out as the same
		// EPlayGoWaitType value.
		EPlayGoWaitType o = (EPlayGoWaitType) (byte) arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
