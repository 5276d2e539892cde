/*
 * Exposes DisconnectMsg to Lua as a class deriving from MessageBase, with a zero-argument
 * constructor, string conversion and three numeric properties. Each callback reads its arguments
 * from the Lua stack, reads or writes the static Dir, Type or MessageId member, and returns how
 * many results it left for Lua. C# exceptions are caught inside each callback and raised as Lua
 * errors instead of escaping into native code.
 */
using System;
using LuaInterface;

public class Belralor_Network_DisconnectMsgWrap
{
	public Belralor_Network_DisconnectMsgWrap()
	{
	}

	/// <summary>
	/// The RegFunction and RegVar calls sit between BeginClass and EndClass so they attach to the
	/// DisconnectMsg table. Each property is given both a getter and a setter.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.DisconnectMsg), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", new LuaCSFunction(Belralor_Network_DisconnectMsgWrap._CreateBelralor_Network_DisconnectMsg));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Dir", new LuaCSFunction(Belralor_Network_DisconnectMsgWrap.get_Dir), new LuaCSFunction(Belralor_Network_DisconnectMsgWrap.set_Dir));
		L.RegVar("Type", new LuaCSFunction(Belralor_Network_DisconnectMsgWrap.get_Type), new LuaCSFunction(Belralor_Network_DisconnectMsgWrap.set_Type));
		L.RegVar("MessageId", new LuaCSFunction(Belralor_Network_DisconnectMsgWrap.get_MessageId), new LuaCSFunction(Belralor_Network_DisconnectMsgWrap.set_MessageId));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets ahead-of-time compiled platforms call this static method from
	/// native Lua code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_DisconnectMsg(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts the arguments passed to New. Only a call with none builds an
			// instance, so New(5) gets an error naming this constructor.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Belralor.Network.DisconnectMsg obj = new Belralor.Network.DisconnectMsg();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.DisconnectMsg.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Dir(IntPtr L)
	{
		int result;
		try
		{
			// Lua numbers are doubles, so the static value is widened before it is pushed.
			// Returning 1 tells Lua that one result is on the stack.
			LuaDLL.lua_pushnumber(L, (double)Belralor.Network.DisconnectMsg.Dir);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Type(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushnumber(L, (double)Belralor.Network.DisconnectMsg.Type);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MessageId(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushnumber(L, (double)Belralor.Network.DisconnectMsg.MessageId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Dir(IntPtr L)
	{
		int result;
		try
		{
			// The new value must be a number in stack slot 2. The cast drops any fraction, so
			// assigning 3.7 stores 3. Returning 0 means no results are pushed.
			byte dir = (byte)LuaDLL.luaL_checknumber(L, 2);
			Belralor.Network.DisconnectMsg.Dir = dir;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Type(IntPtr L)
	{
		int result;
		try
		{
			byte type = (byte)LuaDLL.luaL_checknumber(L, 2);
			Belralor.Network.DisconnectMsg.Type = type;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MessageId(IntPtr L)
	{
		int result;
		try
		{
			// This follows the same steps as set_Dir but narrows to ushort instead of byte.
			ushort messageId = (ushort)LuaDLL.luaL_checknumber(L, 2);
			Belralor.Network.DisconnectMsg.MessageId = messageId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
