/*
 * Exposes the msg_LiveBroadcastCreateRoom_CG message to Lua through ToLua. Register declares the
 * class under MessageBase, along with a New constructor, a __tostring hook and six fields bound to
 * the getter and setter callbacks below. Primitive fields are converted to and from Lua values.
 * The two nested structures, roomInfoBase and liveInfo, are passed as ToLua objects, and their
 * setters check the argument's type. Each callback takes the message from stack slot 1, and all
 * failures are converted into Lua errors by toluaL_exception.
 */
using System;
using LuaInterface;

public class Belralor_Network_msg_LiveBroadcastCreateRoom_CGWrap
{
	/// <summary>
	/// BeginClass, the registrations and EndClass must run in this order, since members attach to
	/// the class table that BeginClass opens.
	/// </summary>
	public static void Register(LuaState L)
	{
		// MessageBase as the base type links this binding to the base class binding so its
		// registered members stay reachable from Lua.
		L.BeginClass(typeof(Belralor.Network.msg_LiveBroadcastCreateRoom_CG), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", Belralor_Network_msg_LiveBroadcastCreateRoom_CGWrap._CreateBelralor_Network_msg_LiveBroadcastCreateRoom_CG);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iPlayerID", Belralor_Network_msg_LiveBroadcastCreateRoom_CGWrap.get_iPlayerID, Belralor_Network_msg_LiveBroadcastCreateRoom_CGWrap.set_iPlayerID);
		// roomInfoBase and liveInfo are bound the same way as scalar fields, but their callbacks
		// move whole objects instead of numbers.
		L.RegVar("roomInfoBase", Belralor_Network_msg_LiveBroadcastCreateRoom_CGWrap.get_roomInfoBase, Belralor_Network_msg_LiveBroadcastCreateRoom_CGWrap.set_roomInfoBase);
		L.RegVar("liveInfo", Belralor_Network_msg_LiveBroadcastCreateRoom_CGWrap.get_liveInfo, Belralor_Network_msg_LiveBroadcastCreateRoom_CGWrap.set_liveInfo);
		L.RegVar("iNeedMoney", Belralor_Network_msg_LiveBroadcastCreateRoom_CGWrap.get_iNeedMoney, Belralor_Network_msg_LiveBroadcastCreateRoom_CGWrap.set_iNeedMoney);
		L.RegVar("cSaveKifu", Belralor_Network_msg_LiveBroadcastCreateRoom_CGWrap.get_cSaveKifu, Belralor_Network_msg_LiveBroadcastCreateRoom_CGWrap.set_cSaveKifu);
		L.RegVar("bNeedLink", Belralor_Network_msg_LiveBroadcastCreateRoom_CGWrap.get_bNeedLink, Belralor_Network_msg_LiveBroadcastCreateRoom_CGWrap.set_bNeedLink);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_msg_LiveBroadcastCreateRoom_CG(IntPtr L)
	{
		try
		{
			// Only a call with no arguments constructs the message; any argument count above zero
			// raises the ctor error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.msg_LiveBroadcastCreateRoom_CG obj = new Belralor.Network.msg_LiveBroadcastCreateRoom_CG();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.msg_LiveBroadcastCreateRoom_CG.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iPlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			// With nil in slot 1 the cast yields null, so the field read throws and the catch
			// reports indexing a nil value.
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastCreateRoom_CG obj = (Belralor.Network.msg_LiveBroadcastCreateRoom_CG)o;
			ulong ret = obj.iPlayerID;
			// tolua_pushuint64 keeps all 64 bits of the player ID, which a Lua double could not
			// hold exactly above 2^53.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roomInfoBase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastCreateRoom_CG obj = (Belralor.Network.msg_LiveBroadcastCreateRoom_CG)o;
			Belralor.Network.SRoomInfoBaseForCreate ret = obj.roomInfoBase;
			// The nested value is pushed as a ToLua object, so Lua can index it through that
			// type's own registered fields.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index roomInfoBase on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_liveInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastCreateRoom_CG obj = (Belralor.Network.msg_LiveBroadcastCreateRoom_CG)o;
			Belralor.Network.SLiveBroadcastInfo ret = obj.liveInfo;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index liveInfo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iNeedMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastCreateRoom_CG obj = (Belralor.Network.msg_LiveBroadcastCreateRoom_CG)o;
			ulong ret = obj.iNeedMoney;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iNeedMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cSaveKifu(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastCreateRoom_CG obj = (Belralor.Network.msg_LiveBroadcastCreateRoom_CG)o;
			byte ret = obj.cSaveKifu;
			// The byte is widened to a Lua number, which is exact for 0 to 255.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSaveKifu on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bNeedLink(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastCreateRoom_CG obj = (Belralor.Network.msg_LiveBroadcastCreateRoom_CG)o;
			bool ret = obj.bNeedLink;
			// The C# bool becomes a Lua boolean, not a number.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index bNeedLink on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iPlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastCreateRoom_CG obj = (Belralor.Network.msg_LiveBroadcastCreateRoom_CG)o;
			// Reads slot 2 as an unsigned 64-bit value, so the full ID range survives the
			// assignment.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iPlayerID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roomInfoBase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastCreateRoom_CG obj = (Belralor.Network.msg_LiveBroadcastCreateRoom_CG)o;
			// CheckObject checks slot 2 against SRoomInfoBaseForCreate and raises a Lua error if
			// it does not match; the cast then gives the typed value.
			Belralor.Network.SRoomInfoBaseForCreate arg0 = (Belralor.Network.SRoomInfoBaseForCreate)ToLua.CheckObject(L, 2, typeof(Belralor.Network.SRoomInfoBaseForCreate));
			obj.roomInfoBase = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index roomInfoBase on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_liveInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastCreateRoom_CG obj = (Belralor.Network.msg_LiveBroadcastCreateRoom_CG)o;
			// Same checked conversion as roomInfoBase, here against SLiveBroadcastInfo.
			Belralor.Network.SLiveBroadcastInfo arg0 = (Belralor.Network.SLiveBroadcastInfo)ToLua.CheckObject(L, 2, typeof(Belralor.Network.SLiveBroadcastInfo));
			obj.liveInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index liveInfo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iNeedMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastCreateRoom_CG obj = (Belralor.Network.msg_LiveBroadcastCreateRoom_CG)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iNeedMoney = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iNeedMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cSaveKifu(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastCreateRoom_CG obj = (Belralor.Network.msg_LiveBroadcastCreateRoom_CG)o;
			// luaL_checknumber rejects non-numbers, and the byte cast drops fractions, so 1.9 is
			// stored as 1.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cSaveKifu = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSaveKifu on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bNeedLink(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_LiveBroadcastCreateRoom_CG obj = (Belralor.Network.msg_LiveBroadcastCreateRoom_CG)o;
			// luaL_checkboolean reads slot 2 as a boolean, raising a Lua error when another type
			// is given.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.bNeedLink = arg0;
			// The setter leaves no results for Lua.
			return 0;
		}
		catch (Exception e)
		{
			// A nil self gets the fixed message; a failed type check or cast keeps the exception's
			// own message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index bNeedLink on a nil value" : e.Message);
		}
	}
}
