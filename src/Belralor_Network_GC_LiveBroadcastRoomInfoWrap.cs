/*
 * Lets Lua scripts create and use GC_LiveBroadcastRoomInfo message objects through the ToLua
 * binding layer. Register declares the class under MessageBase and binds a constructor, a tostring
 * hook, and a getter/setter pair for each exposed field. Every callback takes the target object
 * from Lua stack slot 1. Getters push one value and return 1; setters read the new value from slot
 * 2 and return 0. Any managed exception becomes a Lua error, with a nil-specific message when slot
 * 1 produced no object.
 */
using System;
using LuaInterface;

/// <summary>
/// Static holder for the binding callbacks; it keeps no state of its own, so all data lives on the
/// wrapped message objects.
/// </summary>
public class Belralor_Network_GC_LiveBroadcastRoomInfoWrap
{
	/// <summary>
	/// Calls must stay between BeginClass and EndClass, because the names registered here are the
	/// keys Lua code uses, such as msg.iRoomID, and each key is routed to its paired get_/set_
	/// callback.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MessageBase as the base type declares the Lua-side class as derived from it, so
		// the metatable for GC_LiveBroadcastRoomInfo is built on the base class.
		L.BeginClass(typeof(Belralor.Network.GC_LiveBroadcastRoomInfo), typeof(Belralor.Network.MessageBase));
		// Lua code constructs instances with GC_LiveBroadcastRoomInfo.New(), which runs the
		// creator callback below.
		L.RegFunction("New", _CreateBelralor_Network_GC_LiveBroadcastRoomInfo);
		// tostring(msg) in Lua goes through ToLua's shared op_ToString handler.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("voteInfo", get_voteInfo, set_voteInfo);
		L.RegVar("iSpeakerID", get_iSpeakerID, set_iSpeakerID);
		L.RegVar("u64GSID", get_u64GSID, set_u64GSID);
		L.RegVar("iMSIP", get_iMSIP, set_iMSIP);
		L.RegVar("uMSPort", get_uMSPort, set_uMSPort);
		L.RegVar("iWhiteImpawnLimit", get_iWhiteImpawnLimit, set_iWhiteImpawnLimit);
		L.RegVar("iBlackImpawnLimit", get_iBlackImpawnLimit, set_iBlackImpawnLimit);
		L.RegVar("szOwnerName", get_szOwnerName, set_szOwnerName);
		L.RegVar("szURL", get_szURL, set_szURL);
		L.RegVar("mainExponentInfo", get_mainExponentInfo, set_mainExponentInfo);
		L.RegVar("iSGFSize", get_iSGFSize, set_iSGFSize);
		L.RegVar("bLink", get_bLink, set_bLink);
		L.RegVar("cRoomType", get_cRoomType, set_cRoomType);
		L.RegVar("cLiveType", get_cLiveType, set_cLiveType);
		L.RegVar("cMaxImpawnSectionID", get_cMaxImpawnSectionID, set_cMaxImpawnSectionID);
		L.RegVar("szSGF", get_szSGF, set_szSGF);
		// Closes the class table opened by BeginClass; a RegVar or RegFunction placed after this
		// line would not be attached to this class.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code, which ahead-of-time
	/// compiled builds need for callbacks passed to unmanaged code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_GC_LiveBroadcastRoomInfo(IntPtr L)
	{
		try
		{
			// Only the zero-argument form is supported: New() has a count of 0 and succeeds, while
			// New(1) has a count of 1 and reaches the throw branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.GC_LiveBroadcastRoomInfo obj = new Belralor.Network.GC_LiveBroadcastRoomInfo();
				// The new instance is pushed as userdata, and the return value 1 tells Lua that
				// one result sits on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error with this text instead of returning an object.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_LiveBroadcastRoomInfo.New");
			}
		}
		catch (Exception e)
		{
			// Converts a managed exception thrown during construction into a Lua error so it does
			// not cross the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iRoomID(IntPtr L)
	{
		// Declared outside the try block so the catch clause can tell whether the failure came
		// from a missing instance or from a later step.
		object o = null;

		try
		{
			// Slot 1 holds the instance the field was read on (self); if it holds an object of
			// another type, the cast below throws and e.Message becomes the Lua error text.
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			int ret = obj.iRoomID;
			// An int fits a Lua integer, so it is pushed without conversion.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When o is still null, the error reads like the native Lua message for indexing nil,
			// which points the script author to a nil receiver.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_voteInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			Belralor.Network.VoteStepBaseInfo ret = obj.voteInfo;
			// The nested VoteStepBaseInfo is pushed as a userdata object, so Lua receives that
			// object rather than a table of its fields.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index voteInfo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iSpeakerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			ulong ret = obj.iSpeakerID;
			// The ulong goes through tolua's uint64 type instead of a plain number because a
			// double cannot hold every 64-bit value exactly; values above 2^53 would lose low
			// bits.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iSpeakerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_u64GSID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			ulong ret = obj.u64GSID;
			// Same uint64 path as iSpeakerID, which keeps the full 64-bit identifier intact on the
			// Lua side.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index u64GSID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iMSIP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			int ret = obj.iMSIP;
			// iMSIP is an int, so it takes the integer push path like iRoomID.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iMSIP on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uMSPort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			ushort ret = obj.uMSPort;
			// A ushort (0 to 65535) is exactly representable as a Lua number, so lua_pushnumber
			// loses nothing here.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index uMSPort on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iWhiteImpawnLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			ulong ret = obj.iWhiteImpawnLimit;
			// Pushed as uint64 like the other ulong fields, so scripts must treat it as a tolua
			// uint64 value and not as a plain number.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteImpawnLimit on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iBlackImpawnLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			ulong ret = obj.iBlackImpawnLimit;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackImpawnLimit on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_szOwnerName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			string ret = obj.szOwnerName;
			// Strings are pushed as Lua strings, so the script gets its own Lua value and not a
			// reference to the managed string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szOwnerName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_szURL(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			string ret = obj.szURL;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szURL on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainExponentInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			Belralor.Network.PlayerInfo ret = obj.mainExponentInfo;
			// Pushed as a userdata reference to the PlayerInfo object held in mainExponentInfo.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index mainExponentInfo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iSGFSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			short ret = obj.iSGFSize;
			// A short widens exactly to a Lua number, so negative sizes such as -1 come through
			// unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iSGFSize on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bLink(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			bool ret = obj.bLink;
			// The field maps directly to a Lua boolean.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index bLink on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cRoomType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			byte ret = obj.cRoomType;
			// Byte fields (0 to 255) are pushed as Lua numbers, so scripts see plain numbers here.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cRoomType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cLiveType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			byte ret = obj.cLiveType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cLiveType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cMaxImpawnSectionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			byte ret = obj.cMaxImpawnSectionID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cMaxImpawnSectionID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_szSGF(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			string ret = obj.szSGF;
			// The szSGF string is pushed in the same way as the other string fields.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szSGF on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number; the int cast drops
			// any fraction toward zero, so 3.7 is stored as 3 and -2.5 as -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			// Returning 0 tells Lua the setter pushed no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_voteInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			// CheckObject raises an error unless slot 2 holds an object of type VoteStepBaseInfo,
			// so a mismatched value never reaches the field.
			Belralor.Network.VoteStepBaseInfo arg0 = (Belralor.Network.VoteStepBaseInfo)ToLua.CheckObject(L, 2, typeof(Belralor.Network.VoteStepBaseInfo));
			obj.voteInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index voteInfo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iSpeakerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			// Reads slot 2 through tolua's uint64 check, which keeps 64-bit values exact in both
			// directions when paired with get_iSpeakerID.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iSpeakerID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iSpeakerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_u64GSID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			// Same uint64 read as iSpeakerID; a plain Lua number here goes through tolua's own
			// conversion rules.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.u64GSID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index u64GSID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iMSIP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			// Same truncating number-to-int path as set_iRoomID.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iMSIP = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iMSIP on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uMSPort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			// The double from Lua is cast to ushort; fractions are dropped, so 8080.9 is stored as
			// 8080.
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.uMSPort = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index uMSPort on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iWhiteImpawnLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			// Both impawn limits are read as uint64 so they round-trip exactly with their getters.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iWhiteImpawnLimit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteImpawnLimit on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iBlackImpawnLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iBlackImpawnLimit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackImpawnLimit on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_szOwnerName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			// CheckString raises a Lua error when slot 2 is not an acceptable string argument,
			// before the field is touched.
			string arg0 = ToLua.CheckString(L, 2);
			obj.szOwnerName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szOwnerName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_szURL(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.szURL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szURL on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mainExponentInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			// The replacement PlayerInfo must pass CheckObject's type test against PlayerInfo
			// before it is assigned.
			Belralor.Network.PlayerInfo arg0 = (Belralor.Network.PlayerInfo)ToLua.CheckObject(L, 2, typeof(Belralor.Network.PlayerInfo));
			obj.mainExponentInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index mainExponentInfo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iSGFSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			// Truncated like the other numeric setters; a Lua value of 12.0 is stored as short 12.
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.iSGFSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iSGFSize on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bLink(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			// luaL_checkboolean enforces a boolean argument, so a number such as 1 is rejected
			// instead of being treated as true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.bLink = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index bLink on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cRoomType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			// Byte setters truncate the Lua number, so 2.9 is stored as 2; scripts should pass
			// whole numbers in the 0 to 255 range.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cRoomType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cRoomType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cLiveType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			// Same truncating byte conversion as set_cRoomType.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cLiveType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cLiveType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cMaxImpawnSectionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			// Same byte conversion as the other c-prefixed fields; the value is stored only after
			// the check and cast succeed.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cMaxImpawnSectionID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cMaxImpawnSectionID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_szSGF(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.GC_LiveBroadcastRoomInfo obj = (Belralor.Network.GC_LiveBroadcastRoomInfo)o;
			// Replaces szSGF with the checked string; the pairing with get_szSGF lets scripts read
			// back exactly what they wrote.
			string arg0 = ToLua.CheckString(L, 2);
			obj.szSGF = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szSGF on a nil value" : e.Message);
		}
	}
}
