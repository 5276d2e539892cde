/*
 * Binds Belralor.Network.TimeSetting to Lua with a zero-argument New, a __tostring and three
 * read-write fields. The callbacks follow one pattern: the instance at stack index 1, the new
 * value at index 2 for setters, one result for getters and none for setters. The two int fields
 * travel as Lua integers, while the byte field cByoYomiTimes is pushed as a Lua number.
 */
using System;
using LuaInterface;

public class Belralor_Network_TimeSettingWrap {
    public static void Register(LuaState L) {
		L.BeginClass(typeof(Belralor.Network.TimeSetting), typeof(System.Object));
		L.RegFunction("New", _CreateBelralor_Network_TimeSetting);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iByoYomiSecond", get_iByoYomiSecond, set_iByoYomiSecond);
		L.RegVar("iBaseTime", get_iBaseTime, set_iBaseTime);
		L.RegVar("cByoYomiTimes", get_cByoYomiTimes, set_cByoYomiTimes);
		L.EndClass();
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_TimeSetting(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// Only an empty argument list is accepted; any argument makes New raise the "invalid
			// arguments" error.
			if (count == 0)
			{
				Belralor.Network.TimeSetting obj = new Belralor.Network.TimeSetting();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.TimeSetting.New");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iByoYomiSecond(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.TimeSetting obj = (Belralor.Network.TimeSetting)o;
			int ret = obj.iByoYomiSecond;
			// lua_pushinteger keeps the int as a Lua integer instead of widening it to a
			// floating-point number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iByoYomiSecond on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iBaseTime(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.TimeSetting obj = (Belralor.Network.TimeSetting)o;
			int ret = obj.iBaseTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBaseTime on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cByoYomiTimes(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.TimeSetting obj = (Belralor.Network.TimeSetting)o;
			byte ret = obj.cByoYomiTimes;
			// The byte goes through lua_pushnumber, so a stored 3 reads back as the number 3.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cByoYomiTimes on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iByoYomiSecond(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.TimeSetting obj = (Belralor.Network.TimeSetting)o;
			// luaL_checknumber reads a double and the (int) cast drops the fraction toward zero,
			// so 30.5 is stored as 30; a non-number raises an argument error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iByoYomiSecond = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iByoYomiSecond on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iBaseTime(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.TimeSetting obj = (Belralor.Network.TimeSetting)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iBaseTime = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBaseTime on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cByoYomiTimes(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.TimeSetting obj = (Belralor.Network.TimeSetting)o;
			// The byte cast keeps only the integer part, so 2.7 becomes 2.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cByoYomiTimes = arg0;
			return 0;
		}
		catch(Exception e) {
			// A nil instance at index 1 gives the field-specific message; any other exception
			// keeps its own message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cByoYomiTimes on a nil value" : e.Message);
		}
	}
}
