/*
 * Exposes the msg_Impawn_CG message to Lua through ToLua, registering it under MessageBase with a
 * zero-argument constructor, string conversion and a getter/setter pair per field. Getters and
 * setters share one shape: take the message from stack slot 1, cast it, then push the field or
 * store the value from slot 2. The three ulong fields go through tolua's uint64 push and check
 * calls, while the int and byte fields use plain Lua numbers. Exceptions are converted into Lua
 * errors.
 */
using System;
using LuaInterface;

public class Belralor_Network_msg_Impawn_CGWrap {
	public Belralor_Network_msg_Impawn_CGWrap() {}

	public static void Register(LuaState L) {
		// All registrations must fall between BeginClass and EndClass to attach to msg_Impawn_CG
		// and its MessageBase parent.
		L.BeginClass(typeof(Belralor.Network.msg_Impawn_CG), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", new LuaCSFunction(_CreateBelralor_Network_msg_Impawn_CG));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("iPlayerID", new LuaCSFunction(get_iPlayerID), new LuaCSFunction(set_iPlayerID));
		L.RegVar("iRoomID", new LuaCSFunction(get_iRoomID), new LuaCSFunction(set_iRoomID));
		L.RegVar("cIsBlack", new LuaCSFunction(get_cIsBlack), new LuaCSFunction(set_cIsBlack));
		// Money and ItemID, like iPlayerID, are ulong fields and therefore appear in Lua through
		// the uint64 callbacks rather than as plain numbers.
		L.RegVar("Money", new LuaCSFunction(get_Money), new LuaCSFunction(set_Money));
		L.RegVar("cSectionID", new LuaCSFunction(get_cSectionID), new LuaCSFunction(set_cSectionID));
		L.RegVar("ItemID", new LuaCSFunction(get_ItemID), new LuaCSFunction(set_ItemID));
		L.EndClass();
	}

	/// <summary>
	/// Native-callable marker for ahead-of-time builds, shared by every callback below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_msg_Impawn_CG(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// Only a call without arguments builds a message; New() works, while New(1) raises the
			// invalid-arguments error.
			if (count == 0) {
				Belralor.Network.msg_Impawn_CG obj = new Belralor.Network.msg_Impawn_CG();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.msg_Impawn_CG.New");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iPlayerID(IntPtr L) {
		object o = null;

		try {
			// The receiver comes from slot 1, as for any Lua field read on an object.
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_CG obj = (Belralor.Network.msg_Impawn_CG)o;
			ulong ret = obj.iPlayerID;
			// A Lua number is a double and holds integers exactly only up to 2^53, so the 64-bit
			// value is pushed through tolua's uint64 form to keep every bit.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e) {
			// A nil receiver leaves o null and yields the nil-index message; a receiver of the
			// wrong type reports the cast exception's text instead.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iRoomID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_CG obj = (Belralor.Network.msg_Impawn_CG)o;
			int ret = obj.iRoomID;
			// int values fit Lua's integer push directly.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cIsBlack(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_CG obj = (Belralor.Network.msg_Impawn_CG)o;
			byte ret = obj.cIsBlack;
			// Byte fields are widened to Lua numbers, giving values 0 to 255.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Money(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_CG obj = (Belralor.Network.msg_Impawn_CG)o;
			ulong ret = obj.Money;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Money on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cSectionID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_CG obj = (Belralor.Network.msg_Impawn_CG)o;
			byte ret = obj.cSectionID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_CG obj = (Belralor.Network.msg_Impawn_CG)o;
			ulong ret = obj.ItemID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ItemID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iPlayerID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_CG obj = (Belralor.Network.msg_Impawn_CG)o;
			// tolua_checkuint64 reads slot 2 as a 64-bit unsigned value and raises a Lua error
			// when it cannot, so no double rounding occurs on the way in.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iPlayerID = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iRoomID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_CG obj = (Belralor.Network.msg_Impawn_CG)o;
			// The cast drops any fraction, so assigning 42.9 stores room 42.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cIsBlack(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_CG obj = (Belralor.Network.msg_Impawn_CG)o;
			// Truncation applies, and the 0 to 255 range is not checked before the cast.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cIsBlack = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Money(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_CG obj = (Belralor.Network.msg_Impawn_CG)o;
			// Read with the same uint64 check as iPlayerID, so large amounts keep full precision.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.Money = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Money on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cSectionID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_CG obj = (Belralor.Network.msg_Impawn_CG)o;
			// Same truncating byte cast as cIsBlack, so 3.5 stores 3.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cSectionID = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_CG obj = (Belralor.Network.msg_Impawn_CG)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			// The item identifier also goes through the uint64 check, matching its uint64 getter.
			obj.ItemID = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ItemID on a nil value" : e.Message);
		}
	}
}
