/*
 * Exposes Belralor.Network.BaseSetting to Lua scripts through ToLua, so that scripts can create
 * the object and read or write nine of its fields. Register must run against a LuaState before any
 * script touches the type; it ties each Lua-visible name to one of the private callbacks below.
 * Each callback takes the target object from Lua stack slot 1 and, for setters, the new value from
 * slot 2. It returns how many values it left on the stack, and any .NET exception is turned into a
 * Lua error instead of crossing back into native code.
 */
using LuaInterface;
using System;

/// <summary>
/// Stateless holder of static binding callbacks. Nothing here caches a BaseSetting; every call
/// re-reads the instance from the Lua stack.
/// </summary>
public class Belralor_Network_BaseSettingWrap
{
	/// <summary>
	/// Everything registered between BeginClass and EndClass is attached to the same Lua class
	/// table. Adding a field means adding a matching RegVar here plus a getter and setter pair
	/// below.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Registering object as the base type means the Lua class inherits no exposed members from
		// a more specific parent.
		L.BeginClass(typeof(Belralor.Network.BaseSetting), typeof(object));
		L.RegFunction("New", _CreateBelralor_Network_BaseSetting);
		// __tostring makes Lua's tostring on an instance go through ToLua's generic .NET ToString
		// conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter and a setter, so Lua field reads and assignments on an instance
		// route to the callbacks below.
		L.RegVar("cWhiteOrBlack", get_cWhiteOrBlack, set_cWhiteOrBlack);
		L.RegVar("cCanUndo", get_cCanUndo, set_cCanUndo);
		L.RegVar("cUseEstimate", get_cUseEstimate, set_cUseEstimate);
		L.RegVar("fKomi", get_fKomi, set_fKomi);
		L.RegVar("cPlaceHand", get_cPlaceHand, set_cPlaceHand);
		L.RegVar("cPlayGoRule", get_cPlayGoRule, set_cPlayGoRule);
		L.RegVar("cRenJuForbidden", get_cRenJuForbidden, set_cRenJuForbidden);
		L.RegVar("cRenJuShowForbidden", get_cRenJuShowForbidden, set_cRenJuShowForbidden);
		L.RegVar("iGoPlayerCount", get_iGoPlayerCount, set_iGoPlayerCount);
		// Closing the class here is required before another class can be opened on the same
		// LuaState.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback on AOT
	/// platforms, where only marked methods can be called back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_BaseSetting(IntPtr L)
	{
		try
		{
			// The constructor accepts only a call with no arguments; New(x) with any argument
			// falls through to the error below.
			if (LuaDLL.lua_gettop(L) == 0)
			{
				Belralor.Network.BaseSetting o = new Belralor.Network.BaseSetting();
				ToLua.PushObject(L, o);
				return 1;
			}
			// luaL_throw raises a Lua error, so the returned value is only there to satisfy the
			// signature.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.BaseSetting.New");
		}
		catch (Exception e)
		{
			// Exceptions from the constructor become Lua errors carrying the exception text.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// All nine getters follow one shape: read slot 1, cast, push one value, and return 1 as the
	/// number of results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cWhiteOrBlack(IntPtr L)
	{
		// obj is declared outside the try so the catch can tell whether the failure happened
		// before or after an instance was obtained.
		object obj = null;
		try
		{
			// A nil in slot 1, for example when a script calls the getter without an instance,
			// leaves obj null.
			obj = ToLua.ToObject(L, 1);
			// A slot holding some other type makes this cast throw InvalidCastException, and that
			// exception's own message is reported.
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			byte cWhiteOrBlack = baseSetting.cWhiteOrBlack;
			// The byte is widened to a Lua number, so a stored 2 reads back in Lua as 2.
			LuaDLL.lua_pushnumber(L, cWhiteOrBlack);
			return 1;
		}
		catch (Exception e)
		{
			// When obj is still null, the error reads as a Lua-style nil index message instead of
			// a .NET exception text.
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cWhiteOrBlack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cCanUndo(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			bool cCanUndo = baseSetting.cCanUndo;
			// Boolean fields map to Lua true and false, not to 0 and 1.
			LuaDLL.lua_pushboolean(L, cCanUndo);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cCanUndo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cUseEstimate(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			bool cUseEstimate = baseSetting.cUseEstimate;
			LuaDLL.lua_pushboolean(L, cUseEstimate);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cUseEstimate on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fKomi(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			float fKomi = baseSetting.fKomi;
			// The float is widened to a double for Lua, so a value like 6.5 comes back exactly,
			// while values with no exact float form show float rounding.
			LuaDLL.lua_pushnumber(L, fKomi);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index fKomi on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cPlaceHand(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			byte cPlaceHand = baseSetting.cPlaceHand;
			LuaDLL.lua_pushnumber(L, cPlaceHand);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cPlaceHand on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cPlayGoRule(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			byte cPlayGoRule = baseSetting.cPlayGoRule;
			LuaDLL.lua_pushnumber(L, cPlayGoRule);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cPlayGoRule on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cRenJuForbidden(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			byte cRenJuForbidden = baseSetting.cRenJuForbidden;
			LuaDLL.lua_pushnumber(L, cRenJuForbidden);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cRenJuForbidden on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cRenJuShowForbidden(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			byte cRenJuShowForbidden = baseSetting.cRenJuShowForbidden;
			LuaDLL.lua_pushnumber(L, cRenJuShowForbidden);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cRenJuShowForbidden on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iGoPlayerCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			int iGoPlayerCount = baseSetting.iGoPlayerCount;
			// This is the only int field, so it is pushed as a Lua integer rather than through
			// lua_pushnumber.
			LuaDLL.lua_pushinteger(L, iGoPlayerCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index iGoPlayerCount on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setters share one shape: read the instance from slot 1 and the value from slot 2, assign the
	/// field, and return 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cWhiteOrBlack(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			// luaL_checknumber raises a Lua error if slot 2 is not a number; in-range fractional
			// input is truncated, so 2.7 is stored as 2.
			byte b2 = baseSetting.cWhiteOrBlack = (byte)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cWhiteOrBlack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cCanUndo(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			// luaL_checkboolean rejects non-boolean values, so scripts cannot pass 0 or 1 here.
			bool flag2 = baseSetting.cCanUndo = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cCanUndo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cUseEstimate(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			bool flag2 = baseSetting.cUseEstimate = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cUseEstimate on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fKomi(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			// The double from Lua is narrowed to float, so precision beyond a float's range of
			// digits is lost on assignment.
			float b2 = baseSetting.fKomi = (float)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index fKomi on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cPlaceHand(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			byte b2 = baseSetting.cPlaceHand = (byte)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cPlaceHand on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cPlayGoRule(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			byte b2 = baseSetting.cPlayGoRule = (byte)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cPlayGoRule on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cRenJuForbidden(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			byte b2 = baseSetting.cRenJuForbidden = (byte)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cRenJuForbidden on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cRenJuShowForbidden(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			byte b2 = baseSetting.cRenJuShowForbidden = (byte)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index cRenJuShowForbidden on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iGoPlayerCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Belralor.Network.BaseSetting baseSetting = (Belralor.Network.BaseSetting)obj;
			// The number is truncated toward zero on conversion, so 3.9 stores 3 and -1.5 stores
			// -1.
			int iGoPlayerCount = baseSetting.iGoPlayerCount = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			// As in every accessor, a nil instance yields the nil index message, and any other
			// failure reports the exception's own text.
			return LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index iGoPlayerCount on a nil value" : e.Message);
		}
	}
}
