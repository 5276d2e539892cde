/// <summary>
/// Exposes CG_PlayGoPass objects to Lua through ToLua. Register builds a Lua class that inherits
/// the MessageBase binding, then attaches a zero-argument constructor, a string conversion and a
/// getter/setter pair for each of three fields. Every accessor finds its target object in Lua stack
/// slot 1, and setters read the new value from slot 2. Each accessor returns the number of values
/// it left on the stack, and any C# exception is turned into a Lua error.
/// </summary>
public class Belralor_Network_CG_PlayGoPassWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MessageBase as the base links this class to the parent binding, so Lua can also
		// reach members registered there. Every RegFunction and RegVar call must come between
		// BeginClass and EndClass.
		L.BeginClass(typeof(Belralor.Network.CG_PlayGoPass), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateBelralor_Network_CG_PlayGoPass));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("iPlayerID", new LuaInterface.LuaCSFunction(get_iPlayerID), new LuaInterface.LuaCSFunction(set_iPlayerID));
		L.RegVar("iRoomID", new LuaInterface.LuaCSFunction(get_iRoomID), new LuaInterface.LuaCSFunction(set_iRoomID));
		L.RegVar("cIsBlack", new LuaInterface.LuaCSFunction(get_cIsBlack), new LuaInterface.LuaCSFunction(set_cIsBlack));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time builds such as
	/// IL2CPP need so the Lua runtime can call it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBelralor_Network_CG_PlayGoPass(System.IntPtr L)
	{
		try
		{
			// Counts the arguments Lua passed. Class.New() gives 0 and builds an object.
			// Class:New() also passes the class table, gives 1, and is rejected below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.CG_PlayGoPass obj = new Belralor.Network.CG_PlayGoPass();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.CG_PlayGoPass.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iPlayerID(System.IntPtr L)
	{
		object o = null;

		try
		{
			// o is assigned before the cast so the catch can tell two cases apart. With a nil
			// receiver, o stays null, obj.iPlayerID throws, and the nil-index text is used. With a
			// wrong-typed receiver, the InvalidCastException message is kept.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoPass obj = (Belralor.Network.CG_PlayGoPass)o;
			ulong ret = obj.iPlayerID;
			// The value is pushed as a tolua 64-bit integer, not a plain Lua number, because a
			// double holds integers exactly only up to 2^53.
			LuaInterface.LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iRoomID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoPass obj = (Belralor.Network.CG_PlayGoPass)o;
			int ret = obj.iRoomID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cIsBlack(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoPass obj = (Belralor.Network.CG_PlayGoPass)o;
			bool ret = obj.cIsBlack;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iPlayerID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoPass obj = (Belralor.Network.CG_PlayGoPass)o;
			ulong arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			obj.iPlayerID = arg0;
			// Returning 0 means the setter leaves no results for Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iRoomID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoPass obj = (Belralor.Network.CG_PlayGoPass)o;
			// luaL_checknumber gives a double. The cast drops any fraction toward zero, so 7.9 is
			// stored as 7.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cIsBlack(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoPass obj = (Belralor.Network.CG_PlayGoPass)o;
			// The new value comes from slot 2, right after the receiver in slot 1.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.cIsBlack = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}
}
