/*
 * Exposes BetPlayerInfo to Lua through ToLua. Register opens a class table for the type, then
 * attaches a zero-argument constructor, a string conversion and a getter/setter pair for each of
 * eight fields, then closes it. Each callback is a static native-callable function that reads the
 * target object from Lua stack slot 1, and setters also read the new value from slot 2. Getters
 * return 1 to tell Lua one value was pushed, and setters return 0. A .NET exception in any
 * callback is caught and turned into a Lua error, with a nil-index message when slot 1 held no
 * object.
 */
using System;
using LuaInterface;

public class BetPlayerInfoWrap {

	//构造BetPlayerInfo对象
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBetPlayerInfo(IntPtr L) {
		try {
			// lua_gettop gives the number of arguments Lua passed. Only New() with none builds an
			// object, so BetPlayerInfo.New(x) falls through to luaL_throw and raises a Lua error.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0) {
				BetPlayerInfo obj = new BetPlayerInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BetPlayerInfo.New");
		}
		catch(Exception e) {
			// Exceptions from construction become Lua errors instead of unwinding through the
			// native Lua call.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	//动态添加成员到BetPlayerInfo类的二级元表上
	public static void Register(LuaState L) {
		// BeginClass and EndClass bracket the registration, so every RegFunction and RegVar call
		// between them attaches to BetPlayerInfo, and they must stay in that order; System.Object
		// is given as the base type.
		L.BeginClass(typeof(BetPlayerInfo), typeof(System.Object), null);
		L.RegFunction("New", _CreateBetPlayerInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua-visible field name with its getter and setter, so obj.iPlayerNum
		// reads the C# field and obj.iPlayerNum = n writes it.
		L.RegVar("iPlayerNum", get_iPlayerNum, set_iPlayerNum);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("cSectionID", get_cSectionID, set_cSectionID);
		L.RegVar("cIsBlack", get_cIsBlack, set_cIsBlack);
		L.RegVar("cImpawnNo", get_cImpawnNo, set_cImpawnNo);
		L.RegVar("szPlayerName", get_szPlayerName, set_szPlayerName);
		L.RegVar("Money", get_Money, set_Money);
		L.RegVar("ItemID", get_ItemID, set_ItemID);
		L.EndClass();
	}

	//访问BetPlayerInfo二级元表上的iPlayerNum成员
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iPlayerNum(IntPtr L) {
		// o is declared outside try so the catch can tell a nil first argument from other
		// failures. If slot 1 is nil, casting null succeeds and reading the field throws with o
		// still null, giving 'attempt to index iPlayerNum on a nil value'. A wrong object type
		// instead fails the cast with o set, and the exception's own message is used; every getter
		// and setter below follows this pattern.
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerInfo obj = (BetPlayerInfo)o;
			int ret = obj.iPlayerNum;
			LuaDLL.lua_pushinteger(L, ret);
			// Returning 1 tells Lua that one result sits on the stack.
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerNum on a nil value" : e.Message);
		}
	}

	//访问BetPlayerInfo二级元表上的iRoomID成员
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iRoomID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerInfo obj = (BetPlayerInfo)o;
			int ret = obj.iRoomID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	//访问BetPlayerInfo二级元表上的cSectionID成员
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cSectionID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerInfo obj = (BetPlayerInfo)o;
			byte ret = obj.cSectionID;
			// The byte is pushed as a Lua number, so Lua sees a plain number from 0 to 255.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
		}
	}

	//访问BetPlayerInfo二级元表上的cIsBlack成员
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cIsBlack(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerInfo obj = (BetPlayerInfo)o;
			byte ret = obj.cIsBlack;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}

	//访问BetPlayerInfo二级元表上的cImpawnNo成员
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cImpawnNo(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerInfo obj = (BetPlayerInfo)o;
			byte ret = obj.cImpawnNo;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cImpawnNo on a nil value" : e.Message);
		}
	}

	//访问BetPlayerInfo二级元表上的szPlayerName成员
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_szPlayerName(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerInfo obj = (BetPlayerInfo)o;
			string ret = obj.szPlayerName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szPlayerName on a nil value" : e.Message);
		}
	}

	//访问BetPlayerInfo二级元表上的Money成员
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Money(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerInfo obj = (BetPlayerInfo)o;
			UInt64 ret = obj.Money;
			// UInt64 goes through tolua_pushuint64 instead of a Lua number, since a double cannot
			// hold every 64-bit value exactly, for example 2^53 + 1.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Money on a nil value" : e.Message);
		}
	}

	//访问BetPlayerInfo二级元表上的ItemID成员
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerInfo obj = (BetPlayerInfo)o;
			UInt64 ret = obj.ItemID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ItemID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iPlayerNum(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerInfo obj = (BetPlayerInfo)o;			
			// Slot 2 holds the assigned value. luaL_checknumber raises an error if it is not a
			// number, and the cast to int drops any fraction, so 3.9 stores 3 and -3.9 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iPlayerNum = arg0;
			// Returning 0 pushes nothing back, as an assignment yields no value.
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iRoomID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerInfo obj = (BetPlayerInfo)o;			
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cSectionID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerInfo obj = (BetPlayerInfo)o;			
			// Same pattern narrowed to byte: assigning 2.5 stores 2.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cSectionID = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cIsBlack(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerInfo obj = (BetPlayerInfo)o;			
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cIsBlack = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cImpawnNo(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerInfo obj = (BetPlayerInfo)o;			
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cImpawnNo = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cImpawnNo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_szPlayerName(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerInfo obj = (BetPlayerInfo)o;			
			string arg0 = ToLua.CheckString(L, 2);
			obj.szPlayerName = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szPlayerName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Money(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerInfo obj = (BetPlayerInfo)o;			
			// tolua_checkuint64 reads slot 2 as an unsigned 64-bit value, matching the getter's
			// tolua_pushuint64 so Money round-trips without passing through a double.
			UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.Money = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Money on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BetPlayerInfo obj = (BetPlayerInfo)o;			
			UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.ItemID = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ItemID on a nil value" : e.Message);
		}
	}
}
