/*
 * Exposes Belralor.Network.SLiveBroadcastInfo to Lua scripts as a class with a no-argument
 * constructor, a string conversion and seventeen read-write fields. Register must run once against
 * a LuaState; it opens the class, binds each Lua name to a static callback in this class, and then
 * closes it. Every callback receives only the raw Lua state pointer and reads its arguments from
 * the Lua stack: the instance at index 1, and the new value at index 2 for setters. Each callback
 * returns how many results it left on the stack. Managed exceptions are caught inside each
 * callback and turned into Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Belralor_Network_SLiveBroadcastInfoWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so any new member has to be added between
	/// those two calls.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.SLiveBroadcastInfo), typeof(System.Object), null);
		// Lua code creates an instance with New(), which is routed to
		// _CreateBelralor_Network_SLiveBroadcastInfo and accepts no arguments.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap._CreateBelralor_Network_SLiveBroadcastInfo));
		// __tostring lets Lua's tostring() and print() show the object through the library's
		// shared conversion instead of a per-type one.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter under the field's own name, so obj.stLBTime
		// reads the field and obj.stLBTime = v writes it; the same pattern repeats for every field
		// through cLiveType.
		L.RegVar("stLBTime", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.get_stLBTime), new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.set_stLBTime));
		L.RegVar("szLBName", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.get_szLBName), new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.set_szLBName));
		L.RegVar("szExponent", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.get_szExponent), new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.set_szExponent));
		L.RegVar("szWhitePlayer", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.get_szWhitePlayer), new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.set_szWhitePlayer));
		L.RegVar("szBlackPlayer", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.get_szBlackPlayer), new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.set_szBlackPlayer));
		L.RegVar("cWhiteGoLevel", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.get_cWhiteGoLevel), new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.set_cWhiteGoLevel));
		L.RegVar("cBlackGoLevel", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.get_cBlackGoLevel), new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.set_cBlackGoLevel));
		L.RegVar("timeSetting", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.get_timeSetting), new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.set_timeSetting));
		L.RegVar("cPlaceHand", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.get_cPlaceHand), new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.set_cPlaceHand));
		L.RegVar("fKomi", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.get_fKomi), new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.set_fKomi));
		L.RegVar("cReserveRoom", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.get_cReserveRoom), new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.set_cReserveRoom));
		L.RegVar("audio", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.get_audio), new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.set_audio));
		L.RegVar("iWhiteImpawnLimit", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.get_iWhiteImpawnLimit), new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.set_iWhiteImpawnLimit));
		L.RegVar("iBlackImpawnLimit", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.get_iBlackImpawnLimit), new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.set_iBlackImpawnLimit));
		L.RegVar("uAutoBeatTime", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.get_uAutoBeatTime), new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.set_uAutoBeatTime));
		L.RegVar("szURL", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.get_szURL), new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.set_szURL));
		L.RegVar("cLiveType", new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.get_cLiveType), new LuaInterface.LuaCSFunction(Belralor_Network_SLiveBroadcastInfoWrap.set_cLiveType));
		// Closes the class opened by BeginClass; registrations after this line do not belong to
		// it.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback so the Lua runtime can invoke it on
	/// ahead-of-time platforms; every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBelralor_Network_SLiveBroadcastInfo(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed: New() gives 0 and New(x) gives
			// 1.
			int count = LuaDLL.lua_gettop(L);

			// Only the empty call is supported; any argument at all, even an explicit nil, raises
			// the count and falls to the error branch.
			if (count == 0)
			{
				Belralor.Network.SLiveBroadcastInfo obj = new Belralor.Network.SLiveBroadcastInfo();
				// The new instance is pushed as a userdata, and returning 1 tells Lua that one
				// result is waiting on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error that names the constructor, so the script sees which call was
				// rejected.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.SLiveBroadcastInfo.New");
			}
		}
		catch (Exception e)
		{
			// Converting the exception here keeps it from leaving the callback and passing into
			// the native Lua caller.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Reads stLBTime from the instance that Lua passes as self at stack index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_stLBTime(System.IntPtr L)
	{
        // o is declared outside the try so the catch can tell a nil self (o still null) from a
        // failure that happened after self was found.
        object o = null;

		try
		{
			// The cast below throws if index 1 holds an object of another type; o is then not
			// null, so the catch reports that exception's own message.
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			Belralor.Network._SYSTEMTIME ret = obj.stLBTime;
			// stLBTime is a _SYSTEMTIME, not a Lua primitive, so it goes back as a wrapped object,
			// not as a number or a string.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When index 1 held nil, o stays null and the field access throws; the fixed text then
			// replaces the runtime's null-reference message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index stLBTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Returns szLBName to Lua as a string result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_szLBName(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			string ret = obj.szLBName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szLBName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Returns szExponent as text; nothing here parses it, so Lua gets a string even when it holds
	/// only digits.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_szExponent(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			string ret = obj.szExponent;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szExponent on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Returns szWhitePlayer as a Lua string; get_szBlackPlayer reads the other player's field the
	/// same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_szWhitePlayer(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			string ret = obj.szWhitePlayer;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szWhitePlayer on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_szBlackPlayer(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			string ret = obj.szBlackPlayer;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szBlackPlayer on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// cWhiteGoLevel is a byte, so Lua receives a number from 0 to 255; lua_pushnumber widens it to
	/// a double without loss.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cWhiteGoLevel(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			byte ret = obj.cWhiteGoLevel;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWhiteGoLevel on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Uses the same byte-to-number widening as the white level, so a stored 9 arrives in Lua as 9.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cBlackGoLevel(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			byte ret = obj.cBlackGoLevel;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cBlackGoLevel on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// timeSetting is returned as a wrapped TimeSetting object instead of being split into separate
	/// numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_timeSetting(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			Belralor.Network.TimeSetting ret = obj.timeSetting;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index timeSetting on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// cPlaceHand is a byte and reaches Lua as a plain number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cPlaceHand(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			byte ret = obj.cPlaceHand;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cPlaceHand on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// fKomi is a float that lua_pushnumber widens to a double, so a stored 6.5 comes back as
	/// exactly 6.5, while 0.1 shows the float's rounding, about 0.100000001.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fKomi(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			float ret = obj.fKomi;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fKomi on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// cReserveRoom is a byte and reaches Lua as a plain number from 0 to 255.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cReserveRoom(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			byte ret = obj.cReserveRoom;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cReserveRoom on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// audio is returned as a wrapped AudioInfo object for Lua to index further.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_audio(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			Belralor.Network.AudioInfo ret = obj.audio;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index audio on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// This 64-bit field goes through tolua_pushuint64, not lua_pushnumber, because a double holds
	/// integers exactly only up to 2^53; a value of 2^53 + 1 would otherwise round to 2^53.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iWhiteImpawnLimit(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			ulong ret = obj.iWhiteImpawnLimit;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteImpawnLimit on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Uses the same 64-bit push as the white limit, so both limits keep their full ulong range in
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iBlackImpawnLimit(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			ulong ret = obj.iBlackImpawnLimit;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackImpawnLimit on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// uAutoBeatTime is an int and is pushed with lua_pushinteger, so Lua receives a whole number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_uAutoBeatTime(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			int ret = obj.uAutoBeatTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index uAutoBeatTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Returns szURL to Lua as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_szURL(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			string ret = obj.szURL;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szURL on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// cLiveType is a byte and reaches Lua as a plain number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cLiveType(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			byte ret = obj.cLiveType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cLiveType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes stLBTime from the value at index 2; the object at index 1 is the instance being
	/// changed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_stLBTime(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			// CheckObject checks index 2 against _SYSTEMTIME before the cast, so a mismatched
			// argument ends in an error instead of an assignment.
			Belralor.Network._SYSTEMTIME arg0 = (Belralor.Network._SYSTEMTIME)ToLua.CheckObject(L, 2, typeof(Belralor.Network._SYSTEMTIME));
			obj.stLBTime = arg0;
			// Returning 0 tells Lua the setter leaves no results.
			return 0;
		}
		catch (Exception e)
		{
			// Uses the same nil-self message as the getter, so a failed read or write of stLBTime
			// is reported the same way.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index stLBTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores the string at index 2 as szLBName.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_szLBName(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			// CheckString reads index 2 as a string and raises a Lua error when the argument
			// cannot be read as one.
			string arg0 = ToLua.CheckString(L, 2);
			obj.szLBName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szLBName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes szExponent as text; nothing here checks whether its content is numeric.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_szExponent(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.szExponent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szExponent on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores the string at index 2 as szWhitePlayer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_szWhitePlayer(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.szWhitePlayer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szWhitePlayer on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores the string at index 2 as szBlackPlayer, the counterpart of set_szWhitePlayer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_szBlackPlayer(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.szBlackPlayer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szBlackPlayer on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes cWhiteGoLevel from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cWhiteGoLevel(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			// luaL_checknumber yields a double, and the cast to byte drops any fraction toward
			// zero, so 7.9 is stored as 7.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cWhiteGoLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWhiteGoLevel on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes cBlackGoLevel with the same double-to-byte cast as the white level.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cBlackGoLevel(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cBlackGoLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cBlackGoLevel on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Replaces timeSetting with the TimeSetting object at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_timeSetting(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			// A value at index 2 that is not a TimeSetting ends in an error before any assignment.
			Belralor.Network.TimeSetting arg0 = (Belralor.Network.TimeSetting)ToLua.CheckObject(L, 2, typeof(Belralor.Network.TimeSetting));
			obj.timeSetting = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index timeSetting on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes cPlaceHand through the double-to-byte cast, so 2.0 and 2.5 both store 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cPlaceHand(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cPlaceHand = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cPlaceHand on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes fKomi from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fKomi(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			// The double from Lua is narrowed to float, so 7.5 stays exactly 7.5, while 0.1 is
			// rounded to the nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.fKomi = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fKomi on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes cReserveRoom through the double-to-byte cast, so any fraction is dropped.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cReserveRoom(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cReserveRoom = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cReserveRoom on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Replaces audio with the AudioInfo object at index 2, after the same type check used for
	/// timeSetting.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_audio(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			Belralor.Network.AudioInfo arg0 = (Belralor.Network.AudioInfo)ToLua.CheckObject(L, 2, typeof(Belralor.Network.AudioInfo));
			obj.audio = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index audio on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes iWhiteImpawnLimit as a full 64-bit value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iWhiteImpawnLimit(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			// tolua_checkuint64 reads the value without going through a double, matching the
			// getter, so a limit read and written back keeps every bit.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iWhiteImpawnLimit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteImpawnLimit on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes iBlackImpawnLimit with the same 64-bit read as the white limit.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iBlackImpawnLimit(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iBlackImpawnLimit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackImpawnLimit on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes uAutoBeatTime from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_uAutoBeatTime(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			// The value is read as a double and cast to int, so 30.6 stores 30, which the getter
			// then returns through lua_pushinteger.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.uAutoBeatTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index uAutoBeatTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores the string at index 2 as szURL as given; nothing here checks its form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_szURL(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.szURL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szURL on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes cLiveType through the double-to-byte cast used by the other byte fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cLiveType(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SLiveBroadcastInfo obj = (Belralor.Network.SLiveBroadcastInfo)o;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cLiveType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// A nil self here gives the same cLiveType message as the getter, so reads and writes
			// fail alike.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cLiveType on a nil value" : e.Message);
		}
	}
}
