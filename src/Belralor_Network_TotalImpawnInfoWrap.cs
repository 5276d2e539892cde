/*
 * Exposes Belralor.Network.TotalImpawnInfo to Lua as a class with a zero-argument New, a
 * __tostring and two int fields, WinCount and LossCount. Each field has a getter that pushes a Lua
 * integer and a setter that reads a number from stack index 2. Errors in any callback become Lua
 * errors, naming the field when the instance at index 1 is nil.
 */
using System;
using LuaInterface;

public class Belralor_Network_TotalImpawnInfoWrap {
    public static void Register(LuaState L) {
		L.BeginClass(typeof(Belralor.Network.TotalImpawnInfo), typeof(System.Object));
		L.RegFunction("New", _CreateBelralor_Network_TotalImpawnInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("WinCount", get_WinCount, set_WinCount);
		L.RegVar("LossCount", get_LossCount, set_LossCount);
		L.EndClass();
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_TotalImpawnInfo(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// New called with any argument, for example New(1), raises the luaL_throw message
			// instead of building an instance.
			if (count == 0)
			{
				Belralor.Network.TotalImpawnInfo obj = new Belralor.Network.TotalImpawnInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.TotalImpawnInfo.New");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WinCount(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.TotalImpawnInfo obj = (Belralor.Network.TotalImpawnInfo)o;
			int ret = obj.WinCount;
			// The int is pushed as a Lua integer, and set_WinCount converts a number back with
			// (int).
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WinCount on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LossCount(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.TotalImpawnInfo obj = (Belralor.Network.TotalImpawnInfo)o;
			int ret = obj.LossCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LossCount on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WinCount(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.TotalImpawnInfo obj = (Belralor.Network.TotalImpawnInfo)o;
			// The (int) cast truncates toward zero, so -1.5 is stored as -1 and 7.9 as 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.WinCount = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WinCount on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LossCount(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.TotalImpawnInfo obj = (Belralor.Network.TotalImpawnInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LossCount = arg0;
			return 0;
		}
		catch(Exception e) {
			// The same nil rule applies here: a nil instance names LossCount in the message, and
			// any other failure keeps e.Message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LossCount on a nil value" : e.Message);
		}
	}
}
