/*
 * Exposes the mail box object EMailSystem to Lua through ToLua. Register builds one class table
 * whose entries point at the static callbacks below. Each callback reads its arguments off the Lua
 * stack, calls the matching EMailSystem member, pushes any result and returns how many values it
 * left for Lua. Method callbacks count self as argument 1, so a Lua call obj:GetEmailInfo(a, b)
 * arrives as three stack slots. Instance, ReadMsg and DeleteMsg are static on EMailSystem and
 * shared by every script, while the two mail lists belong to whichever object is passed in. Any
 * exception in a callback is caught and turned into a Lua error instead of unwinding into native
 * code.
 */
using System;
using LuaInterface;

public class EMailSystemWrap
{
	/// <summary>
	/// Must run during the registration of a LuaState before scripts can use EMailSystem. The
	/// strings given to RegFunction and RegVar are the keys Lua sees, so renaming one here changes
	/// the script-facing API.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EMailSystem), typeof(System.Object), (string) null);
		L.RegFunction("GetEmailCount", new LuaCSFunction(EMailSystemWrap.GetEmailCount));
		L.RegFunction("GetReadEmailInfo", new LuaCSFunction(EMailSystemWrap.GetReadEmailInfo));
		L.RegFunction("GetEmailInfo", new LuaCSFunction(EMailSystemWrap.GetEmailInfo));
		L.RegFunction("SendMessageGetSentAll", new LuaCSFunction(EMailSystemWrap.SendMessageGetSentAll));
		L.RegFunction("MessageNextPage", new LuaCSFunction(EMailSystemWrap.MessageNextPage));
		L.RegFunction("MessageRead", new LuaCSFunction(EMailSystemWrap.MessageRead));
		L.RegFunction("AddDeleteMessage", new LuaCSFunction(EMailSystemWrap.AddDeleteMessage));
		L.RegFunction("MessageDelete", new LuaCSFunction(EMailSystemWrap.MessageDelete));
		L.RegFunction("New", new LuaCSFunction(EMailSystemWrap._CreateEMailSystem));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Instance gets a null setter, so scripts can read the shared object but cannot replace it
		// through this binding.
		L.RegVar("Instance", new LuaCSFunction(EMailSystemWrap.get_Instance), (LuaCSFunction) null);
		L.RegVar("m_received_mails", new LuaCSFunction(EMailSystemWrap.get_m_received_mails), new LuaCSFunction(EMailSystemWrap.set_m_received_mails));
		L.RegVar("m_send_mails", new LuaCSFunction(EMailSystemWrap.get_m_send_mails), new LuaCSFunction(EMailSystemWrap.set_m_send_mails));
		L.RegVar("ReadMsg", new LuaCSFunction(EMailSystemWrap.get_ReadMsg), new LuaCSFunction(EMailSystemWrap.set_ReadMsg));
		L.RegVar("DeleteMsg", new LuaCSFunction(EMailSystemWrap.get_DeleteMsg), new LuaCSFunction(EMailSystemWrap.set_DeleteMsg));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native Lua code when compiled ahead of
	/// time; every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateEMailSystem(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments. New accepts none, so EMailSystem.New()
			// pushes a fresh object, while EMailSystem.New(x) raises the error below.
			int luaNum = LuaDLL.lua_gettop(L);

			if (luaNum == 0)
			{
				EMailSystem obj = new EMailSystem();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: EMailSystem.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEmailCount(IntPtr L)
	{
		try
		{
			// Two slots: self plus one number. Lua numbers are doubles, and the cast to int drops
			// any fraction, so 1.9 is passed as 1.
			ToLua.CheckArgsCount(L, 2);
			EMailSystem obj = (EMailSystem)ToLua.CheckObject(L, 1, typeof(EMailSystem));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetEmailCount(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetReadEmailInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EMailSystem obj = (EMailSystem)ToLua.CheckObject(L, 1, typeof(EMailSystem));
			msg_MessageRead_GC o = obj.GetReadEmailInfo();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEmailInfo(IntPtr L)
	{
		try
		{
			// Three slots: self, then two integers passed to GetEmailInfo in order. Both are
			// truncated the same way as in GetEmailCount.
			ToLua.CheckArgsCount(L, 3);
			EMailSystem obj = (EMailSystem)ToLua.CheckObject(L, 1, typeof(EMailSystem));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			ShortMessageBaseInfo o = obj.GetEmailInfo(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendMessageGetSentAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EMailSystem obj = (EMailSystem)ToLua.CheckObject(L, 1, typeof(EMailSystem));
			// Nothing is pushed, so the Lua call returns no values; any effect shows up only
			// through EMailSystem's own state.
			obj.SendMessageGetSentAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MessageNextPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EMailSystem obj = (EMailSystem)ToLua.CheckObject(L, 1, typeof(EMailSystem));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.MessageNextPage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MessageRead(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			EMailSystem obj = (EMailSystem)ToLua.CheckObject(L, 1, typeof(EMailSystem));
			// The identifier is read with tolua_checkuint64 instead of as a Lua number because a
			// double holds integers exactly only up to 2^53. The page-like second argument is
			// truncated to int.
			UInt64 arg0 = (UInt64)LuaDLL.tolua_checkuint64(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.MessageRead(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddDeleteMessage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EMailSystem obj = (EMailSystem)ToLua.CheckObject(L, 1, typeof(EMailSystem));
			// Same 64-bit read as in MessageRead, so large identifiers reach AddDeleteMessage
			// unchanged.
			UInt64 arg0 = (UInt64)LuaDLL.tolua_checkuint64(L, 2);
			obj.AddDeleteMessage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MessageDelete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EMailSystem obj = (EMailSystem)ToLua.CheckObject(L, 1, typeof(EMailSystem));
			// Only self is passed, so whatever MessageDelete acts on must already be held inside
			// the object.
			obj.MessageDelete();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		try
		{
			// The static property is read on every access, so scripts see its current value and
			// not one captured at registration time.
			ToLua.PushObject(L, EMailSystem.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_received_mails(IntPtr L)
	{
		// comp is declared outside the try so the catch can tell a nil self from other failures.
		// If slot 1 is nil, the cast yields null, reading the field throws, and the error reads
		// "attempt to index m_received_mails on a nil value". If slot 1 holds another type, the
		// cast's own message is reported.
		object comp = null;

		try
		{
			comp = ToLua.ToObject(L, 1);
			EMailSystem obj = (EMailSystem)comp;
			System.Collections.Generic.List<ShortMessageBaseInfo> ret = obj.m_received_mails;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, comp == null ? "attempt to index m_received_mails on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_send_mails(IntPtr L)
	{
		object comp = null;

		try
		{
			comp = ToLua.ToObject(L, 1);
			EMailSystem obj = (EMailSystem)comp;
			System.Collections.Generic.List<ShortMessageBaseInfo> ret = obj.m_send_mails;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, comp == null ? "attempt to index m_send_mails on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ReadMsg(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, EMailSystem.ReadMsg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DeleteMsg(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, EMailSystem.DeleteMsg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_received_mails(IntPtr L)
	{
		object comp = null;

		try
		{
			comp = ToLua.ToObject(L, 1);
			EMailSystem obj = (EMailSystem)comp;
			// The new list is type-checked at slot 2 before the assignment, so a wrong type throws
			// and leaves the field unchanged. A nil self fails the same way as in the getter.
			System.Collections.Generic.List<ShortMessageBaseInfo> arg0 = (System.Collections.Generic.List<ShortMessageBaseInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ShortMessageBaseInfo>));
			obj.m_received_mails = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, comp == null ? "attempt to index m_received_mails on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_send_mails(IntPtr L)
	{
		object comp = null;

		try
		{
			comp = ToLua.ToObject(L, 1);
			EMailSystem obj = (EMailSystem)comp;
			System.Collections.Generic.List<ShortMessageBaseInfo> arg0 = (System.Collections.Generic.List<ShortMessageBaseInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ShortMessageBaseInfo>));
			obj.m_send_mails = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, comp == null ? "attempt to index m_send_mails on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ReadMsg(IntPtr L)
	{
		try
		{
			// Static setter: only slot 2 is read, as the value. A value of another type throws
			// before ReadMsg is replaced.
			msg_MessageRead_GC arg0 = (msg_MessageRead_GC)ToLua.CheckObject(L, 2, typeof(msg_MessageRead_GC));
			EMailSystem.ReadMsg = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DeleteMsg(IntPtr L)
	{
		try
		{
			// Same rule as set_ReadMsg: a wrong type at slot 2 leaves DeleteMsg untouched.
			msg_MessageDelete_CG arg0 = (msg_MessageDelete_CG)ToLua.CheckObject(L, 2, typeof(msg_MessageDelete_CG));
			EMailSystem.DeleteMsg = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
