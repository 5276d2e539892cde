/*
 * Exposes Belralor.Network.SysTimeData to Lua scripts as a class with a zero-argument New, a
 * __tostring and eight read-write number fields. Register builds the class table, and each field
 * is bound to a getter/setter pair of static callbacks. Lua calls each callback with the instance
 * at stack index 1 and, for setters, the new value at index 2. Getters push one number and return
 * 1; setters store the value and return 0. Any exception becomes a Lua error, with a
 * field-specific nil message when no instance could be read.
 */
using System;
using LuaInterface;

public class Belralor_Network_SysTimeDataWrap {
    /// <summary>
    /// Every RegFunction and RegVar between BeginClass and EndClass attaches to the SysTimeData
    /// class table, so they must stay inside that pair. System.Object is named as the parent class.
    /// This must run on the LuaState before any script touches the type.
    /// </summary>
    public static void Register(LuaState L) {
		L.BeginClass(typeof(Belralor.Network.SysTimeData), typeof(System.Object));
		L.RegFunction("New", _CreateBelralor_Network_SysTimeData);
		// tostring() on an instance is routed through ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Year", get_Year, set_Year);
		L.RegVar("Month", get_Month, set_Month);
		L.RegVar("DayOfWeek", get_DayOfWeek, set_DayOfWeek);
		L.RegVar("Day", get_Day, set_Day);
		L.RegVar("Hour", get_Hour, set_Hour);
		L.RegVar("Minute", get_Minute, set_Minute);
		L.RegVar("Second", get_Second, set_Second);
		L.RegVar("Milliseconds", get_Milliseconds, set_Milliseconds);
		L.EndClass();
	}
	
	/// <summary>
	/// The attribute lets Lua call this static method back from native code under ahead-of-time
	/// compilation; the int it returns is the number of values left on the Lua stack as results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_SysTimeData(IntPtr L) {
		try {
			// lua_gettop gives the number of arguments Lua passed. Only a count of 0 is accepted,
			// so New() builds an instance while New(2024) raises the "invalid arguments" error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.SysTimeData obj = new Belralor.Network.SysTimeData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.SysTimeData.New");
			}
		}
		catch(Exception e) {
			// An exception from the constructor or the push is turned into a Lua error rather than
			// escaping into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Year(IntPtr L) {
		// o is declared outside the try so the catch can tell whether the failure happened before
		// an instance was obtained.
		object o = null;
		try {
			// Index 1 holds the instance being indexed; if it is nil, o stays null and the catch
			// reports the nil-specific message.
			o = ToLua.ToObject(L, 1);
			// A non-null value of another type fails this cast, and the catch then reports the
			// exception's own message because o is not null.
			Belralor.Network.SysTimeData obj = (Belralor.Network.SysTimeData)o;
			ushort ret = obj.Year;
			// The ushort is widened to a Lua number, so a stored 2024 reads back in Lua as 2024.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			// For example, reading Year through a nil value gives "attempt to index Year on a nil
			// value"; any other failure keeps e.Message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Year on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Month(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SysTimeData obj = (Belralor.Network.SysTimeData)o;
			ushort ret = obj.Month;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Month on a nil value" : e.Message);
		}
	}
	
	/// <summary>
	/// This follows the same read, cast and push steps as get_Year; only the field and the message
	/// text differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DayOfWeek(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SysTimeData obj = (Belralor.Network.SysTimeData)o;
			ushort ret = obj.DayOfWeek;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DayOfWeek on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Day(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SysTimeData obj = (Belralor.Network.SysTimeData)o;
			ushort ret = obj.Day;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Day on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hour(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SysTimeData obj = (Belralor.Network.SysTimeData)o;
			ushort ret = obj.Hour;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Hour on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Minute(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SysTimeData obj = (Belralor.Network.SysTimeData)o;
			ushort ret = obj.Minute;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Minute on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Second(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SysTimeData obj = (Belralor.Network.SysTimeData)o;
			ushort ret = obj.Second;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Second on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Milliseconds(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SysTimeData obj = (Belralor.Network.SysTimeData)o;
			// Milliseconds is a ushort like the other fields, so it is pushed as a plain Lua
			// number as well.
			ushort ret = obj.Milliseconds;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Milliseconds on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Year(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SysTimeData obj = (Belralor.Network.SysTimeData)o;
			// luaL_checknumber raises a Lua argument error when index 2 is not a number. The
			// ushort cast drops any fraction toward zero, so assigning 2024.9 stores 2024.
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.Year = arg0;
			// The assignment leaves nothing on the stack, hence 0 results.
			return 0;
		}
		catch(Exception e) {
			// The message rule matches the getter: a nil instance names the field, and other
			// failures keep e.Message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Year on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Month(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SysTimeData obj = (Belralor.Network.SysTimeData)o;
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.Month = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Month on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DayOfWeek(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SysTimeData obj = (Belralor.Network.SysTimeData)o;
			// DayOfWeek goes through the same number check and ushort truncation, so 3.6 is stored
			// as 3.
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.DayOfWeek = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DayOfWeek on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Day(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SysTimeData obj = (Belralor.Network.SysTimeData)o;
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.Day = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Day on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Hour(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SysTimeData obj = (Belralor.Network.SysTimeData)o;
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.Hour = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Hour on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Minute(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SysTimeData obj = (Belralor.Network.SysTimeData)o;
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.Minute = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Minute on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Second(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SysTimeData obj = (Belralor.Network.SysTimeData)o;
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.Second = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Second on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Milliseconds(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SysTimeData obj = (Belralor.Network.SysTimeData)o;
			// Milliseconds follows the same conversion: 999.99 is stored as 999.
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.Milliseconds = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Milliseconds on a nil value" : e.Message);
		}
	}
}
