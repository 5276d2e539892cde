/// <summary>
/// Binds the GC_LeaveRoom message class into a Lua state so scripts can create it and read or write
/// its iPlayerID and iRoomID fields. Register declares the class with MessageBase as its parent and
/// hooks up a zero-argument New, __tostring, and one getter/setter pair per field. Every callback
/// takes its target from Lua stack slot 1, returns how many values it pushed, and reports C#
/// exceptions as Lua errors.
/// </summary>
public class Belralor_Network_GC_LeaveRoomWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.GC_LeaveRoom), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateBelralor_Network_GC_LeaveRoom));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("iPlayerID", new LuaInterface.LuaCSFunction(get_iPlayerID), new LuaInterface.LuaCSFunction(set_iPlayerID));
		L.RegVar("iRoomID", new LuaInterface.LuaCSFunction(get_iRoomID), new LuaInterface.LuaCSFunction(set_iRoomID));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time Mono or IL2CPP builds hand this static method to native Lua
	/// as a callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBelralor_Network_GC_LeaveRoom(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only an argument-free call builds an object; New(5) leaves one value on the stack
			// and reaches the throw.
			if (count == 0)
			{
				Belralor.Network.GC_LeaveRoom obj = new Belralor.Network.GC_LeaveRoom();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_LeaveRoom.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_iPlayerID(System.IntPtr L)
	{
		object o = null;

		try
		{
			// If slot 1 is nil, o stays null, the cast still succeeds, and the field read throws
			// NullReferenceException; the catch sees o == null and reports the nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_LeaveRoom obj = (Belralor.Network.GC_LeaveRoom)o;
			System.UInt64 ret = obj.iPlayerID;
			// The 64-bit ID uses tolua's uint64 push, since a plain Lua double loses exactness
			// above 2^53.
			LuaInterface.LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_iRoomID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_LeaveRoom obj = (Belralor.Network.GC_LeaveRoom)o;
			System.Int32 ret = obj.iRoomID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iPlayerID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_LeaveRoom obj = (Belralor.Network.GC_LeaveRoom)o;
			System.UInt64 arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			obj.iPlayerID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iRoomID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_LeaveRoom obj = (Belralor.Network.GC_LeaveRoom)o;
			// luaL_checknumber raises a Lua error for a non-number; the int cast then drops any
			// fraction, so 7.9 is stored as 7.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}
}
