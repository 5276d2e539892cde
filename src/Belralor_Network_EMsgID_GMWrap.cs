/*
 * Exposes the members of the Belralor.Network.EMsgID_GM enum to Lua scripts through the ToLua
 * binding layer. Register opens an enum table on a LuaState, binds each member name to a read-only
 * getter, adds an IntToEnum conversion function and closes the table. Each getter is a static
 * callback that pushes one fixed enum value onto the Lua stack and reports one result, while
 * IntToEnum goes the other way and turns a Lua number into an enum value. The class keeps no state
 * between calls, so the only required order is that Register runs against a LuaState before Lua
 * code reads these names.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Belralor_Network_EMsgID_GMWrap
{
	/// <summary>
	/// Fills one LuaState with the enum's names. Every RegVar and RegFunction call has to sit
	/// between BeginEnum and EndEnum, because those two calls bracket the table being filled; the
	/// LuaState here is the managed wrapper, not the raw pointer the callbacks below receive.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the table for the enum type; the typeof argument ties the entries that follow to
		// EMsgID_GM rather than to this wrapper class.
		L.BeginEnum(typeof(Belralor.Network.EMsgID_GM));
		// Each entry maps a Lua-side name to a getter and passes null for the setter, so no setter
		// is registered and Lua code can read these members but has nothing to assign through. The
		// string is the only name Lua sees, and it is kept identical to the C# member name so
		// scripts and C# use the same spelling.
		L.RegVar("GM_BROADCAST_CG", get_GM_BROADCAST_CG, null);
		L.RegVar("GM_BROADCAST_GC", get_GM_BROADCAST_GC, null);
		L.RegVar("GM_DELETE_BROADCAST_CG", get_GM_DELETE_BROADCAST_CG, null);
		L.RegVar("GM_VIEW_BROADCAST_CG", get_GM_VIEW_BROADCAST_CG, null);
		L.RegVar("GM_VIEW_BROADCAST_GC", get_GM_VIEW_BROADCAST_GC, null);
		L.RegVar("GM_ADD_AFFICHE_CG", get_GM_ADD_AFFICHE_CG, null);
		L.RegVar("GM_ADD_AFFICHE_GC", get_GM_ADD_AFFICHE_GC, null);
		L.RegVar("GM_DELETE_AFFICHE_CG", get_GM_DELETE_AFFICHE_CG, null);
		L.RegVar("GM_DELETE_AFFICHE_GC", get_GM_DELETE_AFFICHE_GC, null);
		L.RegVar("GM_WINNER_CG", get_GM_WINNER_CG, null);
		L.RegVar("GM_WINNER_GC", get_GM_WINNER_GC, null);
		L.RegVar("GM_FORBID_CHAT_CG", get_GM_FORBID_CHAT_CG, null);
		L.RegVar("GM_FORBID_CHAT_GC", get_GM_FORBID_CHAT_GC, null);
		L.RegVar("GM_FREE_CHAT_CG", get_GM_FREE_CHAT_CG, null);
		L.RegVar("GM_FREE_CHAT_GC", get_GM_FREE_CHAT_GC, null);
		L.RegVar("GM_KICK_PLAYER_CG", get_GM_KICK_PLAYER_CG, null);
		// Adding a new enum member to Lua takes two matching edits: a RegVar line here and a
		// getter method below that pushes that member; a name with no getter cannot be registered,
		// and a getter with no RegVar line is never reachable from Lua.
		L.RegVar("GM_SWITCH_COMMONCHATCHANNEL_CG", get_GM_SWITCH_COMMONCHATCHANNEL_CG, null);
		L.RegVar("GM_SWITCH_COMMONCHATCHANNEL_GC", get_GM_SWITCH_COMMONCHATCHANNEL_GC, null);
		L.RegVar("GM_DESTORYROOM_CG", get_GM_DESTORYROOM_CG, null);
		L.RegVar("GM_DESTORYROOM_GC", get_GM_DESTORYROOM_GC, null);
		L.RegVar("GM_CHANGEGAMERESULT_CG", get_GM_CHANGEGAMERESULT_CG, null);
		L.RegVar("GM_CHANGEGAMERESULT_GC", get_GM_CHANGEGAMERESULT_GC, null);
		L.RegVar("GM_HONORLEVEL_CG", get_GM_HONORLEVEL_CG, null);
		L.RegVar("GM_HONORLEVEL_GC", get_GM_HONORLEVEL_GC, null);
		L.RegVar("GM_RACERANK_CG", get_GM_RACERANK_CG, null);
		L.RegVar("GM_RACERANK_GC", get_GM_RACERANK_GC, null);
		L.RegVar("GM_RACEPLAYERS_CG", get_GM_RACEPLAYERS_CG, null);
		L.RegVar("GM_RACEPLAYERS_GC", get_GM_RACEPLAYERS_GC, null);
		L.RegVar("GM_ROOMCHATHISTORY_CG", get_GM_ROOMCHATHISTORY_CG, null);
		L.RegVar("GM_ROOMCHATHISTORY_GC", get_GM_ROOMCHATHISTORY_GC, null);
		// Only the _CG names are registered for these two members, so Lua sees no _GC counterpart
		// for either of them.
		L.RegVar("GM_RESTART_NEW_COMPETITION_CG", get_GM_RESTART_NEW_COMPETITION_CG, null);
		L.RegVar("GM_STOP_NEW_COMPETITION_CG", get_GM_STOP_NEW_COMPETITION_CG, null);
		L.RegVar("GM_CLOSECLUBMATCH_CG", get_GM_CLOSECLUBMATCH_CG, null);
		L.RegVar("GM_CLOSECLUBMATCH_GC", get_GM_CLOSECLUBMATCH_GC, null);
		// The lottery entries register a RESET name only with a _CG suffix, while the plain
		// ONLINEPLAYER, PLAYGOPLAYER and PLAYGONEWPLAYER names come as _CG and _GC pairs;
		// PLAYGONEWPLAYER has no RESET entry at all.
		L.RegVar("GM_LOTTERY_ONLINEPLAYER_RESET_CG", get_GM_LOTTERY_ONLINEPLAYER_RESET_CG, null);
		L.RegVar("GM_LOTTERY_ONLINEPLAYER_CG", get_GM_LOTTERY_ONLINEPLAYER_CG, null);
		L.RegVar("GM_LOTTERY_ONLINEPLAYER_GC", get_GM_LOTTERY_ONLINEPLAYER_GC, null);
		L.RegVar("GM_LOTTERY_PLAYGOPLAYER_RESET_CG", get_GM_LOTTERY_PLAYGOPLAYER_RESET_CG, null);
		L.RegVar("GM_LOTTERY_PLAYGOPLAYER_CG", get_GM_LOTTERY_PLAYGOPLAYER_CG, null);
		L.RegVar("GM_LOTTERY_PLAYGOPLAYER_GC", get_GM_LOTTERY_PLAYGOPLAYER_GC, null);
		L.RegVar("GM_LOTTERY_PLAYGONEWPLAYER_CG", get_GM_LOTTERY_PLAYGONEWPLAYER_CG, null);
		L.RegVar("GM_LOTTERY_PLAYGONEWPLAYER_GC", get_GM_LOTTERY_PLAYGONEWPLAYER_GC, null);
		// The GMREQUEST entries are not paired by identical stems: GETALL, CHECKOUT and
		// QUERYHISTROY are matched by names ending in RESPONE_GC, and GM_GMREQUEST_GC stands alone
		// with no _CG partner. Lua scripts must use these strings exactly as written.
		L.RegVar("GM_GMREQUEST_GETALL_CG", get_GM_GMREQUEST_GETALL_CG, null);
		L.RegVar("GM_GMREQUEST_GETALLRESPONE_GC", get_GM_GMREQUEST_GETALLRESPONE_GC, null);
		L.RegVar("GM_GMREQUEST_GC", get_GM_GMREQUEST_GC, null);
		L.RegVar("GM_GMREQUEST_CHECKOUT_CG", get_GM_GMREQUEST_CHECKOUT_CG, null);
		L.RegVar("GM_GMREQUEST_CHECKOUTRESPONE_GC", get_GM_GMREQUEST_CHECKOUTRESPONE_GC, null);
		L.RegVar("GM_GMREQUEST_COMPLETE_CG", get_GM_GMREQUEST_COMPLETE_CG, null);
		L.RegVar("GM_GMREQUEST_COMPLETE_GC", get_GM_GMREQUEST_COMPLETE_GC, null);
		L.RegVar("GM_GMREQUEST_CANCEL_CG", get_GM_GMREQUEST_CANCEL_CG, null);
		L.RegVar("GM_GMREQUEST_CANCEL_GC", get_GM_GMREQUEST_CANCEL_GC, null);
		L.RegVar("GM_GMREQUEST_QUERYHISTROY_CG", get_GM_GMREQUEST_QUERYHISTROY_CG, null);
		L.RegVar("GM_GMREQUEST_QUERYHISTROYRESPONE_GC", get_GM_GMREQUEST_QUERYHISTROYRESPONE_GC, null);
		L.RegVar("GM_CHECK_RACEABSENCE_CG", get_GM_CHECK_RACEABSENCE_CG, null);
		L.RegVar("GM_CHECK_RACEABSENCE_GC", get_GM_CHECK_RACEABSENCE_GC, null);
		L.RegVar("GM_NOT_READ_COMPLAINT_MSG_CG", get_GM_NOT_READ_COMPLAINT_MSG_CG, null);
		L.RegVar("GM_NOT_READ_COMPLAINT_MSG_GC", get_GM_NOT_READ_COMPLAINT_MSG_GC, null);
		L.RegVar("GM_READ_COMPLAINT_MSG_CG", get_GM_READ_COMPLAINT_MSG_CG, null);
		L.RegVar("GM_READ_COMPLAINT_MSG_GC", get_GM_READ_COMPLAINT_MSG_GC, null);
		L.RegVar("GM_FORCE_RESUMEPLAYGO_CG", get_GM_FORCE_RESUMEPLAYGO_CG, null);
		L.RegVar("GM_FORCE_RESUMEPLAYGO_GC", get_GM_FORCE_RESUMEPLAYGO_GC, null);
		// The member names here spell PlAYER with a lower-case l, and the registered strings carry
		// the same spelling, so scripts have to use it too.
		L.RegVar("GM_SET_PlAYER_MONEY_CG", get_GM_SET_PlAYER_MONEY_CG, null);
		L.RegVar("GM_SET_PlAYER_MONEY_GC", get_GM_SET_PlAYER_MONEY_GC, null);
		L.RegVar("GM_SET_PlAYER_LEVEL_CG", get_GM_SET_PlAYER_LEVEL_CG, null);
		L.RegVar("GM_SET_PlAYER_LEVEL_GC", get_GM_SET_PlAYER_LEVEL_GC, null);
		L.RegVar("GM_BEGIN_23_CG", get_GM_BEGIN_23_CG, null);
		L.RegVar("GM_BEGIN_23_GC", get_GM_BEGIN_23_GC, null);
		L.RegVar("GM_END_23_CG", get_GM_END_23_CG, null);
		L.RegVar("GM_END_23_GC", get_GM_END_23_GC, null);
		L.RegVar("GM_CREATE_BONUS_ROOM_CG", get_GM_CREATE_BONUS_ROOM_CG, null);
		L.RegVar("GM_CREATE_BONUS_ROOM_GC", get_GM_CREATE_BONUS_ROOM_GC, null);
		// Neither of these two names has a _GC counterpart registered.
		L.RegVar("GM_RESET_IMPAWN_MONEY_CG", get_GM_RESET_IMPAWN_MONEY_CG, null);
		L.RegVar("GM_GET_PLAYER_INPAWN_FROMWS_CG", get_GM_GET_PLAYER_INPAWN_FROMWS_CG, null);
		L.RegVar("GM_BEGIN_37_CG", get_GM_BEGIN_37_CG, null);
		L.RegVar("GM_BEGIN_37_GC", get_GM_BEGIN_37_GC, null);
		L.RegVar("GM_END_37_CG", get_GM_END_37_CG, null);
		L.RegVar("GM_END_37_GC", get_GM_END_37_GC, null);
		// IntToEnum is registered as a function rather than a variable, so Lua calls it with an
		// argument instead of reading it as a field.
		L.RegFunction("IntToEnum", IntToEnum);
		// Pairs with BeginEnum and ends the EMsgID_GM table; all entries for this enum have to be
		// added before this call.
		L.EndEnum();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time targets such as
	/// IL2CPP need so Lua can invoke a static C# method through a LuaCSFunction delegate. Every
	/// getter has the same shape: the raw lua_State pointer comes in, one enum value is pushed, and
	/// the return value tells Lua how many results were pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_BROADCAST_CG(IntPtr L)
	{
		// No argument is read from the stack, and the pushed value is a compile-time constant, so
		// this getter returns the same result on every call no matter what Lua passed.
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_BROADCAST_CG);
		// Returning 1 tells Lua to take exactly the one pushed value as the result; a count that
		// differs from what was pushed would hand Lua the wrong stack slots.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_BROADCAST_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_BROADCAST_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_DELETE_BROADCAST_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_DELETE_BROADCAST_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_VIEW_BROADCAST_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_VIEW_BROADCAST_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_VIEW_BROADCAST_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_VIEW_BROADCAST_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_ADD_AFFICHE_CG(IntPtr L)
	{
		// Like the other getters, this one depends on nothing but the enum constant, so changing
		// the enum's underlying number changes what Lua receives without any edit here.
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_ADD_AFFICHE_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_ADD_AFFICHE_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_ADD_AFFICHE_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_DELETE_AFFICHE_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_DELETE_AFFICHE_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_DELETE_AFFICHE_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_DELETE_AFFICHE_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_WINNER_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_WINNER_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_WINNER_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_WINNER_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_FORBID_CHAT_CG(IntPtr L)
	{
		// The constant pushed must be the same member named in its RegVar string; pointing a
		// getter at a different member would make the Lua name return another message id with no
		// error raised.
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_FORBID_CHAT_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_FORBID_CHAT_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_FORBID_CHAT_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_FREE_CHAT_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_FREE_CHAT_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_FREE_CHAT_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_FREE_CHAT_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_KICK_PLAYER_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_KICK_PLAYER_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_SWITCH_COMMONCHATCHANNEL_CG(IntPtr L)
	{
		// Only the pushed constant differs between these getters, so the structure can be copied
		// for any new member as long as the method name matches the one passed to RegVar.
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_SWITCH_COMMONCHATCHANNEL_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_SWITCH_COMMONCHATCHANNEL_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_SWITCH_COMMONCHATCHANNEL_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_DESTORYROOM_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_DESTORYROOM_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_DESTORYROOM_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_DESTORYROOM_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_CHANGEGAMERESULT_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_CHANGEGAMERESULT_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_CHANGEGAMERESULT_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_CHANGEGAMERESULT_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_HONORLEVEL_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_HONORLEVEL_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_HONORLEVEL_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_HONORLEVEL_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_RACERANK_CG(IntPtr L)
	{
		// The pushed value is read fresh from the enum on each call rather than cached, so nothing
		// here has to be reset between LuaStates.
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_RACERANK_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_RACERANK_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_RACERANK_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_RACEPLAYERS_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_RACEPLAYERS_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_RACEPLAYERS_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_RACEPLAYERS_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_ROOMCHATHISTORY_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_ROOMCHATHISTORY_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_ROOMCHATHISTORY_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_ROOMCHATHISTORY_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_RESTART_NEW_COMPETITION_CG(IntPtr L)
	{
		// This getter and the next back the two competition names that are registered without a
		// _GC partner; they keep the usual single-push shape.
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_RESTART_NEW_COMPETITION_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_STOP_NEW_COMPETITION_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_STOP_NEW_COMPETITION_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_CLOSECLUBMATCH_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_CLOSECLUBMATCH_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_CLOSECLUBMATCH_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_CLOSECLUBMATCH_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_LOTTERY_ONLINEPLAYER_RESET_CG(IntPtr L)
	{
		// Backs the lottery RESET name, which has only a _CG entry in Register.
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_LOTTERY_ONLINEPLAYER_RESET_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_LOTTERY_ONLINEPLAYER_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_LOTTERY_ONLINEPLAYER_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_LOTTERY_ONLINEPLAYER_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_LOTTERY_ONLINEPLAYER_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_LOTTERY_PLAYGOPLAYER_RESET_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_LOTTERY_PLAYGOPLAYER_RESET_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_LOTTERY_PLAYGOPLAYER_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_LOTTERY_PLAYGOPLAYER_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_LOTTERY_PLAYGOPLAYER_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_LOTTERY_PLAYGOPLAYER_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_LOTTERY_PLAYGONEWPLAYER_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_LOTTERY_PLAYGONEWPLAYER_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_LOTTERY_PLAYGONEWPLAYER_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_LOTTERY_PLAYGONEWPLAYER_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_GMREQUEST_GETALL_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_GMREQUEST_GETALL_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_GMREQUEST_GETALLRESPONE_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_GMREQUEST_GETALLRESPONE_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_GMREQUEST_GC(IntPtr L)
	{
		// Pushes the standalone GM_GMREQUEST_GC value, the one GMREQUEST name registered without a
		// _CG partner.
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_GMREQUEST_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_GMREQUEST_CHECKOUT_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_GMREQUEST_CHECKOUT_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_GMREQUEST_CHECKOUTRESPONE_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_GMREQUEST_CHECKOUTRESPONE_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_GMREQUEST_COMPLETE_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_GMREQUEST_COMPLETE_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_GMREQUEST_COMPLETE_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_GMREQUEST_COMPLETE_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_GMREQUEST_CANCEL_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_GMREQUEST_CANCEL_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_GMREQUEST_CANCEL_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_GMREQUEST_CANCEL_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_GMREQUEST_QUERYHISTROY_CG(IntPtr L)
	{
		// The QUERYHISTROY spelling is taken from the enum member as it stands; the registered
		// string matches it, so Lua code must spell it the same way.
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_GMREQUEST_QUERYHISTROY_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_GMREQUEST_QUERYHISTROYRESPONE_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_GMREQUEST_QUERYHISTROYRESPONE_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_CHECK_RACEABSENCE_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_CHECK_RACEABSENCE_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_CHECK_RACEABSENCE_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_CHECK_RACEABSENCE_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_NOT_READ_COMPLAINT_MSG_CG(IntPtr L)
	{
		// The NOT_READ and READ complaint getters push distinct members, so Lua can tell the two
		// apart only by which name it reads.
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_NOT_READ_COMPLAINT_MSG_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_NOT_READ_COMPLAINT_MSG_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_NOT_READ_COMPLAINT_MSG_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_READ_COMPLAINT_MSG_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_READ_COMPLAINT_MSG_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_READ_COMPLAINT_MSG_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_READ_COMPLAINT_MSG_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_FORCE_RESUMEPLAYGO_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_FORCE_RESUMEPLAYGO_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_FORCE_RESUMEPLAYGO_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_FORCE_RESUMEPLAYGO_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_SET_PlAYER_MONEY_CG(IntPtr L)
	{
		// Reads the enum member spelled with PlAYER; the method name keeps the same spelling, so
		// it stays consistent with the RegVar line that refers to it.
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_SET_PlAYER_MONEY_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_SET_PlAYER_MONEY_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_SET_PlAYER_MONEY_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_SET_PlAYER_LEVEL_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_SET_PlAYER_LEVEL_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_SET_PlAYER_LEVEL_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_SET_PlAYER_LEVEL_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_BEGIN_23_CG(IntPtr L)
	{
		// The digits in BEGIN_23 and END_23 are part of the member names; this getter only
		// forwards the constant and attaches no meaning to them.
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_BEGIN_23_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_BEGIN_23_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_BEGIN_23_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_END_23_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_END_23_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_END_23_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_END_23_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_CREATE_BONUS_ROOM_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_CREATE_BONUS_ROOM_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_CREATE_BONUS_ROOM_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_CREATE_BONUS_ROOM_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_RESET_IMPAWN_MONEY_CG(IntPtr L)
	{
		// Backs one of the two names registered without a _GC counterpart; the next getter backs
		// the other.
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_RESET_IMPAWN_MONEY_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_GET_PLAYER_INPAWN_FROMWS_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_GET_PLAYER_INPAWN_FROMWS_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_BEGIN_37_CG(IntPtr L)
	{
		// The BEGIN_37 and END_37 getters mirror the _23 ones above, each pushing its own constant
		// for a _CG or _GC name.
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_BEGIN_37_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_BEGIN_37_GC(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_BEGIN_37_GC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_END_37_CG(IntPtr L)
	{
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_END_37_CG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GM_END_37_GC(IntPtr L)
	{
		// Last getter in the class; any member added after this one needs its own getter and
		// RegVar entry in the same way.
		ToLua.Push(L, Belralor.Network.EMsgID_GM.GM_END_37_GC);
		return 1;
	}

	/// <summary>
	/// Converts a number from Lua into an EMsgID_GM value, so scripts holding a raw message id can
	/// get the enum form back and compare it with the values the getters push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads stack slot 1 as a double and gives 0 when that slot is not a number
		// or numeric string, so a missing or non-numeric argument becomes 0. The int cast then
		// drops any fraction toward zero, for example 12.9 becomes 12 and -2.5 becomes -2; a
		// double outside the int range gives an unspecified result under C#'s unchecked
		// conversion.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does not check that the number names a defined member: any int yields an
		// EMsgID_GM value, and one with no named member is passed on to Lua just the same.
		Belralor.Network.EMsgID_GM o = (Belralor.Network.EMsgID_GM)arg0;
		// Pushes the converted value in the same way the getters push their constants, so Lua
		// receives the same kind of value from IntToEnum as from reading a member name.
		ToLua.Push(L, o);
		// One result, the converted value; extra arguments passed from Lua are ignored because
		// only slot 1 is read.
		return 1;
	}
}
