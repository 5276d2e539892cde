/*
 * Exposes the msg_Impawn_GC network message to Lua through ToLua. Register declares the class with
 * MessageBase as its base, along with a New constructor, a __tostring hook and eight fields. Each
 * field is bound to a getter and setter callback below. Every field callback reads the message
 * from Lua stack slot 1 and casts it. A getter then pushes one field value and returns 1; a setter
 * reads the new value from slot 2, stores it and returns 0. Any exception, including a nil or
 * wrong-typed self, is turned into a Lua error by toluaL_exception so it does not escape into
 * native code.
 */
using System;
using LuaInterface;

public class Belralor_Network_msg_Impawn_GCWrap
{
	/// <summary>
	/// BeginClass opens the class table, every RegFunction and RegVar call attaches to the open
	/// class, and EndClass closes it, so these calls must stay in this order.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MessageBase as the base type links this binding to the base class binding, so
		// members registered there can be reached from Lua objects of this type.
		L.BeginClass(typeof(Belralor.Network.msg_Impawn_GC), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", Belralor_Network_msg_Impawn_GCWrap._CreateBelralor_Network_msg_Impawn_GC);
		// ToLua.op_ToString makes Lua's tostring() on a message produce the C# object's string
		// form.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter, so reading msg.iRoomID in
		// Lua runs get_iRoomID and assigning to it runs set_iRoomID.
		L.RegVar("iRoomID", Belralor_Network_msg_Impawn_GCWrap.get_iRoomID, Belralor_Network_msg_Impawn_GCWrap.set_iRoomID);
		L.RegVar("iPlayerID", Belralor_Network_msg_Impawn_GCWrap.get_iPlayerID, Belralor_Network_msg_Impawn_GCWrap.set_iPlayerID);
		L.RegVar("szPlayerName", Belralor_Network_msg_Impawn_GCWrap.get_szPlayerName, Belralor_Network_msg_Impawn_GCWrap.set_szPlayerName);
		L.RegVar("cImpawnNo", Belralor_Network_msg_Impawn_GCWrap.get_cImpawnNo, Belralor_Network_msg_Impawn_GCWrap.set_cImpawnNo);
		L.RegVar("cIsBlack", Belralor_Network_msg_Impawn_GCWrap.get_cIsBlack, Belralor_Network_msg_Impawn_GCWrap.set_cIsBlack);
		L.RegVar("iMoney", Belralor_Network_msg_Impawn_GCWrap.get_iMoney, Belralor_Network_msg_Impawn_GCWrap.set_iMoney);
		L.RegVar("cSectionID", Belralor_Network_msg_Impawn_GCWrap.get_cSectionID, Belralor_Network_msg_Impawn_GCWrap.set_cSectionID);
		L.RegVar("ItemID", Belralor_Network_msg_Impawn_GCWrap.get_ItemID, Belralor_Network_msg_Impawn_GCWrap.set_ItemID);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks this static method as a native callback so it can be handed to the
	/// Lua runtime under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_msg_Impawn_GC(IntPtr L)
	{
		try
		{
			// lua_gettop returns how many values were passed, so New() builds a fresh message
			// while New(x), or any call with arguments, takes the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.msg_Impawn_GC obj = new Belralor.Network.msg_Impawn_GC();
				// Pushes the new message as a ToLua object; returning 1 tells Lua the call
				// produced one result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error carrying this text instead of producing a result.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.msg_Impawn_GC.New");
			}
		}
		catch (Exception e)
		{
			// There is no self argument here, so no nil-specific message is passed and the
			// exception is reported as is.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iRoomID(IntPtr L)
	{
		// o is declared before the try so the catch can tell whether slot 1 held nil.
		object o = null;

		try
		{
			// Slot 1 is the message being indexed. If it is nil, the cast yields null and reading
			// the field throws a NullReferenceException, reported as indexing a nil value. Any
			// other type throws an InvalidCastException, which is reported with its own message.
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_GC obj = (Belralor.Network.msg_Impawn_GC)o;
			int ret = obj.iRoomID;
			// An int fits a Lua integer, so it is pushed directly.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Nil self gets the fixed readable text; any other failure passes the exception's own
			// message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iPlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_GC obj = (Belralor.Network.msg_Impawn_GC)o;
			ulong ret = obj.iPlayerID;
			// A double holds integers exactly only up to 2^53, so the 64-bit ID is pushed with
			// tolua_pushuint64 instead of as a plain number.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_szPlayerName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_GC obj = (Belralor.Network.msg_Impawn_GC)o;
			string ret = obj.szPlayerName;
			// The C# string is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szPlayerName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cImpawnNo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_GC obj = (Belralor.Network.msg_Impawn_GC)o;
			byte ret = obj.cImpawnNo;
			// The byte is widened to a Lua number; all values 0 to 255 are exact.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cImpawnNo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cIsBlack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_GC obj = (Belralor.Network.msg_Impawn_GC)o;
			byte ret = obj.cIsBlack;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_GC obj = (Belralor.Network.msg_Impawn_GC)o;
			ulong ret = obj.iMoney;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cSectionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_GC obj = (Belralor.Network.msg_Impawn_GC)o;
			byte ret = obj.cSectionID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_GC obj = (Belralor.Network.msg_Impawn_GC)o;
			ulong ret = obj.ItemID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ItemID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_GC obj = (Belralor.Network.msg_Impawn_GC)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The cast to int drops
			// any fraction, so 7.9 is stored as 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			// Returning 0 tells Lua that an assignment yields no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iPlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_GC obj = (Belralor.Network.msg_Impawn_GC)o;
			// tolua_checkuint64 reads slot 2 as an unsigned 64-bit value, keeping the full range
			// that a double would lose.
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
	static int set_szPlayerName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_GC obj = (Belralor.Network.msg_Impawn_GC)o;
			// Slot 2 is read through ToLua's checked string conversion before it is stored.
			string arg0 = ToLua.CheckString(L, 2);
			obj.szPlayerName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szPlayerName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cImpawnNo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_GC obj = (Belralor.Network.msg_Impawn_GC)o;
			// The cast to byte drops the fraction, so a Lua value of 3.6 is stored as 3.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cImpawnNo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cImpawnNo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cIsBlack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_GC obj = (Belralor.Network.msg_Impawn_GC)o;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cIsBlack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_GC obj = (Belralor.Network.msg_Impawn_GC)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.iMoney = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cSectionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_GC obj = (Belralor.Network.msg_Impawn_GC)o;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cSectionID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_Impawn_GC obj = (Belralor.Network.msg_Impawn_GC)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.ItemID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ItemID on a nil value" : e.Message);
		}
	}
}
