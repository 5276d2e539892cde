/// <summary>
/// Exposes the resume-play message type to Lua scripts. Register builds a GC_ResumePlayGo class
/// derived from MessageBase and binds iRoomID, iPlayerID and cIsBlack as properties, plus New and
/// __tostring. The accessors share one shape: the instance comes from stack slot 1 and a setter's
/// value from slot 2. Getters return one value and setters none, with exceptions converted to Lua
/// errors. The 64-bit iPlayerID uses tolua's uint64 push and check functions instead of the plain
/// number routines.
/// </summary>
public class Belralor_Network_GC_ResumePlayGoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.GC_ResumePlayGo), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(Belralor_Network_GC_ResumePlayGoWrap._CreateBelralor_Network_GC_ResumePlayGo));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("iRoomID", new LuaInterface.LuaCSFunction(Belralor_Network_GC_ResumePlayGoWrap.get_iRoomID), new LuaInterface.LuaCSFunction(Belralor_Network_GC_ResumePlayGoWrap.set_iRoomID));
		// iPlayerID is a ulong, so its getter and setter avoid Lua's double-based numbers.
		L.RegVar("iPlayerID", new LuaInterface.LuaCSFunction(Belralor_Network_GC_ResumePlayGoWrap.get_iPlayerID), new LuaInterface.LuaCSFunction(Belralor_Network_GC_ResumePlayGoWrap.set_iPlayerID));
		L.RegVar("cIsBlack", new LuaInterface.LuaCSFunction(Belralor_Network_GC_ResumePlayGoWrap.get_cIsBlack), new LuaInterface.LuaCSFunction(Belralor_Network_GC_ResumePlayGoWrap.set_cIsBlack));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_ResumePlayGo(System.IntPtr L)
	{
		int result;
		try
		{
			// Construction needs an empty argument stack; New(1) reaches the luaL_throw branch.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Belralor.Network.GC_ResumePlayGo o = new Belralor.Network.GC_ResumePlayGo();
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_ResumePlayGo.New");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iRoomID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_ResumePlayGo gC_ResumePlayGo = (Belralor.Network.GC_ResumePlayGo)obj;
			int iRoomID = gC_ResumePlayGo.iRoomID;
			LuaInterface.LuaDLL.lua_pushinteger(L, iRoomID);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index iRoomID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iPlayerID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_ResumePlayGo gC_ResumePlayGo = (Belralor.Network.GC_ResumePlayGo)obj;
			ulong iPlayerID = gC_ResumePlayGo.iPlayerID;
			// tolua_pushuint64 keeps the full 64-bit value, whereas a push as a double would round
			// IDs above 2^53, so that 2^53 + 1 came back as 2^53.
			LuaInterface.LuaDLL.tolua_pushuint64(L, iPlayerID);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index iPlayerID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cIsBlack(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_ResumePlayGo gC_ResumePlayGo = (Belralor.Network.GC_ResumePlayGo)obj;
			bool cIsBlack = gC_ResumePlayGo.cIsBlack;
			LuaInterface.LuaDLL.lua_pushboolean(L, cIsBlack);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index cIsBlack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iRoomID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_ResumePlayGo gC_ResumePlayGo = (Belralor.Network.GC_ResumePlayGo)obj;
			int iRoomID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gC_ResumePlayGo.iRoomID = iRoomID;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index iRoomID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iPlayerID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_ResumePlayGo gC_ResumePlayGo = (Belralor.Network.GC_ResumePlayGo)obj;
			// tolua_checkuint64 reads slot 2 as an unsigned 64-bit value and raises a Lua error
			// when it cannot, so the ID is stored with no double conversion on the way.
			ulong iPlayerID = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			gC_ResumePlayGo.iPlayerID = iPlayerID;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index iPlayerID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cIsBlack(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_ResumePlayGo gC_ResumePlayGo = (Belralor.Network.GC_ResumePlayGo)obj;
			// A non-boolean in slot 2 fails the check and becomes a Lua error before the field
			// changes.
			bool cIsBlack = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			gC_ResumePlayGo.cIsBlack = cIsBlack;
			result = 0;
		}
		catch (System.Exception e)
		{
			// The nil-index text appears only when slot 1 gave no object; otherwise the
			// exception's own message is reported.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index cIsBlack on a nil value");
		}
		return result;
	}
}
