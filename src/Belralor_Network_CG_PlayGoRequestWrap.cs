/// <summary>
/// Binds CG_PlayGoRequest for Lua via ToLua. Register declares the class with MessageBase as its
/// parent, then registers New, __tostring and accessors for a requestor ID, an acceptor ID, a room
/// ID and a byte flag field. Each accessor works on the object in stack slot 1, with setters taking
/// the value from slot 2. Getters return 1 and setters return 0 values. When an exception occurs, o
/// being null selects a nil-index message, and otherwise the exception text is kept.
/// </summary>
public class Belralor_Network_CG_PlayGoRequestWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The parent type makes this class share the MessageBase binding, so an instance can be
		// used wherever Lua expects that base.
		L.BeginClass(typeof(Belralor.Network.CG_PlayGoRequest), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateBelralor_Network_CG_PlayGoRequest));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("iRequestorID", new LuaInterface.LuaCSFunction(get_iRequestorID), new LuaInterface.LuaCSFunction(set_iRequestorID));
		L.RegVar("iAcceptorID", new LuaInterface.LuaCSFunction(get_iAcceptorID), new LuaInterface.LuaCSFunction(set_iAcceptorID));
		L.RegVar("iRoomID", new LuaInterface.LuaCSFunction(get_iRoomID), new LuaInterface.LuaCSFunction(set_iRoomID));
		L.RegVar("cTransFlags", new LuaInterface.LuaCSFunction(get_cTransFlags), new LuaInterface.LuaCSFunction(set_cTransFlags));
		L.EndClass();
	}

	/// <summary>
	/// The method is flagged as a native-callable callback for AOT platforms.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBelralor_Network_CG_PlayGoRequest(System.IntPtr L)
	{
		try
		{
			// Any argument makes the count nonzero, so New(…) with arguments raises "invalid
			// arguments to ctor method".
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.CG_PlayGoRequest obj = new Belralor.Network.CG_PlayGoRequest();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.CG_PlayGoRequest.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iRequestorID(System.IntPtr L)
	{
		object o = null;

		try
		{
			// If ToObject throws, o remains null, which also produces the nil-index message in the
			// catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoRequest obj = (Belralor.Network.CG_PlayGoRequest)o;
			ulong ret = obj.iRequestorID;
			// The requestor ID goes out as a tolua uint64 value, not a double, so large IDs keep
			// every digit.
			LuaInterface.LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRequestorID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iAcceptorID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoRequest obj = (Belralor.Network.CG_PlayGoRequest)o;
			// The acceptor ID uses the same uint64 path as the requestor ID.
			ulong ret = obj.iAcceptorID;
			LuaInterface.LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iAcceptorID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iRoomID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoRequest obj = (Belralor.Network.CG_PlayGoRequest)o;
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
	private static int get_cTransFlags(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoRequest obj = (Belralor.Network.CG_PlayGoRequest)o;
			byte ret = obj.cTransFlags;
			// The flags byte reaches Lua as a plain number from 0 to 255.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cTransFlags on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iRequestorID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoRequest obj = (Belralor.Network.CG_PlayGoRequest)o;
			// Slot 2 must hold a value that tolua can read as an unsigned 64-bit integer.
			ulong arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			obj.iRequestorID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRequestorID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iAcceptorID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoRequest obj = (Belralor.Network.CG_PlayGoRequest)o;
			ulong arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			obj.iAcceptorID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iAcceptorID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iRoomID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoRequest obj = (Belralor.Network.CG_PlayGoRequest)o;
			// Any fractional part of the Lua number is discarded toward zero before the value is
			// stored as an int. For example, 3.9 becomes 3.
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
	private static int set_cTransFlags(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.CG_PlayGoRequest obj = (Belralor.Network.CG_PlayGoRequest)o;
			// The value goes through double, then a byte cast, so 5.8 stores 5.
			byte arg0 = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.cTransFlags = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// A failed cast, such as a receiver of another message type, keeps the exception's own
			// message, because o is not null.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cTransFlags on a nil value" : e.Message);
		}
	}
}
