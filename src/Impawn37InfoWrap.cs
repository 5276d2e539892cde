/*
 * Lets Lua create Impawn37Info objects and read or write their five fields as properties. Register
 * pairs each field name with a getter and a setter. Getters read the receiver from stack slot 1
 * and push the field's value; setters read the new value from slot 2 and assign it. The int fields
 * travel as Lua numbers and the ulong money fields as tolua 64-bit values. Failures become Lua
 * errors, and a nil receiver is reported as indexing that field on a nil value.
 */
using System;
using LuaInterface;

public class Impawn37InfoWrap
{
	public Impawn37InfoWrap()
	{
	}

    public static void Register(LuaState L)
    {
		L.BeginClass(typeof(Impawn37Info), typeof(System.Object), null);
        L.RegFunction("New", (LuaCSFunction)_CreateImpawn37Info);
        L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
        L.RegVar("RoomID", (LuaCSFunction)get_RoomID, (LuaCSFunction)set_RoomID);
        L.RegVar("WhiteMoney", (LuaCSFunction)get_WhiteMoney, (LuaCSFunction)set_WhiteMoney);
        L.RegVar("BlackMoney", (LuaCSFunction)get_BlackMoney, (LuaCSFunction)set_BlackMoney);
        L.RegVar("WhiteSize", (LuaCSFunction)get_WhiteSize, (LuaCSFunction)set_WhiteSize);
        L.RegVar("BlackSize", (LuaCSFunction)get_BlackSize, (LuaCSFunction)set_BlackSize);
        L.EndClass();
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateImpawn37Info(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is exposed, so Impawn37Info.New(1) or any other
			// call with arguments reaches the throw.
			if (count == 0)
			{
				Impawn37Info obj = new Impawn37Info();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Impawn37Info.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RoomID(IntPtr L)
	{
		// o is declared outside the try so that the catch can tell a nil receiver from other
		// failures.
		object o = null;

		try
		{
			// ToObject does not check the type. With a nil receiver, o is null, the field read
			// throws and the catch supplies the nil-index message; a receiver of another type
			// fails the cast and keeps the cast exception's text.
			o = ToLua.ToObject(L, 1);
			Impawn37Info obj = (Impawn37Info)o;
			int ret = obj.RoomID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RoomID on a nil value" : e.Message);		
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WhiteMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Impawn37Info obj = (Impawn37Info)o;
			ulong ret = obj.WhiteMoney;
			// tolua_pushuint64 is used instead of a Lua number because a double holds integers
			// exactly only up to 2^53, so an amount such as 2^53 + 1 would come back changed.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WhiteMoney on a nil value" : e.Message);		
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BlackMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Impawn37Info obj = (Impawn37Info)o;
			ulong ret = obj.BlackMoney;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackMoney on a nil value" : e.Message);		
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WhiteSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Impawn37Info obj = (Impawn37Info)o;
			int ret = obj.WhiteSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WhiteSize on a nil value" : e.Message);		
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BlackSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Impawn37Info obj = (Impawn37Info)o;
			int ret = obj.BlackSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackSize on a nil value" : e.Message);		
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RoomID(IntPtr L)
	{
		// As in the getters, o is kept outside the try so that the catch can report a nil receiver
		// by field name.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Impawn37Info obj = (Impawn37Info)o;
			// The double from Lua is truncated to int, so assigning 7.8 stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RoomID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RoomID on a nil value" : e.Message);		
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WhiteMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Impawn37Info obj = (Impawn37Info)o;
			// tolua_checkuint64 pairs with the getter's tolua_pushuint64, so the full unsigned
			// 64-bit range can be written as well as read.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.WhiteMoney = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WhiteMoney on a nil value" : e.Message);		
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BlackMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Impawn37Info obj = (Impawn37Info)o;
			// This reads the value the same way as set_WhiteMoney, keeping the two money fields
			// symmetrical.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.BlackMoney = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackMoney on a nil value" : e.Message);		
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WhiteSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Impawn37Info obj = (Impawn37Info)o;
			// The same truncation as RoomID applies, so 2.5 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.WhiteSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WhiteSize on a nil value" : e.Message);		
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BlackSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Impawn37Info obj = (Impawn37Info)o;
			// As with the other int setters, a fractional value loses its fraction before
			// BlackSize is assigned.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.BlackSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackSize on a nil value" : e.Message);		
		}
	}
}
