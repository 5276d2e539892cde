/// <summary>
/// Exposes the undo-move response message type to Lua scripts through the tolua binding layer.
/// Register builds a Lua class for GC_PlayGoUndoMoveResponse that derives from MessageBase. It adds
/// a no-argument constructor and a tostring hook, and binds five fields as properties, each backed
/// by a getter and a setter callback. Every callback receives only the raw Lua state pointer, reads
/// the instance from stack slot 1 and any new value from slot 2, and returns how many values it
/// pushed back. Exceptions inside any callback are turned into Lua errors through toluaL_exception.
/// </summary>
public class Belralor_Network_GC_PlayGoUndoMoveResponseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class, every RegFunction and RegVar must come after it, and
		// EndClass closes it; naming MessageBase as the base type links this Lua class to the base
		// class's registration.
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoUndoMoveResponse), typeof(Belralor.Network.MessageBase));
		// New takes no arguments; the constructor callback rejects any call that passes some.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayGoUndoMoveResponseWrap._CreateBelralor_Network_GC_PlayGoUndoMoveResponse));
		// Routes Lua's tostring() on an instance to the shared ToLua helper instead of a per-type
		// function.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a property name with a getter and a setter, so reading msg.iRoomID in
		// Lua calls get_iRoomID and assigning it calls set_iRoomID.
		L.RegVar("iRoomID", new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayGoUndoMoveResponseWrap.get_iRoomID), new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayGoUndoMoveResponseWrap.set_iRoomID));
		L.RegVar("cIsBlack", new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayGoUndoMoveResponseWrap.get_cIsBlack), new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayGoUndoMoveResponseWrap.set_cIsBlack));
		L.RegVar("cAgree", new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayGoUndoMoveResponseWrap.get_cAgree), new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayGoUndoMoveResponseWrap.set_cAgree));
		L.RegVar("blackremaintime", new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayGoUndoMoveResponseWrap.get_blackremaintime), new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayGoUndoMoveResponseWrap.set_blackremaintime));
		L.RegVar("whiteremaintime", new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayGoUndoMoveResponseWrap.get_whiteremaintime), new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayGoUndoMoveResponseWrap.set_whiteremaintime));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native Lua code calls through a function
	/// pointer, which ahead-of-time compiled builds need to keep a reachable entry point.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_PlayGoUndoMoveResponse(System.IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count, and only an empty stack builds an object, so
			// New() succeeds while New(5) raises the invalid-arguments error.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Belralor.Network.GC_PlayGoUndoMoveResponse o = new Belralor.Network.GC_PlayGoUndoMoveResponse();
				// The new C# object is left on the Lua stack, and returning 1 tells Lua there is
				// one return value.
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// Any argument count other than zero ends here with a Lua error naming the
				// constructor.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoUndoMoveResponse.New");
			}
		}
		catch (System.Exception e)
		{
			// A C# exception from the constructor or the push becomes a Lua error; null is passed
			// as the message, unlike the field callbacks, which supply their own text.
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
			// Lua passes the indexed object first, so slot 1 holds the instance for both getters
			// and setters; if it comes back null, the field access below throws and the catch
			// reports a nil-index error.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// The direct cast throws InvalidCastException when slot 1 holds some other C# object;
			// obj is then non-null, so the catch forwards that exception's message instead of the
			// nil-index text.
			Belralor.Network.GC_PlayGoUndoMoveResponse gC_PlayGoUndoMoveResponse = (Belralor.Network.GC_PlayGoUndoMoveResponse)obj;
			int iRoomID = gC_PlayGoUndoMoveResponse.iRoomID;
			LuaInterface.LuaDLL.lua_pushinteger(L, iRoomID);
			result = 1;
		}
		catch (System.Exception e)
		{
			// Chooses the message by whether slot 1 resolved to an object: a nil receiver gets the
			// fixed nil-index text, and any other failure passes its own exception message.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index iRoomID on a nil value");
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
			Belralor.Network.GC_PlayGoUndoMoveResponse gC_PlayGoUndoMoveResponse = (Belralor.Network.GC_PlayGoUndoMoveResponse)obj;
			bool cIsBlack = gC_PlayGoUndoMoveResponse.cIsBlack;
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
	private static int get_cAgree(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoUndoMoveResponse gC_PlayGoUndoMoveResponse = (Belralor.Network.GC_PlayGoUndoMoveResponse)obj;
			byte cAgree = gC_PlayGoUndoMoveResponse.cAgree;
			// The byte field is widened to double and pushed as a plain Lua number, so a stored 1
			// reads back in Lua as the number 1.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)cAgree);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index cAgree on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_blackremaintime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoUndoMoveResponse gC_PlayGoUndoMoveResponse = (Belralor.Network.GC_PlayGoUndoMoveResponse)obj;
			int blackremaintime = gC_PlayGoUndoMoveResponse.blackremaintime;
			LuaInterface.LuaDLL.lua_pushinteger(L, blackremaintime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index blackremaintime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_whiteremaintime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoUndoMoveResponse gC_PlayGoUndoMoveResponse = (Belralor.Network.GC_PlayGoUndoMoveResponse)obj;
			int whiteremaintime = gC_PlayGoUndoMoveResponse.whiteremaintime;
			LuaInterface.LuaDLL.lua_pushinteger(L, whiteremaintime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index whiteremaintime on a nil value");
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
			Belralor.Network.GC_PlayGoUndoMoveResponse gC_PlayGoUndoMoveResponse = (Belralor.Network.GC_PlayGoUndoMoveResponse)obj;
			// luaL_checknumber raises a Lua error if slot 2 is not a number; the cast to int drops
			// any fraction, so 12.9 is stored as 12 and -3.5 as -3.
			int iRoomID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gC_PlayGoUndoMoveResponse.iRoomID = iRoomID;
			// Setters push nothing, so they report 0 return values to Lua.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index iRoomID on a nil value");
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
			Belralor.Network.GC_PlayGoUndoMoveResponse gC_PlayGoUndoMoveResponse = (Belralor.Network.GC_PlayGoUndoMoveResponse)obj;
			// Expects a Lua boolean in slot 2; a number or string fails the check and becomes a
			// Lua error before the field changes.
			bool cIsBlack = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			gC_PlayGoUndoMoveResponse.cIsBlack = cIsBlack;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index cIsBlack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cAgree(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoUndoMoveResponse gC_PlayGoUndoMoveResponse = (Belralor.Network.GC_PlayGoUndoMoveResponse)obj;
			// The number is narrowed to byte by dropping the fraction, so 1.0 and 1.6 both store
			// 1; only values from 0 to 255 fit the field.
			byte cAgree = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gC_PlayGoUndoMoveResponse.cAgree = cAgree;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index cAgree on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_blackremaintime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoUndoMoveResponse gC_PlayGoUndoMoveResponse = (Belralor.Network.GC_PlayGoUndoMoveResponse)obj;
			int blackremaintime = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gC_PlayGoUndoMoveResponse.blackremaintime = blackremaintime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index blackremaintime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_whiteremaintime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoUndoMoveResponse gC_PlayGoUndoMoveResponse = (Belralor.Network.GC_PlayGoUndoMoveResponse)obj;
			int whiteremaintime = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gC_PlayGoUndoMoveResponse.whiteremaintime = whiteremaintime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index whiteremaintime on a nil value");
		}
		return result;
	}
}
