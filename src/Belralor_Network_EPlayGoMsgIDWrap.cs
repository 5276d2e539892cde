/*
 * Exposes the EPlayGoMsgID enum to Lua scripts through the ToLua binding layer. Register opens an
 * enum table on the given LuaState, binds each listed name to a read-only getter, adds an
 * IntToEnum function and then closes the table. It must run during Lua state setup, before any
 * script reads these names. Each getter is a static native callback: it receives the raw Lua state
 * pointer, pushes one fixed enum value and reports one result. IntToEnum works the other way and
 * turns a Lua number into an EPlayGoMsgID value. Nothing is stored in this class between calls;
 * all data passes through the Lua stack.
 */
using System;
using Belralor.Network;
using LuaInterface;

/// <summary>
/// Every member is static and the class is never instantiated here; scripts see the enum only
/// through the table that Register builds, never through this class itself.
/// </summary>
public class Belralor_Network_EPlayGoMsgIDWrap
{
	/// <summary>
	/// Every call between BeginEnum and EndEnum adds to the enum table that BeginEnum opened, so
	/// new RegVar or RegFunction lines belong inside that pair. The L here is the managed LuaState
	/// wrapper, while the callbacks below receive a raw pointer to the same state.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginEnum is given the EPlayGoMsgID type, and every getter below and IntToEnum push
		// values of that same type, which keeps the fields and converted numbers consistent with
		// each other.
		L.BeginEnum(typeof(Belralor.Network.EPlayGoMsgID));
		// Each RegVar binds a Lua-visible name to a getter and passes null as the setter, so no
		// setter is registered and scripts can only read these fields. The string and the getter
		// are linked only here: Lua sees under a name whatever its getter pushes, so a mismatched
		// pair would expose one value under another name, and the compiler cannot catch that.
		L.RegVar("PLAYGO_REQUEST_CG", new LuaCSFunction(get_PLAYGO_REQUEST_CG), null);
		L.RegVar("PLAYGO_REQUEST_GC", new LuaCSFunction(get_PLAYGO_REQUEST_GC), null);
		L.RegVar("PLAYGO_WAITGO_CG", new LuaCSFunction(get_PLAYGO_WAITGO_CG), null);
		L.RegVar("PLAYGO_WAITGO_GC", new LuaCSFunction(get_PLAYGO_WAITGO_GC), null);
		L.RegVar("PLAYGO_RESPONSE_CG", new LuaCSFunction(get_PLAYGO_RESPONSE_CG), null);
		L.RegVar("PLAYGO_REQUESTFAILED_GC", new LuaCSFunction(get_PLAYGO_REQUESTFAILED_GC), null);
		L.RegVar("PLAYGO_REQUESTOK_GC", new LuaCSFunction(get_PLAYGO_REQUESTOK_GC), null);
		L.RegVar("PLAYGO_TREAT_CG", new LuaCSFunction(get_PLAYGO_TREAT_CG), null);
		L.RegVar("PLAYGO_TREAT_FAIL_GC", new LuaCSFunction(get_PLAYGO_TREAT_FAIL_GC), null);
		L.RegVar("PLAYGO_TREAT_GC", new LuaCSFunction(get_PLAYGO_TREAT_GC), null);
		L.RegVar("PLAYGO_TREAT_RESPONSE_CG", new LuaCSFunction(get_PLAYGO_TREAT_RESPONSE_CG), null);
		L.RegVar("PLAYGO_TREAT_RESPONSE_GC", new LuaCSFunction(get_PLAYGO_TREAT_RESPONSE_GC), null);
		L.RegVar("PLAYGO_TREAT_UPDATE_CG", new LuaCSFunction(get_PLAYGO_TREAT_UPDATE_CG), null);
		L.RegVar("PLAYGO_TREAT_UPDATE_GC", new LuaCSFunction(get_PLAYGO_TREAT_UPDATE_GC), null);
		// Not every name comes as a _CG/_GC pair; this entry and several later ones have a single
		// form. Only names registered in this method can be read from Lua, so an enum member
		// without a line here stays out of reach of scripts.
		L.RegVar("PLAYGO_STATE_UPDATE_GC", new LuaCSFunction(get_PLAYGO_STATE_UPDATE_GC), null);
		L.RegVar("PLAYGO_BEGIN_GC", new LuaCSFunction(get_PLAYGO_BEGIN_GC), null);
		L.RegVar("PLAYGO_PLAYMOVE_CG", new LuaCSFunction(get_PLAYGO_PLAYMOVE_CG), null);
		L.RegVar("PLAYGO_PLAYMOVE_GC", new LuaCSFunction(get_PLAYGO_PLAYMOVE_GC), null);
		L.RegVar("PLAYGO_PASS_CG", new LuaCSFunction(get_PLAYGO_PASS_CG), null);
		L.RegVar("PLAYGO_PASS_GC", new LuaCSFunction(get_PLAYGO_PASS_GC), null);
		L.RegVar("PLAYGO_UNDOMOVE_REQUEST_CG", new LuaCSFunction(get_PLAYGO_UNDOMOVE_REQUEST_CG), null);
		L.RegVar("PLAYGO_UNDOMOVE_REQUEST_GC", new LuaCSFunction(get_PLAYGO_UNDOMOVE_REQUEST_GC), null);
		L.RegVar("PLAYGO_UNDOMOVE_RESPONSE_CG", new LuaCSFunction(get_PLAYGO_UNDOMOVE_RESPONSE_CG), null);
		L.RegVar("PLAYGO_UNDOMOVE_RESPONSE_GC", new LuaCSFunction(get_PLAYGO_UNDOMOVE_RESPONSE_GC), null);
		L.RegVar("PLAYGO_COUNTMOKU_REQUEST_CG", new LuaCSFunction(get_PLAYGO_COUNTMOKU_REQUEST_CG), null);
		L.RegVar("PLAYGO_COUNTMOKU_REQUEST_GC", new LuaCSFunction(get_PLAYGO_COUNTMOKU_REQUEST_GC), null);
		L.RegVar("PLAYGO_COUNTMOKU_RESPONSE_CG", new LuaCSFunction(get_PLAYGO_COUNTMOKU_RESPONSE_CG), null);
		L.RegVar("PLAYGO_COUNTMOKU_RESPONSE_GC", new LuaCSFunction(get_PLAYGO_COUNTMOKU_RESPONSE_GC), null);
		L.RegVar("PLAYGO_MARKDEADSTONE_CG", new LuaCSFunction(get_PLAYGO_MARKDEADSTONE_CG), null);
		L.RegVar("PLAYGO_MARKDEADSTONE_GC", new LuaCSFunction(get_PLAYGO_MARKDEADSTONE_GC), null);
		L.RegVar("PLAYGO_CANCEL_MARKDEADSTONE_CG", new LuaCSFunction(get_PLAYGO_CANCEL_MARKDEADSTONE_CG), null);
		L.RegVar("PLAYGO_CANCEL_MARKDEADSTONE_GC", new LuaCSFunction(get_PLAYGO_CANCEL_MARKDEADSTONE_GC), null);
		L.RegVar("PLAYGO_UNDO_MARKEDDEADSTONE_CG", new LuaCSFunction(get_PLAYGO_UNDO_MARKEDDEADSTONE_CG), null);
		L.RegVar("PLAYGO_UNDO_MARKEDDEADSTONE_GC", new LuaCSFunction(get_PLAYGO_UNDO_MARKEDDEADSTONE_GC), null);
		L.RegVar("PLAYGO_MARKDEADSTONE_END_CG", new LuaCSFunction(get_PLAYGO_MARKDEADSTONE_END_CG), null);
		L.RegVar("PLAYGO_MARKDEADSTONE_END_GC", new LuaCSFunction(get_PLAYGO_MARKDEADSTONE_END_GC), null);
		L.RegVar("PLAYGO_GIVEUP_CG", new LuaCSFunction(get_PLAYGO_GIVEUP_CG), null);
		L.RegVar("PLAYGO_RESULT_TREAT_GC", new LuaCSFunction(get_PLAYGO_RESULT_TREAT_GC), null);
		L.RegVar("PLAYGO_RESULT_RESPONSE_CG", new LuaCSFunction(get_PLAYGO_RESULT_RESPONSE_CG), null);
		// Scripts must use this string exactly as written, RESUTT included, because lookup from
		// Lua goes by the registered string, not by the C# member.
		L.RegVar("PLAYGO_RESUTT_TREAT_RESULT_GC", new LuaCSFunction(get_PLAYGO_RESUTT_TREAT_RESULT_GC), null);
		L.RegVar("PLAYGO_BYOYOMI_BASETIMEOVER_GC", new LuaCSFunction(get_PLAYGO_BYOYOMI_BASETIMEOVER_GC), null);
		L.RegVar("PLAYGO_BYOYOMI_ONCE_OVER_GC", new LuaCSFunction(get_PLAYGO_BYOYOMI_ONCE_OVER_GC), null);
		L.RegVar("PLAYGO_JIGO_REQUEST_CG", new LuaCSFunction(get_PLAYGO_JIGO_REQUEST_CG), null);
		L.RegVar("PLAYGO_JIGO_REQUEST_GC", new LuaCSFunction(get_PLAYGO_JIGO_REQUEST_GC), null);
		L.RegVar("PLAYGO_JIGO_RESPONSE_CG", new LuaCSFunction(get_PLAYGO_JIGO_RESPONSE_CG), null);
		L.RegVar("PLAYGO_JIGO_RESPONSE_GC", new LuaCSFunction(get_PLAYGO_JIGO_RESPONSE_GC), null);
		L.RegVar("PLAYGO_OVER_GC", new LuaCSFunction(get_PLAYGO_OVER_GC), null);
		L.RegVar("PLAYGO_RESULT_STATUS_GC", new LuaCSFunction(get_PLAYGO_RESULT_STATUS_GC), null);
		// These _CG forms are registered apart from their _GC counterparts further up; both lines
		// are needed for scripts to read both forms.
		L.RegVar("PLAYGO_BYOYOMI_BASETIMEOVER_CG", new LuaCSFunction(get_PLAYGO_BYOYOMI_BASETIMEOVER_CG), null);
		L.RegVar("PLAYGO_BYOYOMI_ONCE_OVER_CG", new LuaCSFunction(get_PLAYGO_BYOYOMI_ONCE_OVER_CG), null);
		L.RegVar("PLAYGO_BONUS_RESULT_GC", new LuaCSFunction(get_PLAYGO_BONUS_RESULT_GC), null);
		L.RegVar("PLAYGO_ALLIANCE_SELECTPLAYERREQ_CG", new LuaCSFunction(get_PLAYGO_ALLIANCE_SELECTPLAYERREQ_CG), null);
		L.RegVar("PLAYGO_ALLIANCE_SELECTPLAYERREQ_GC", new LuaCSFunction(get_PLAYGO_ALLIANCE_SELECTPLAYERREQ_GC), null);
		L.RegVar("PLAYGO_ALLIANCE_SELECTPLAYERRSP_CG", new LuaCSFunction(get_PLAYGO_ALLIANCE_SELECTPLAYERRSP_CG), null);
		L.RegVar("PLAYGO_ALLIANCE_SELECTPLAYERRSP_GC", new LuaCSFunction(get_PLAYGO_ALLIANCE_SELECTPLAYERRSP_GC), null);
		L.RegVar("PLAYGO_ALLIANCE_UNSELECTPLAYER_CG", new LuaCSFunction(get_PLAYGO_ALLIANCE_UNSELECTPLAYER_CG), null);
		L.RegVar("PLAYGO_ALLIANCE_UNSELECTPLAYER_GC", new LuaCSFunction(get_PLAYGO_ALLIANCE_UNSELECTPLAYER_GC), null);
		L.RegVar("PLAYGO_ALLIANCE_TEAMREADY_CG", new LuaCSFunction(get_PLAYGO_ALLIANCE_TEAMREADY_CG), null);
		L.RegVar("PLAYGO_ALLIANCE_TEAMREADY_GC", new LuaCSFunction(get_PLAYGO_ALLIANCE_TEAMREADY_GC), null);
		L.RegVar("PLAYGO_ALLIANCE_TEAMSURE_CG", new LuaCSFunction(get_PLAYGO_ALLIANCE_TEAMSURE_CG), null);
		L.RegVar("PLAYGO_ALLIANCE_TEAMSURE_GC", new LuaCSFunction(get_PLAYGO_ALLIANCE_TEAMSURE_GC), null);
		L.RegVar("PLAYGO_ALLIANCE_PLAYERSINFO_GC", new LuaCSFunction(get_PLAYGO_ALLIANCE_PLAYERSINFO_GC), null);
		L.RegVar("PLAYGO_ALLIANCE_SETCURRENTPLAYER_GC", new LuaCSFunction(get_PLAYGO_ALLIANCE_SETCURRENTPLAYER_GC), null);
		L.RegVar("PLAYGO_ALLIANCE_REQUSET_TOTEAMLEADER_GC", new LuaCSFunction(get_PLAYGO_ALLIANCE_REQUSET_TOTEAMLEADER_GC), null);
		L.RegVar("PLAYGO_ALLIANCE_REQUSET_TOTEAMLEADER_RSP_CG", new LuaCSFunction(get_PLAYGO_ALLIANCE_REQUSET_TOTEAMLEADER_RSP_CG), null);
		L.RegVar("PLAYGO_ALLIANCE_REQUSET_TOTEAMLEADER_RSP_GC", new LuaCSFunction(get_PLAYGO_ALLIANCE_REQUSET_TOTEAMLEADER_RSP_GC), null);
		L.RegVar("PLAYGO_FORCE_COUNTMOKU_CG", new LuaCSFunction(get_PLAYGO_FORCE_COUNTMOKU_CG), null);
		L.RegVar("PLAYGO_FORCE_COUNTMOKU_GC", new LuaCSFunction(get_PLAYGO_FORCE_COUNTMOKU_GC), null);
		L.RegVar("PLAYGO_FORCE_COUNTMOKU_RESPONSE_CG", new LuaCSFunction(get_PLAYGO_FORCE_COUNTMOKU_RESPONSE_CG), null);
		L.RegVar("PLAYGO_FORCE_COUNTMOKU_RESPONSE_GC", new LuaCSFunction(get_PLAYGO_FORCE_COUNTMOKU_RESPONSE_GC), null);
		L.RegVar("PLAYGO_CLUB_REQUEST_CG", new LuaCSFunction(get_PLAYGO_CLUB_REQUEST_CG), null);
		L.RegVar("PLAYGO_CLUB_REQUEST_GC", new LuaCSFunction(get_PLAYGO_CLUB_REQUEST_GC), null);
		L.RegVar("PLAYGO_CLUB_RESPONSE_CG", new LuaCSFunction(get_PLAYGO_CLUB_RESPONSE_CG), null);
		L.RegVar("PLAYGO_CLUB_REQUEST_OK_GC", new LuaCSFunction(get_PLAYGO_CLUB_REQUEST_OK_GC), null);
		L.RegVar("PLAYGO_CLUB_REQUEST_FAILED_GC", new LuaCSFunction(get_PLAYGO_CLUB_REQUEST_FAILED_GC), null);
		L.RegVar("PLAYGO_CLUB_TREAT_CG", new LuaCSFunction(get_PLAYGO_CLUB_TREAT_CG), null);
		L.RegVar("PLAYGO_CLUB_TREAT_GC", new LuaCSFunction(get_PLAYGO_CLUB_TREAT_GC), null);
		L.RegVar("PLAYGO_CLUB_TREAT_RESPONSE_CG", new LuaCSFunction(get_PLAYGO_CLUB_TREAT_RESPONSE_CG), null);
		L.RegVar("PLAYGO_CLUB_TREAT_RESPONSE_GC", new LuaCSFunction(get_PLAYGO_CLUB_TREAT_RESPONSE_GC), null);
		L.RegVar("PLAYGO_CLUB_TREAT_UPDATE_CG", new LuaCSFunction(get_PLAYGO_CLUB_TREAT_UPDATE_CG), null);
		L.RegVar("PLAYGO_CLUB_TREAT_UPDATE_GC", new LuaCSFunction(get_PLAYGO_CLUB_TREAT_UPDATE_GC), null);
		L.RegVar("PLAYGO_CLUB_COUNT_UPDATE_CG", new LuaCSFunction(get_PLAYGO_CLUB_COUNT_UPDATE_CG), null);
		L.RegVar("PLAYGO_CLUB_COUNT_UPDATE_GC", new LuaCSFunction(get_PLAYGO_CLUB_COUNT_UPDATE_GC), null);
		L.RegVar("PLAYGO_CLUB_ARRANGE_PLAYER_CG", new LuaCSFunction(get_PLAYGO_CLUB_ARRANGE_PLAYER_CG), null);
		L.RegVar("PLAYGO_CLUB_ARRANGE_PLAYER_GC", new LuaCSFunction(get_PLAYGO_CLUB_ARRANGE_PLAYER_GC), null);
		L.RegVar("PLAYGO_CLUB_PLAYER_JOIN_CG", new LuaCSFunction(get_PLAYGO_CLUB_PLAYER_JOIN_CG), null);
		L.RegVar("PLAYGO_CLUB_PLAYER_JOIN_GC", new LuaCSFunction(get_PLAYGO_CLUB_PLAYER_JOIN_GC), null);
		L.RegVar("PLAYGO_CLUB_PLAYER_QUIT_CG", new LuaCSFunction(get_PLAYGO_CLUB_PLAYER_QUIT_CG), null);
		L.RegVar("PLAYGO_CLUB_PLAYER_QUIT_GC", new LuaCSFunction(get_PLAYGO_CLUB_PLAYER_QUIT_GC), null);
		L.RegVar("PLAYGO_CLUB_PLAYER_ENTER_ROOM_GC", new LuaCSFunction(get_PLAYGO_CLUB_PLAYER_ENTER_ROOM_GC), null);
		L.RegVar("PLAYGO_CLUB_BASE_TIME_GC", new LuaCSFunction(get_PLAYGO_CLUB_BASE_TIME_GC), null);
		L.RegVar("PLAYGO_CLUB_MATCH_STATUS_GC", new LuaCSFunction(get_PLAYGO_CLUB_MATCH_STATUS_GC), null);
		L.RegVar("PLAYGO_CLUB_OVER_GC", new LuaCSFunction(get_PLAYGO_CLUB_OVER_GC), null);
		L.RegVar("PLAYGO_CLUB_MATCH_INFO_CG", new LuaCSFunction(get_PLAYGO_CLUB_MATCH_INFO_CG), null);
		L.RegVar("PLAYGO_CLUB_MATCH_INFO_GC", new LuaCSFunction(get_PLAYGO_CLUB_MATCH_INFO_GC), null);
		L.RegVar("PLAYGO_ADJOURNMENT_REQUEST_CG", new LuaCSFunction(get_PLAYGO_ADJOURNMENT_REQUEST_CG), null);
		L.RegVar("PLAYGO_ADJOURNMENT_RESPONSE_GC", new LuaCSFunction(get_PLAYGO_ADJOURNMENT_RESPONSE_GC), null);
		L.RegVar("PLAYGO_ADJOURNMENT_PLAYER_NAME_GC", new LuaCSFunction(get_PLAYGO_ADJOURNMENT_PLAYER_NAME_GC), null);
		L.RegVar("PLAYGO_CLUB_MONEY_CG", new LuaCSFunction(get_PLAYGO_CLUB_MONEY_CG), null);
		L.RegVar("PLAYGO_CLUB_MONEY_GC", new LuaCSFunction(get_PLAYGO_CLUB_MONEY_GC), null);
		// Registered with RegFunction rather than RegVar, so scripts call IntToEnum on the enum
		// table with a number argument instead of reading it as a field.
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		// EndEnum closes the table that BeginEnum opened, which is why it comes after every RegVar
		// and RegFunction call.
		L.EndEnum();
	}
	
	/// <summary>
	/// The MonoPInvokeCallback attribute marks the method as a target for calls coming from native
	/// Lua code, which ahead-of-time compiled runtimes require for a static method handed over as a
	/// delegate; every getter and IntToEnum carry it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_REQUEST_CG(IntPtr L)
	{
		// ToLua.Push receives the enum value itself, typed as EPlayGoMsgID, so Lua gets the same
		// kind of value that IntToEnum pushes for a converted number.
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_REQUEST_CG);
		// A LuaCSFunction returns how many results it left on the Lua stack; one pushed value
		// means 1, and any other count would give Lua the wrong number of results for this field
		// read.
		return 1;
	}
	/// <summary>
	/// The IntPtr parameter shares the name L with Register's LuaState parameter but is a different
	/// type: the native state pointer that ToLua.Push works on.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_REQUEST_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_REQUEST_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_WAITGO_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_WAITGO_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_WAITGO_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_WAITGO_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_RESPONSE_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_RESPONSE_CG);
		return 1;
	}
	/// <summary>
	/// Each getter names its enum member directly, so renaming or removing a member stops this
	/// class from compiling until the getter and its RegVar line are changed; the name string in
	/// Register is not checked by the compiler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_REQUESTFAILED_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_REQUESTFAILED_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_REQUESTOK_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_REQUESTOK_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_TREAT_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_TREAT_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_TREAT_FAIL_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_TREAT_FAIL_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_TREAT_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_TREAT_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_TREAT_RESPONSE_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_TREAT_RESPONSE_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_TREAT_RESPONSE_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_TREAT_RESPONSE_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_TREAT_UPDATE_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_TREAT_UPDATE_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_TREAT_UPDATE_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_TREAT_UPDATE_GC);
		return 1;
	}
	/// <summary>
	/// Getters are private, so Lua reaches this one only through the delegate created for it in
	/// Register; a getter without a RegVar line would never be called.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_STATE_UPDATE_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_STATE_UPDATE_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_BEGIN_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_BEGIN_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_PLAYMOVE_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_PLAYMOVE_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_PLAYMOVE_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_PLAYMOVE_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_PASS_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_PASS_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_PASS_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_PASS_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_UNDOMOVE_REQUEST_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_UNDOMOVE_REQUEST_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_UNDOMOVE_REQUEST_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_UNDOMOVE_REQUEST_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_UNDOMOVE_RESPONSE_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_UNDOMOVE_RESPONSE_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_UNDOMOVE_RESPONSE_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_UNDOMOVE_RESPONSE_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_COUNTMOKU_REQUEST_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_COUNTMOKU_REQUEST_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_COUNTMOKU_REQUEST_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_COUNTMOKU_REQUEST_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_COUNTMOKU_RESPONSE_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_COUNTMOKU_RESPONSE_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_COUNTMOKU_RESPONSE_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_COUNTMOKU_RESPONSE_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_MARKDEADSTONE_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_MARKDEADSTONE_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_MARKDEADSTONE_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_MARKDEADSTONE_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CANCEL_MARKDEADSTONE_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CANCEL_MARKDEADSTONE_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CANCEL_MARKDEADSTONE_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CANCEL_MARKDEADSTONE_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_UNDO_MARKEDDEADSTONE_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_UNDO_MARKEDDEADSTONE_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_UNDO_MARKEDDEADSTONE_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_UNDO_MARKEDDEADSTONE_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_MARKDEADSTONE_END_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_MARKDEADSTONE_END_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_MARKDEADSTONE_END_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_MARKDEADSTONE_END_GC);
		return 1;
	}
	/// <summary>
	/// Getters keep no state and read nothing from the stack, so every read of a field gives the
	/// same value and reads can happen in any order or number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_GIVEUP_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_GIVEUP_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_RESULT_TREAT_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_RESULT_TREAT_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_RESULT_RESPONSE_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_RESULT_RESPONSE_CG);
		return 1;
	}
	/// <summary>
	/// The method name, the enum member and the Register string all use the RESUTT spelling;
	/// changing one without the others breaks either the build or the lookup from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_RESUTT_TREAT_RESULT_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_RESUTT_TREAT_RESULT_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_BYOYOMI_BASETIMEOVER_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_BYOYOMI_BASETIMEOVER_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_BYOYOMI_ONCE_OVER_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_BYOYOMI_ONCE_OVER_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_JIGO_REQUEST_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_JIGO_REQUEST_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_JIGO_REQUEST_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_JIGO_REQUEST_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_JIGO_RESPONSE_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_JIGO_RESPONSE_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_JIGO_RESPONSE_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_JIGO_RESPONSE_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_OVER_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_OVER_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_RESULT_STATUS_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_RESULT_STATUS_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_BYOYOMI_BASETIMEOVER_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_BYOYOMI_BASETIMEOVER_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_BYOYOMI_ONCE_OVER_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_BYOYOMI_ONCE_OVER_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_BONUS_RESULT_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_BONUS_RESULT_GC);
		return 1;
	}
	/// <summary>
	/// Push adds the value on top of the stack and pops nothing; once the getter returns, Lua takes
	/// the top result as the field's value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ALLIANCE_SELECTPLAYERREQ_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ALLIANCE_SELECTPLAYERREQ_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ALLIANCE_SELECTPLAYERREQ_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ALLIANCE_SELECTPLAYERREQ_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ALLIANCE_SELECTPLAYERRSP_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ALLIANCE_SELECTPLAYERRSP_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ALLIANCE_SELECTPLAYERRSP_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ALLIANCE_SELECTPLAYERRSP_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ALLIANCE_UNSELECTPLAYER_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ALLIANCE_UNSELECTPLAYER_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ALLIANCE_UNSELECTPLAYER_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ALLIANCE_UNSELECTPLAYER_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ALLIANCE_TEAMREADY_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ALLIANCE_TEAMREADY_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ALLIANCE_TEAMREADY_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ALLIANCE_TEAMREADY_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ALLIANCE_TEAMSURE_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ALLIANCE_TEAMSURE_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ALLIANCE_TEAMSURE_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ALLIANCE_TEAMSURE_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ALLIANCE_PLAYERSINFO_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ALLIANCE_PLAYERSINFO_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ALLIANCE_SETCURRENTPLAYER_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ALLIANCE_SETCURRENTPLAYER_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ALLIANCE_REQUSET_TOTEAMLEADER_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ALLIANCE_REQUSET_TOTEAMLEADER_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ALLIANCE_REQUSET_TOTEAMLEADER_RSP_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ALLIANCE_REQUSET_TOTEAMLEADER_RSP_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ALLIANCE_REQUSET_TOTEAMLEADER_RSP_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ALLIANCE_REQUSET_TOTEAMLEADER_RSP_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_FORCE_COUNTMOKU_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_FORCE_COUNTMOKU_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_FORCE_COUNTMOKU_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_FORCE_COUNTMOKU_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_FORCE_COUNTMOKU_RESPONSE_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_FORCE_COUNTMOKU_RESPONSE_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_FORCE_COUNTMOKU_RESPONSE_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_FORCE_COUNTMOKU_RESPONSE_GC);
		return 1;
	}
	/// <summary>
	/// Adding a message to this table means three edits kept in step: the enum member, a getter in
	/// this same shape, and a RegVar line inside Register's BeginEnum and EndEnum pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_REQUEST_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_REQUEST_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_REQUEST_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_REQUEST_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_RESPONSE_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_RESPONSE_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_REQUEST_OK_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_REQUEST_OK_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_REQUEST_FAILED_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_REQUEST_FAILED_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_TREAT_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_TREAT_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_TREAT_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_TREAT_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_TREAT_RESPONSE_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_TREAT_RESPONSE_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_TREAT_RESPONSE_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_TREAT_RESPONSE_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_TREAT_UPDATE_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_TREAT_UPDATE_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_TREAT_UPDATE_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_TREAT_UPDATE_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_COUNT_UPDATE_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_COUNT_UPDATE_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_COUNT_UPDATE_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_COUNT_UPDATE_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_ARRANGE_PLAYER_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_ARRANGE_PLAYER_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_ARRANGE_PLAYER_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_ARRANGE_PLAYER_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_PLAYER_JOIN_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_PLAYER_JOIN_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_PLAYER_JOIN_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_PLAYER_JOIN_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_PLAYER_QUIT_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_PLAYER_QUIT_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_PLAYER_QUIT_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_PLAYER_QUIT_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_PLAYER_ENTER_ROOM_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_PLAYER_ENTER_ROOM_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_BASE_TIME_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_BASE_TIME_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_MATCH_STATUS_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_MATCH_STATUS_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_OVER_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_OVER_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_MATCH_INFO_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_MATCH_INFO_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_MATCH_INFO_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_MATCH_INFO_GC);
		return 1;
	}
	/// <summary>
	/// REQUEST is bound only in its _CG form and RESPONSE only in its _GC form, so scripts find no
	/// field in this table under the other suffix for either one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ADJOURNMENT_REQUEST_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ADJOURNMENT_REQUEST_CG);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ADJOURNMENT_RESPONSE_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ADJOURNMENT_RESPONSE_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_ADJOURNMENT_PLAYER_NAME_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_ADJOURNMENT_PLAYER_NAME_GC);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_MONEY_CG(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_MONEY_CG);
		return 1;
	}
	/// <summary>
	/// This is the last of the 100 getters, matching the 100 RegVar calls in Register. IntToEnum
	/// below is the only callback here that reads an argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PLAYGO_CLUB_MONEY_GC(IntPtr L)
	{
		ToLua.Push(L, EPlayGoMsgID.PLAYGO_CLUB_MONEY_GC);
		return 1;
	}
	/// <summary>
	/// IntToEnum turns the first Lua argument into an EPlayGoMsgID in three casts: double to int,
	/// int to ushort, then ushort to the enum. There is no range check, so any number yields some
	/// enum value, whether or not the enum defines a member with that value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads stack slot 1 as a double and gives 0 when that slot holds neither a
		// number nor a numeric string, or when no argument was passed; any extra arguments are
		// ignored. The int cast drops the fraction toward zero, so 3.9 becomes 3 and -2.5 becomes
		// -2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// In the default unchecked context the ushort cast keeps only the low 16 bits: 5 stays 5,
		// 65536 becomes 0, 70000 becomes 4464 and -1 becomes 65535. The enum cast then accepts
		// that number even when no named member has it.
		EPlayGoMsgID enumVal = (EPlayGoMsgID)(ushort)arg0;
		// The result goes through the same ToLua.Push call form as the getters, so a converted
		// number and a named field reach Lua as the same kind of value.
		ToLua.Push(L, enumVal);
		// The argument stays on the stack below the pushed result; returning 1 makes Lua take only
		// the top value, the enum, as the return value.
		return 1;
	}
}
