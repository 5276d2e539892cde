/*
 * Exposes Belralor.Network.ConnectMsg to Lua with MessageBase registered as its base class. It
 * provides a zero-argument New and three properties, Dir, Type and MessageId. These are static
 * members of ConnectMsg, so the accessors never read a receiver from the stack. Getters push the
 * static value, and setters overwrite it from stack slot 2.
 */
using System;
using Belralor.Network;
using LuaInterface;

public class Belralor_Network_ConnectMsgWrap
{
	public Belralor_Network_ConnectMsgWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Passing MessageBase as the base type links this class table to the one registered for
		// MessageBase.
		L.BeginClass(typeof(Belralor.Network.ConnectMsg), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", _CreateBelralor_Network_ConnectMsg);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Dir", get_Dir, set_Dir);
		L.RegVar("Type", get_Type, set_Type);
		L.RegVar("MessageId", get_MessageId, set_MessageId);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_ConnectMsg(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Built only when no arguments are passed, and any argument leads to the ctor
				// error below.
				Belralor.Network.ConnectMsg obj = new Belralor.Network.ConnectMsg();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.ConnectMsg.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Dir(IntPtr L)
	{
		try
		{
			// Reads the static Dir directly, so there is no receiver to check and no nil-index
			// message.
			LuaDLL.lua_pushnumber(L, Belralor.Network.ConnectMsg.Dir);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Type(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Belralor.Network.ConnectMsg.Type);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_MessageId(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Belralor.Network.ConnectMsg.MessageId);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Dir(IntPtr L)
	{
		try
		{
			// The value is in slot 2, and slot 1 is not read. Assigning a static member changes
			// Dir for every ConnectMsg in the process.
			System.Byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			Belralor.Network.ConnectMsg.Dir = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Type(IntPtr L)
	{
		try
		{
			System.Byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			Belralor.Network.ConnectMsg.Type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_MessageId(IntPtr L)
	{
		try
		{
			// MessageId is a UInt16. The cast drops any fraction, so 42.5 stores 42.
			System.UInt16 arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			Belralor.Network.ConnectMsg.MessageId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
