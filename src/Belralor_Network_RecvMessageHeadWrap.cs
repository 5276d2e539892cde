/*
 * Makes RecvMessageHead available to Lua with a zero-argument constructor, tostring and two 16-bit
 * fields, Seqnum and Paclen. Register installs the bindings. From then on Lua calls the static
 * callbacks with the header in stack slot 1 and any new value in slot 2, and every failure is
 * turned into a Lua error.
 */
using System;
using Belralor.Network;
using LuaInterface;

public class Belralor_Network_RecvMessageHeadWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.RecvMessageHead), typeof(object));
		L.RegFunction("New", _CreateBelralor_Network_RecvMessageHead);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Seqnum", Get_Seqnum, Set_Seqnum);
		L.RegVar("Paclen", Get_Paclen, Set_Paclen);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBelralor_Network_RecvMessageHead(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument at all, such as RecvMessageHead.New(0), falls to the error branch.
			if (count == 0)
			{
				Belralor.Network.RecvMessageHead obj = new Belralor.Network.RecvMessageHead();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.RecvMessageHead.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Get_Seqnum(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RecvMessageHead obj = (Belralor.Network.RecvMessageHead)o;
			System.UInt16 ret = obj.Seqnum;
			// Both fields are ushort, 0 to 65535, which a Lua number holds exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// When slot 1 is nil, o stays null and the message names Seqnum, so the Lua error
			// shows which field failed.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Seqnum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Get_Paclen(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RecvMessageHead obj = (Belralor.Network.RecvMessageHead)o;
			System.UInt16 ret = obj.Paclen;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Paclen on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Set_Seqnum(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RecvMessageHead obj = (Belralor.Network.RecvMessageHead)o;
			// luaL_checknumber raises for non-numbers. The value is then cast to ushort, so 12.8
			// becomes 12.
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.Seqnum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Seqnum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Set_Paclen(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RecvMessageHead obj = (Belralor.Network.RecvMessageHead)o;
			// Paclen goes through the same number check and ushort cast as Seqnum, so 40.5 stores
			// 40.
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.Paclen = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Paclen on a nil value" : e.Message);
		}
	}
}
