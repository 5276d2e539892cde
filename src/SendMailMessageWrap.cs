/*
 * Exposes SendMailMessage (a [CustomLuaClass]) to Lua scripts, as the mail-writing screen used it:
 * a new message whose receiver, title and text Lua fills in before NetManager.SendMsg sends it.
 * Any failure becomes a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

public class SendMailMessageWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SendMailMessage), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", new LuaCSFunction(_CreateSendMailMessage));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("receiverAddress", null, new LuaCSFunction(set_receiverAddress));
		L.RegVar("mailTitle", null, new LuaCSFunction(set_mailTitle));
		L.RegVar("mailContent", null, new LuaCSFunction(set_mailContent));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSendMailMessage(IntPtr L)
	{
		try
		{
			if (LuaDLL.lua_gettop(L) == 0)
			{
				ToLua.PushObject(L, new SendMailMessage());
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SendMailMessage.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_receiverAddress(IntPtr L)
	{
		return SetText(L, (obj, text) => obj.receiverAddress = text, "receiverAddress");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mailTitle(IntPtr L)
	{
		return SetText(L, (obj, text) => obj.mailTitle = text, "mailTitle");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mailContent(IntPtr L)
	{
		return SetText(L, (obj, text) => obj.mailContent = text, "mailContent");
	}

	static int SetText(IntPtr L, Action<SendMailMessage, string> set, string name)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			set((SendMailMessage)o, ToLua.CheckString(L, 2));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index " + name + " on a nil value" : e.Message);
		}
	}
}
