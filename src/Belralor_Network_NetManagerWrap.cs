/*
 * Exposes the NetManager singleton to Lua. Lua code fetches it through the read-only Instance
 * field and then calls lifecycle, connection and send methods on it with colon syntax, which puts
 * the manager in stack slot 1. Methods that return a bool push one Lua boolean, and the rest push
 * nothing.
 */
using System;
using LuaInterface;

public class Belralor_Network_NetManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.NetManager), typeof(System.Object));
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("SendMsg", SendMsg);
		L.RegFunction("RequestConnect", RequestConnect);
		L.RegFunction("RequestDisConnect", RequestDisConnect);
		L.RegFunction("LogOut", LogOut);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter makes Instance read-only from Lua.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Exactly one argument, the manager, is required, and CheckObject raises a Lua error
			// if slot 1 is not a NetManager.
			ToLua.CheckArgsCount(L, 1);
			Belralor.Network.NetManager obj = (Belralor.Network.NetManager)ToLua.CheckObject(L, 1, typeof(Belralor.Network.NetManager));
			bool o = obj.Initialize();
			// The success flag reaches Lua as true or false.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Belralor.Network.NetManager obj = (Belralor.Network.NetManager)ToLua.CheckObject(L, 1, typeof(Belralor.Network.NetManager));
			obj.Uninitialize();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendMsg(IntPtr L)
	{
		try
		{
			// Two arguments are required. For example, NetManager.Instance:SendMsg(msg) puts the
			// manager in slot 1 and the message in slot 2, which must be a MessageBase such as one
			// made with MessageBase.New.
			ToLua.CheckArgsCount(L, 2);
			Belralor.Network.NetManager obj = (Belralor.Network.NetManager)ToLua.CheckObject(L, 1, typeof(Belralor.Network.NetManager));
			Belralor.Network.MessageBase arg0 = (Belralor.Network.MessageBase)ToLua.CheckObject(L, 2, typeof(Belralor.Network.MessageBase));
			bool o = obj.SendMsg(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestConnect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Belralor.Network.NetManager obj = (Belralor.Network.NetManager)ToLua.CheckObject(L, 1, typeof(Belralor.Network.NetManager));
			obj.RequestConnect();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestDisConnect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Belralor.Network.NetManager obj = (Belralor.Network.NetManager)ToLua.CheckObject(L, 1, typeof(Belralor.Network.NetManager));
			obj.RequestDisConnect();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogOut(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Belralor.Network.NetManager obj = (Belralor.Network.NetManager)ToLua.CheckObject(L, 1, typeof(Belralor.Network.NetManager));
			obj.LogOut();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// The static property is read with no argument checks, and exactly one value is
			// pushed.
			ToLua.PushObject(L, Belralor.Network.NetManager.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
