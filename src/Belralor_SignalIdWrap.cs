/*
 * Publishes the SignalId enumeration to Lua as a table of read-only named constants plus an
 * IntToEnum converter. Register opens an enum scope, binds each constant to a getter with no
 * setter, adds IntToEnum, then closes the scope. Each getter pushes its fixed enum value and
 * returns 1. IntToEnum goes the other way and turns a raw number from Lua into a SignalId.
 */
using System; using LuaInterface; public class Belralor_SignalIdWrap {
	public static void Register(LuaState L) {
		// Every RegVar and RegFunction between here and EndEnum attaches to the SignalId table, so
		// a new constant must be registered inside this bracket.
		L.BeginEnum(typeof(Belralor.SignalId));
		// Passing null as the setter makes each name read-only from Lua. Lua looks members up by
		// this string, so it has to stay paired with the getter that pushes the matching constant.
		L.RegVar("NetworkState_EnterConnected", get_NetworkState_EnterConnected, null);
		// Registration order does not set any values. Each getter pushes the member by name, so
		// the number Lua sees is whatever the SignalId declaration assigns.
		L.RegVar("Update_StateChange", get_Update_StateChange, null);
		// Names are registered exactly as the enum spells them, including Update_ProgresssChange
		// and FristExtract below. Lua scripts must use the same spelling to find them.
		L.RegVar("Update_ProgresssChange", get_Update_ProgresssChange, null);
		L.RegVar("SDK_IniFailed", get_SDK_IniFailed, null);
		L.RegVar("Login_ForceLogin", get_Login_ForceLogin, null);
		L.RegVar("Login_Success", get_Login_Success, null);
		L.RegVar("Login_Logout", get_Login_Logout, null);
		L.RegVar("Login_MessageSuccess", get_Login_MessageSuccess, null);
		L.RegVar("RoomStateChange", get_RoomStateChange, null);
		L.RegVar("RoomAdd", get_RoomAdd, null);
		L.RegVar("RoomDel", get_RoomDel, null);
		L.RegVar("RoomUpdate", get_RoomUpdate, null);
		L.RegVar("LivingRoomUpdate", get_LivingRoomUpdate, null);
		L.RegVar("LiveLazi", get_LiveLazi, null);
		L.RegVar("GameFinish", get_GameFinish, null);
		L.RegVar("LeaveRoom", get_LeaveRoom, null);
		L.RegVar("Impawn37Stat", get_Impawn37Stat, null);
		L.RegVar("Chat_ReceiveChat", get_Chat_ReceiveChat, null);
		L.RegVar("Item_Update", get_Item_Update, null);
		L.RegVar("Money_Update", get_Money_Update, null);
		L.RegVar("Bet_Money_Update", get_Bet_Money_Update, null);
		L.RegVar("Gold_Update", get_Gold_Update, null);
		L.RegVar("Liveness_Update", get_Liveness_Update, null);
		L.RegVar("ShoppingCar_Update", get_ShoppingCar_Update, null);
		L.RegVar("BuyFail_Update", get_BuyFail_Update, null);
		L.RegVar("Shop_Update", get_Shop_Update, null);
		L.RegVar("PlayerState_Update", get_PlayerState_Update, null);
		L.RegVar("ItemCount_Update", get_ItemCount_Update, null);
		L.RegVar("EMail_Update", get_EMail_Update, null);
		L.RegVar("Bet_Update", get_Bet_Update, null);
		L.RegVar("Close_Bet", get_Close_Bet, null);
		L.RegVar("Impawn_Update", get_Impawn_Update, null);
		L.RegVar("Pay_Update", get_Pay_Update, null);
		L.RegVar("Btn_Return", get_Btn_Return, null);
		L.RegVar("FristExtract", get_FristExtract, null);
		L.RegVar("Test", get_Test, null);
		// IntToEnum is registered as a function, not a variable, so Lua calls it as
		// SignalId.IntToEnum(n) instead of reading it as a field.
		L.RegFunction("IntToEnum", IntToEnum);
		// EndEnum closes the scope opened by BeginEnum, so any further SignalId registrations
		// belong above this line.
		L.EndEnum();
	}

	/// <summary>
	/// All getters share one shape: they read no arguments from the stack, push one constant and
	/// return 1 as the count of results. Adding an enum member needs both a getter like this one
	/// and a RegVar line in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NetworkState_EnterConnected(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.NetworkState_EnterConnected);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Update_StateChange(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Update_StateChange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Update_ProgresssChange(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Update_ProgresssChange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SDK_IniFailed(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.SDK_IniFailed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Login_ForceLogin(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Login_ForceLogin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Login_Success(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Login_Success);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Login_Logout(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Login_Logout);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Login_MessageSuccess(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Login_MessageSuccess);
		return 1;
	}

	/// <summary>
	/// Like the login getters above, this one ignores anything Lua passes in. Calling it with extra
	/// arguments still pushes the same constant.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoomStateChange(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.RoomStateChange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoomAdd(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.RoomAdd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoomDel(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.RoomDel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoomUpdate(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.RoomUpdate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LivingRoomUpdate(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.LivingRoomUpdate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LiveLazi(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.LiveLazi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameFinish(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.GameFinish);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeaveRoom(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.LeaveRoom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Impawn37Stat(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Impawn37Stat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Chat_ReceiveChat(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Chat_ReceiveChat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item_Update(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Item_Update);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Money_Update(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Money_Update);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Bet_Money_Update(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Bet_Money_Update);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Gold_Update(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Gold_Update);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Liveness_Update(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Liveness_Update);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShoppingCar_Update(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.ShoppingCar_Update);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BuyFail_Update(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.BuyFail_Update);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_Update(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Shop_Update);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerState_Update(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.PlayerState_Update);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemCount_Update(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.ItemCount_Update);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EMail_Update(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.EMail_Update);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Bet_Update(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Bet_Update);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Close_Bet(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Close_Bet);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Impawn_Update(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Impawn_Update);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Pay_Update(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Pay_Update);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Btn_Return(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Btn_Return);
		return 1;
	}

	/// <summary>
	/// The getter name, the registered string and the enum member all use this spelling. Renaming
	/// one without the others breaks the lookup from Lua or the build.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FristExtract(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.FristExtract);
		return 1;
	}

	/// <summary>
	/// This getter is the last member bound in Register. It follows the same push-and-return-1
	/// pattern as the rest.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Test(IntPtr L) {
		ToLua.Push(L, Belralor.SignalId.Test);
		return 1;
	}

	/// <summary>
	/// Converts a Lua number to a SignalId without checking it against the declared members. C#
	/// allows any int in an enum cast, so IntToEnum(999) returns a SignalId even when no name above
	/// has that value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L) {
		// lua_tonumber yields 0 for a value that is neither a number nor a numeric string, and the
		// int cast drops any fraction. So IntToEnum(4.7) gives the member whose value is 4, and
		// IntToEnum("x") gives value 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Belralor.SignalId o = (Belralor.SignalId)arg0;
		// The converted value goes out through the same ToLua.Push overload the named getters use,
		// and the 1 returned counts that single result.
		ToLua.Push(L, o);
		return 1;
	}
}
