/*
 * Exposes BetPlayerTotalInfo to Lua through the same ToLua pattern. Register places a
 * zero-argument New, a string conversion and getter/setter pairs for four fields between
 * BeginClass and EndClass. Getters read the object from stack slot 1 and push one value, while
 * setters also read the new value from slot 2 and push nothing. Exceptions become Lua errors,
 * reported as a nil index when slot 1 held no object.
 */
using System;
using LuaInterface;

public class BetPlayerTotalInfoWrap {

	//构造BetPlayerTotalInfo对象
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBetPlayerTotalInfo(IntPtr L) {
		try {
			// Any argument count other than zero, such as New(5), skips construction and raises a
			// Lua error.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0) {
				BetPlayerTotalInfo obj = new BetPlayerTotalInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BetPlayerTotalInfo.New");
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	//动态添加成员到BetPlayerTotalInfo类的二级元表上
	public static void Register(LuaState L) {
		// Registration must stay between BeginClass and EndClass so that each member lands on
		// BetPlayerTotalInfo's table.
		L.BeginClass(typeof(BetPlayerTotalInfo), typeof(System.Object), null);
		L.RegFunction("New", _CreateBetPlayerTotalInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Total", get_Total, set_Total);
		L.RegVar("PlayerNumber", get_PlayerNumber, set_PlayerNumber);
		L.RegVar("SelfBet", get_SelfBet, set_SelfBet);
		L.RegVar("ItemID", get_ItemID, set_ItemID);
		L.EndClass();
	}

	//访问BetPlayerTotalInfo二级元表上的Total成员
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Total(IntPtr L) {
		// If slot 1 is nil, casting null succeeds and reading Total throws with o still null,
		// which selects the nil-index message. Any other failure reports its own message.
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerTotalInfo obj = (BetPlayerTotalInfo)o;
			UInt64 ret = obj.Total;
			// Total, SelfBet and ItemID are UInt64 and use tolua_pushuint64 rather than a Lua
			// number, which as a double would round values above 2^53.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Total on a nil value" : e.Message);
		}
	}

	//访问BetPlayerTotalInfo二级元表上的PlayerNumber成员
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerNumber(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerTotalInfo obj = (BetPlayerTotalInfo)o;
			int ret = obj.PlayerNumber;
			// PlayerNumber is the only int here and is pushed as a plain Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlayerNumber on a nil value" : e.Message);
		}
	}

	//访问BetPlayerTotalInfo二级元表上的SelfBet成员
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SelfBet(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerTotalInfo obj = (BetPlayerTotalInfo)o;
			UInt64 ret = obj.SelfBet;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SelfBet on a nil value" : e.Message);
		}
	}

	//访问BetPlayerTotalInfo二级元表上的ItemID成员
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerTotalInfo obj = (BetPlayerTotalInfo)o;
			UInt64 ret = obj.ItemID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ItemID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Total(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerTotalInfo obj = (BetPlayerTotalInfo)o;			
			// The uint64 check mirrors the getter's push, so a Total read from Lua can be written
			// back unchanged.
			UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.Total = arg0;
			// No value is returned to Lua from an assignment.
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Total on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlayerNumber(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerTotalInfo obj = (BetPlayerTotalInfo)o;			
			// luaL_checknumber rejects non-numbers, and the int cast truncates toward zero, so 7.8
			// becomes 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PlayerNumber = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlayerNumber on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SelfBet(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerTotalInfo obj = (BetPlayerTotalInfo)o;			
			UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.SelfBet = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SelfBet on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerTotalInfo obj = (BetPlayerTotalInfo)o;			
			UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.ItemID = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ItemID on a nil value" : e.Message);
		}
	}
}
