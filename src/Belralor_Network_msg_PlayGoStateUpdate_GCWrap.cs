/*
 * Exposes msg_PlayGoStateUpdate_GC to Lua in the same pattern. Register binds it under MessageBase
 * with a no-argument New, a string conversion, and read/write access to iRoomID and cPlayGoState.
 * Getters take the message at stack index 1 and push one value. Setters take the new value at
 * index 2 and push nothing, so they return 0. Failures inside any callback become Lua errors
 * through toluaL_exception.
 */
using System; using System.Collections.Generic; using LuaInterface; public class Belralor_Network_msg_PlayGoStateUpdate_GCWrap {
	public static void Register(LuaState L) {
		L.BeginClass(typeof(Belralor.Network.msg_PlayGoStateUpdate_GC), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", _CreateBelralor_Network_msg_PlayGoStateUpdate_GC);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("cPlayGoState", get_cPlayGoState, set_cPlayGoState);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_msg_PlayGoStateUpdate_GC(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 0) {
				Belralor.Network.msg_PlayGoStateUpdate_GC obj = new Belralor.Network.msg_PlayGoStateUpdate_GC();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else {
				// Only an empty argument list builds a message; New(1) reaches this branch and
				// raises a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.msg_PlayGoStateUpdate_GC.New");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iRoomID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_PlayGoStateUpdate_GC obj = (Belralor.Network.msg_PlayGoStateUpdate_GC)o;
			int ret = obj.iRoomID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cPlayGoState(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_PlayGoStateUpdate_GC obj = (Belralor.Network.msg_PlayGoStateUpdate_GC)o;
			byte ret = obj.cPlayGoState;
			// The byte field goes out through lua_pushnumber, while iRoomID uses lua_pushinteger;
			// Lua receives a plain number in both cases.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cPlayGoState on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iRoomID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_PlayGoStateUpdate_GC obj = (Belralor.Network.msg_PlayGoStateUpdate_GC)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cPlayGoState(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_PlayGoStateUpdate_GC obj = (Belralor.Network.msg_PlayGoStateUpdate_GC)o;
			// The checked number is cast straight to byte with its fraction dropped, so 3.8 stores
			// 3.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cPlayGoState = arg0;
			return 0;
		}
		catch(Exception e) {
			// As in the other accessors, a nil self yields the index-on-nil message, and any other
			// failure passes its exception message through.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cPlayGoState on a nil value" : e.Message);
		}
	}
}
