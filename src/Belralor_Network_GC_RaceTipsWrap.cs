/// <summary>
/// Binds the race-tips message type to Lua. Register creates a MessageBase-derived Lua class for
/// GC_RaceTips with a no-argument New, tostring support and a single RoomID property backed by the
/// getter and setter below. Both accessors take the instance from Lua stack slot 1 and convert
/// failures into Lua errors.
/// </summary>
public class Belralor_Network_GC_RaceTipsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.GC_RaceTips), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(Belralor_Network_GC_RaceTipsWrap._CreateBelralor_Network_GC_RaceTips));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("RoomID", new LuaInterface.LuaCSFunction(Belralor_Network_GC_RaceTipsWrap.get_RoomID), new LuaInterface.LuaCSFunction(Belralor_Network_GC_RaceTipsWrap.set_RoomID));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_RaceTips(System.IntPtr L)
	{
		int result;
		try
		{
			// Any argument to New makes the count nonzero and triggers the invalid-arguments
			// error.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Belralor.Network.GC_RaceTips o = new Belralor.Network.GC_RaceTips();
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_RaceTips.New");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RoomID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_RaceTips gC_RaceTips = (Belralor.Network.GC_RaceTips)obj;
			int roomID = gC_RaceTips.RoomID;
			LuaInterface.LuaDLL.lua_pushinteger(L, roomID);
			result = 1;
		}
		catch (System.Exception e)
		{
			// A nil receiver yields the fixed nil-index message, and a non-null receiver of the
			// wrong type reports the cast exception's own message.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index RoomID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RoomID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_RaceTips gC_RaceTips = (Belralor.Network.GC_RaceTips)obj;
			// Non-numbers raise a Lua error, and numbers are truncated toward zero, so 4.9 stores
			// 4.
			int roomID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gC_RaceTips.RoomID = roomID;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index RoomID on a nil value");
		}
		return result;
	}
}
