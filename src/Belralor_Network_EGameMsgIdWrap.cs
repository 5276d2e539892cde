/// <summary>
/// Exposes the Belralor.Network.EGameMsgId enum to Lua through the LuaInterface (tolua) layer.
/// Register opens an enum table on a LuaState, binds each constant name to a static getter that
/// pushes the matching enum value, adds an IntToEnum function that turns a Lua number back into the
/// enum, and then closes the table. Every getter and IntToEnum follows the Lua C function
/// convention: read arguments from the stack behind the IntPtr, push results, and return how many
/// were pushed. The class holds no state of its own, so the Lua state passed into each call carries
/// everything.
/// </summary>
public class Belralor_Network_EGameMsgIdWrap
{
	/// <summary>
	/// Empty constructor with no fields to set. Every other member is static, so registration and
	/// the callbacks never need an instance of this class.
	/// </summary>
	public Belralor_Network_EGameMsgIdWrap()
	{
	}

	/// <summary>
	/// Builds the Lua-side view of the enum in one pass and must run on a LuaState that is ready to
	/// accept registrations. The work is bracketed: BeginEnum first, then every RegVar and
	/// RegFunction, then EndEnum. A call placed outside that bracket would not land in the enum's
	/// table. Each RegVar string is the key Lua scripts use, and each delegate points at the getter
	/// that supplies that key's value. Adding a constant to EGameMsgId makes it visible to Lua only
	/// if both a RegVar line here and a matching getter below are added.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the table for EGameMsgId. The RegVar and RegFunction calls that follow attach to
		// this table until EndEnum closes it.
		L.BeginEnum(typeof(Belralor.Network.EGameMsgId));
		// Pairs a Lua key with a getter and passes null as the setter, so no write path is
		// registered for the key. Reading it from Lua runs the getter and pushes the enum value.
		// The string and the getter's constant are separate pieces of text, so a misspelled string
		// changes the Lua name without touching the value pushed.
		L.RegVar("GAME_HALL_GETINITINFO_CG", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_HALL_GETINITINFO_CG), null);
		L.RegVar("GAME_HALL_ROOM_INFO_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_HALL_ROOM_INFO_GC), null);
		L.RegVar("GAME_HALL_UPDATE_ROOM_INFO_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_HALL_UPDATE_ROOM_INFO_GC), null);
		L.RegVar("GAME_HALL_PLAYER_INFO_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_HALL_PLAYER_INFO_GC), null);
		L.RegVar("GAME_HALL_UPDATE_PLAYER_INFO_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_HALL_UPDATE_PLAYER_INFO_GC), null);
		// This key and the LATEST_IMPAWN_ROOM_LINK key registered further down are separate
		// entries with separate getters. Each pushes its own enum member, so Lua code must pick
		// the exact key it needs.
		L.RegVar("GAME_HALL_LATEST_IMPAWN_ROOM_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_HALL_LATEST_IMPAWN_ROOM_GC), null);
		L.RegVar("GAME_PLAYER_JOIN_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_PLAYER_JOIN_GC), null);
		L.RegVar("GAME_ROOM_ENTERROOM_CG", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_ROOM_ENTERROOM_CG), null);
		L.RegVar("GAME_ROOM_ENTERROOM_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_ROOM_ENTERROOM_GC), null);
		L.RegVar("GAME_ROOM_LEAVEROOM_CG", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_ROOM_LEAVEROOM_CG), null);
		L.RegVar("GAME_ROOM_LEAVEROOM_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_ROOM_LEAVEROOM_GC), null);
		L.RegVar("GAME_HALL_NEW_ROOM_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_HALL_NEW_ROOM_GC), null);
		L.RegVar("GAME_HALL_DESTROY_ROOM_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_HALL_DESTROY_ROOM_GC), null);
		L.RegVar("GAME_HALL_BEGIN_ROOM_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_HALL_BEGIN_ROOM_GC), null);
		L.RegVar("GAME_PLAYGOROOM_INFO_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_PLAYGOROOM_INFO_GC), null);
		L.RegVar("GAME_EXPLAINROOM_INFO_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_EXPLAINROOM_INFO_GC), null);
		L.RegVar("GAME_FIND_PLAYER_CG", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_FIND_PLAYER_CG), null);
		L.RegVar("GAME_FIND_PLAYER_RESULT_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_FIND_PLAYER_RESULT_GC), null);
		L.RegVar("GAME_PLAYER_DISCONNECT_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_PLAYER_DISCONNECT_GC), null);
		L.RegVar("GAME_ISPLAYING_WHENDISCONNECT_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_ISPLAYING_WHENDISCONNECT_GC), null);
		L.RegVar("GAME_REPLAYGO_AFTERDISCONNECT_CG", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_REPLAYGO_AFTERDISCONNECT_CG), null);
		L.RegVar("GAME_DISCONNECT_TIMEOUT_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_DISCONNECT_TIMEOUT_GC), null);
		L.RegVar("GAME_DISCONNECT_COUNTOUT_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_DISCONNECT_COUNTOUT_GC), null);
		L.RegVar("GAME_RESUME_PLAYGO_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_RESUME_PLAYGO_GC), null);
		L.RegVar("GAME_PLAYGO_OFFLINEINFO_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_PLAYGO_OFFLINEINFO_GC), null);
		L.RegVar("GAME_PLAYER_UPDATE_STATE_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_PLAYER_UPDATE_STATE_GC), null);
		L.RegVar("GAME_VIEW_PLAYER_INFO_CG", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_VIEW_PLAYER_INFO_CG), null);
		L.RegVar("GAME_VIEW_PLAYER_INFO_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_VIEW_PLAYER_INFO_GC), null);
		L.RegVar("GAME_UPDATE_PLAYER_WINLOSS_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_UPDATE_PLAYER_WINLOSS_GC), null);
		L.RegVar("GAME_PLAYERUPGRADE_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_PLAYERUPGRADE_GC), null);
		L.RegVar("GAME_CREATEROOM_CG", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_CREATEROOM_CG), null);
		L.RegVar("GAME_CREATEROOM_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_CREATEROOM_GC), null);
		L.RegVar("GAME_UPDATE_GSPLAYERCOUNT_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_UPDATE_GSPLAYERCOUNT_GC), null);
		L.RegVar("GAME_AFFICHEINFO_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_AFFICHEINFO_GC), null);
		L.RegVar("GAME_GETALLGSINFO_CG", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_GETALLGSINFO_CG), null);
		L.RegVar("GAME_GETALLGSINFO_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_GETALLGSINFO_GC), null);
		L.RegVar("GAME_UPDATEROOMOWNER_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_UPDATEROOMOWNER_GC), null);
		L.RegVar("GAME_GETCUSTOMHEADPIC_CG", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_GETCUSTOMHEADPIC_CG), null);
		L.RegVar("GAME_GETCUSTOMHEADPIC_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_GETCUSTOMHEADPIC_GC), null);
		L.RegVar("GAME_UPDATE_PLAYER_MONEY_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_UPDATE_PLAYER_MONEY_GC), null);
		// The Lua key is spelled exactly as given, PALYER, matching the enum member. Lua scripts
		// must use this spelling, and correcting it here alone would break lookups by the existing
		// name.
		L.RegVar("GAME_ROOM_INVITE_PALYER_CG", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_ROOM_INVITE_PALYER_CG), null);
		L.RegVar("GAME_ROOM_INVITE_PALYER_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_ROOM_INVITE_PALYER_GC), null);
		L.RegVar("GAME_UPDATE_MONEY_DELTA_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_UPDATE_MONEY_DELTA_GC), null);
		L.RegVar("GAME_ROOM_PLAYERLIST_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_ROOM_PLAYERLIST_GC), null);
		L.RegVar("GAME_ROOM_RAISEHANDLIST_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_ROOM_RAISEHANDLIST_GC), null);
		L.RegVar("GAME_ROOM_POSVOTEINFO_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_ROOM_POSVOTEINFO_GC), null);
		L.RegVar("GAME_ROOM_DRAWLINEINFO_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_ROOM_DRAWLINEINFO_GC), null);
		L.RegVar("GAME_ROOM_EXPLAINMARKINFO_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_ROOM_EXPLAINMARKINFO_GC), null);
		L.RegVar("GAME_ROOM_GETKIFU_CG", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_ROOM_GETKIFU_CG), null);
		L.RegVar("GAME_ROOM_GETKIFU_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_ROOM_GETKIFU_GC), null);
		L.RegVar("GAME_GETTEMPSESSION_CG", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_GETTEMPSESSION_CG), null);
		L.RegVar("GAME_GETTEMPSESSION_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_GETTEMPSESSION_GC), null);
		L.RegVar("GAME_UPLOAD_KIFU_CG", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_UPLOAD_KIFU_CG), null);
		L.RegVar("GAME_UPLOAD_KIFU_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_UPLOAD_KIFU_GC), null);
		L.RegVar("GAME_SWAP_BLACKWHITE_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_SWAP_BLACKWHITE_GC), null);
		L.RegVar("GAME_UPDATE_PLAYERLIVENESS_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_UPDATE_PLAYERLIVENESS_GC), null);
		L.RegVar("GAME_UPDATE_PLAYERLEVELSCORE_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_UPDATE_PLAYERLEVELSCORE_GC), null);
		L.RegVar("GAME_SET_PLAYER_GOLEVEL_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_SET_PLAYER_GOLEVEL_GC), null);
		L.RegVar("GAME_SET_PLAYER_SHOWNAME_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_SET_PLAYER_SHOWNAME_GC), null);
		L.RegVar("GAME_SET_PLAYER_RENDER_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_SET_PLAYER_RENDER_GC), null);
		L.RegVar("GAME_GET_PLAYERLIVENESS_CG", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_GET_PLAYERLIVENESS_CG), null);
		L.RegVar("GAME_GET_PLAYERLIVENESS_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_GET_PLAYERLIVENESS_GC), null);
		L.RegVar("GAME_ROOM_PLAYERCOUNT_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_ROOM_PLAYERCOUNT_GC), null);
		L.RegVar("GAME_ROOM_PLAYERCACHELIST_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_ROOM_PLAYERCACHELIST_GC), null);
		L.RegVar("GAME_NEW_COMPETITION_PLAY_GO_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_NEW_COMPETITION_PLAY_GO_GC), null);
		// Follows the same read-only pattern as the entries above it. Its position in this list
		// has no effect on the value pushed, which comes only from the enum member named in the
		// getter.
		L.RegVar("GAME_HALL_LATEST_IMPAWN_ROOM_LINK_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_HALL_LATEST_IMPAWN_ROOM_LINK_GC), null);
		L.RegVar("GAME_UPDATE_PLAYER_GOLD_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_UPDATE_PLAYER_GOLD_GC), null);
		L.RegVar("GAME_UPDATE_GOLD_DELTA_GC", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.get_GAME_UPDATE_GOLD_DELTA_GC), null);
		// Registered as a function rather than a variable, so Lua calls it with an argument
		// instead of reading it as a field. It is the only entry in the table that goes from a
		// number to the enum; every RegVar entry goes from a name to the enum.
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(Belralor_Network_EGameMsgIdWrap.IntToEnum));
		// Closes the enum table opened by BeginEnum. Registrations made after this call would not
		// attach to EGameMsgId.
		L.EndEnum();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks this static method as a target that native code may
	/// call through a delegate. Ahead-of-time compiled runtimes need that mark to build the entry
	/// point. Every getter and IntToEnum in this class carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_HALL_GETINITINFO_CG(System.IntPtr L)
	{
		// The cast to System.Enum boxes the constant and selects the ToLua.Push overload that
		// takes an Enum, rather than one for an integer type. This keeps the value typed as an
		// enum on the Lua side. The getter reads nothing from the stack, so any arguments Lua
		// passes are ignored.
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_HALL_GETINITINFO_CG);
		// Per the Lua C function convention, the return value tells Lua how many values were
		// pushed. Here it is the single enum value, and returning a different count would
		// misreport the stack to the caller.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_HALL_ROOM_INFO_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_HALL_ROOM_INFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_HALL_UPDATE_ROOM_INFO_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_HALL_UPDATE_ROOM_INFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_HALL_PLAYER_INFO_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_HALL_PLAYER_INFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_HALL_UPDATE_PLAYER_INFO_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_HALL_UPDATE_PLAYER_INFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_HALL_LATEST_IMPAWN_ROOM_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_HALL_LATEST_IMPAWN_ROOM_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_PLAYER_JOIN_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_PLAYER_JOIN_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_ROOM_ENTERROOM_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_ROOM_ENTERROOM_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_ROOM_ENTERROOM_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_ROOM_ENTERROOM_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_ROOM_LEAVEROOM_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_ROOM_LEAVEROOM_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_ROOM_LEAVEROOM_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_ROOM_LEAVEROOM_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_HALL_NEW_ROOM_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_HALL_NEW_ROOM_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_HALL_DESTROY_ROOM_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_HALL_DESTROY_ROOM_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_HALL_BEGIN_ROOM_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_HALL_BEGIN_ROOM_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_PLAYGOROOM_INFO_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_PLAYGOROOM_INFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_EXPLAINROOM_INFO_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_EXPLAINROOM_INFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_FIND_PLAYER_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_FIND_PLAYER_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_FIND_PLAYER_RESULT_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_FIND_PLAYER_RESULT_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_PLAYER_DISCONNECT_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_PLAYER_DISCONNECT_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_ISPLAYING_WHENDISCONNECT_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_ISPLAYING_WHENDISCONNECT_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_REPLAYGO_AFTERDISCONNECT_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_REPLAYGO_AFTERDISCONNECT_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_DISCONNECT_TIMEOUT_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_DISCONNECT_TIMEOUT_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_DISCONNECT_COUNTOUT_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_DISCONNECT_COUNTOUT_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_RESUME_PLAYGO_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_RESUME_PLAYGO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_PLAYGO_OFFLINEINFO_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_PLAYGO_OFFLINEINFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_PLAYER_UPDATE_STATE_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_PLAYER_UPDATE_STATE_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_VIEW_PLAYER_INFO_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_VIEW_PLAYER_INFO_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_VIEW_PLAYER_INFO_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_VIEW_PLAYER_INFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_UPDATE_PLAYER_WINLOSS_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_UPDATE_PLAYER_WINLOSS_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_PLAYERUPGRADE_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_PLAYERUPGRADE_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_CREATEROOM_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_CREATEROOM_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_CREATEROOM_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_CREATEROOM_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_UPDATE_GSPLAYERCOUNT_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_UPDATE_GSPLAYERCOUNT_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_AFFICHEINFO_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_AFFICHEINFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_GETALLGSINFO_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_GETALLGSINFO_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_GETALLGSINFO_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_GETALLGSINFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_UPDATEROOMOWNER_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_UPDATEROOMOWNER_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_GETCUSTOMHEADPIC_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_GETCUSTOMHEADPIC_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_GETCUSTOMHEADPIC_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_GETCUSTOMHEADPIC_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_UPDATE_PLAYER_MONEY_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_UPDATE_PLAYER_MONEY_GC);
		return 1;
	}

	/// <summary>
	/// Pushes the CG member whose name keeps the PALYER spelling. Its GC counterpart is handled by
	/// the next getter; the two are distinct members and are not interchangeable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_ROOM_INVITE_PALYER_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_ROOM_INVITE_PALYER_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_ROOM_INVITE_PALYER_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_ROOM_INVITE_PALYER_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_UPDATE_MONEY_DELTA_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_UPDATE_MONEY_DELTA_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_ROOM_PLAYERLIST_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_ROOM_PLAYERLIST_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_ROOM_RAISEHANDLIST_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_ROOM_RAISEHANDLIST_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_ROOM_POSVOTEINFO_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_ROOM_POSVOTEINFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_ROOM_DRAWLINEINFO_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_ROOM_DRAWLINEINFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_ROOM_EXPLAINMARKINFO_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_ROOM_EXPLAINMARKINFO_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_ROOM_GETKIFU_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_ROOM_GETKIFU_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_ROOM_GETKIFU_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_ROOM_GETKIFU_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_GETTEMPSESSION_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_GETTEMPSESSION_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_GETTEMPSESSION_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_GETTEMPSESSION_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_UPLOAD_KIFU_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_UPLOAD_KIFU_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_UPLOAD_KIFU_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_UPLOAD_KIFU_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_SWAP_BLACKWHITE_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_SWAP_BLACKWHITE_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_UPDATE_PLAYERLIVENESS_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_UPDATE_PLAYERLIVENESS_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_UPDATE_PLAYERLEVELSCORE_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_UPDATE_PLAYERLEVELSCORE_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_SET_PLAYER_GOLEVEL_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_SET_PLAYER_GOLEVEL_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_SET_PLAYER_SHOWNAME_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_SET_PLAYER_SHOWNAME_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_SET_PLAYER_RENDER_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_SET_PLAYER_RENDER_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_GET_PLAYERLIVENESS_CG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_GET_PLAYERLIVENESS_CG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_GET_PLAYERLIVENESS_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_GET_PLAYERLIVENESS_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_ROOM_PLAYERCOUNT_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_ROOM_PLAYERCOUNT_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_ROOM_PLAYERCACHELIST_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_ROOM_PLAYERCACHELIST_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_NEW_COMPETITION_PLAY_GO_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_NEW_COMPETITION_PLAY_GO_GC);
		return 1;
	}

	/// <summary>
	/// Pushes the LINK variant, which is a different member from the getter for
	/// GAME_HALL_LATEST_IMPAWN_ROOM_GC even though the names share a prefix.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_HALL_LATEST_IMPAWN_ROOM_LINK_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_HALL_LATEST_IMPAWN_ROOM_LINK_GC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_UPDATE_PLAYER_GOLD_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_UPDATE_PLAYER_GOLD_GC);
		return 1;
	}

	/// <summary>
	/// Last of the constant getters, and it matches the last RegVar entry. A getter added after it
	/// is reachable from Lua only once a RegVar line in Register points at it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GAME_UPDATE_GOLD_DELTA_GC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)Belralor.Network.EGameMsgId.GAME_UPDATE_GOLD_DELTA_GC);
		return 1;
	}

	/// <summary>
	/// Converts a Lua number into an EGameMsgId value and pushes it as an enum. The number comes
	/// from stack slot 1, and any further arguments are ignored. No range or membership check is
	/// made, so the result may be a value that has no named member in the enum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber returns a double and yields 0 when slot 1 is missing or not convertible to
		// a number. So a call with no argument, or with a non-numeric string, goes on with 0. The
		// int cast truncates toward zero; for example, 3.7 becomes 3 and -2.9 becomes -2.
		int num = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The value is narrowed to an unsigned 16-bit number before it becomes the enum. In the
		// default unchecked context this wraps instead of throwing. For example, 70000 becomes
		// 70000 - 65536 = 4464, and -1 becomes 65535. Two Lua numbers that differ by 65536
		// therefore map to the same enum value.
		Belralor.Network.EGameMsgId eGameMsgId = (Belralor.Network.EGameMsgId)((ushort)num);
		// Pushes through the same System.Enum overload the getters use, so a value from IntToEnum
		// and a value read from a named key share one representation in Lua.
		LuaInterface.ToLua.Push(L, (System.Enum)eGameMsgId);
		// One result, the converted enum value, is reported to Lua. Nothing is pushed or returned
		// to signal an out-of-range or unnamed input.
		return 1;
	}
}
