/*
 * Binds the network item type for Lua in the same way: Register creates a Lua class table with a
 * no-argument New, a string conversion and readable, writable fields for a byte number, a player
 * name string and two unsigned 64-bit values. Getters read the instance from stack slot 1 and push
 * one value; setters also take the new value from slot 2 and push nothing. C# exceptions are
 * turned into Lua errors by toluaL_exception.
 */
using System;
using LuaInterface;


public class Belralor_Network_SItemWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_SItem(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument count other than zero is rejected with a Lua error naming SItem.New.
			if (count == 0)
			{
				Belralor.Network.SItem obj = new Belralor.Network.SItem();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.SItem.New");
			}
		}
		catch (Exception e)
		{
			// The constructor has no receiver that could be nil, so no nil-index message is passed
			// here.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cImpawnNo(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SItem obj = (Belralor.Network.SItem)o;
			byte ret = (byte)obj.cImpawnNo;
			LuaDLL.lua_pushnumber(L, ret);
			// Returning 1 tells Lua that one value, the field, was pushed.
			return 1;
		}
		catch (Exception e)
		{
			// A null o means the receiver was nil, which picks the nil-index message over
			// e.Message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cImpawnNo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_szPlayerName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SItem obj = (Belralor.Network.SItem)o;
			string ret = obj.szPlayerName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szPlayerName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iItemID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SItem obj = (Belralor.Network.SItem)o;
			// Both item fields are unsigned 64-bit, so they use tolua's uint64 push; a double
			// would lose exactness above 2^53.
			ulong ret = (ulong)obj.iItemID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iItemID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iItemCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SItem obj = (Belralor.Network.SItem)o;
			ulong ret = (ulong)obj.iItemCount;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iItemCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cImpawnNo(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SItem obj = (Belralor.Network.SItem)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number; the double is then
			// cast to byte, dropping any fraction.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cImpawnNo = arg0;
			// Zero results: a setter only changes the object and leaves nothing on the stack.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cImpawnNo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_szPlayerName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SItem obj = (Belralor.Network.SItem)o;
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
	private static int set_iItemID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SItem obj = (Belralor.Network.SItem)o;
			ulong arg0 = (ulong)LuaDLL.tolua_checkuint64(L, 2);
			obj.iItemID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iItemID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iItemCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.SItem obj = (Belralor.Network.SItem)o;
			ulong arg0 = (ulong)LuaDLL.tolua_checkuint64(L, 2);
			obj.iItemCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iItemCount on a nil value" : e.Message);
		}
	}

	public static void Register(LuaState L)
	{
		// The class is declared with System.Object as its Lua base, and the calls between
		// BeginClass and EndClass fill its table.
		L.BeginClass(typeof(Belralor.Network.SItem), typeof(System.Object), null);
		L.RegFunction("New", _CreateBelralor_Network_SItem);
		// __tostring maps Lua's tostring on an SItem to ToLua's shared string conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("cImpawnNo", get_cImpawnNo, set_cImpawnNo);
		L.RegVar("szPlayerName", get_szPlayerName, set_szPlayerName);
		// Each RegVar links a field name to its getter and setter pair, so Lua reads and
		// assignments of iItemID reach get_iItemID and set_iItemID.
		L.RegVar("iItemID", get_iItemID, set_iItemID);
		L.RegVar("iItemCount", get_iItemCount, set_iItemCount);
		L.EndClass();
	}
}
