/// <summary>
/// Makes the player-disconnect message type available to Lua. Register declares GC_PlayerDisconnect
/// as a Lua class derived from MessageBase, adds New and __tostring, and binds four fields as
/// get/set properties. Each callback reads the instance from Lua stack slot 1, and each setter also
/// reads the new value from slot 2. Getters return one pushed value and setters return zero. Every
/// failure is turned into a Lua error through toluaL_exception.
/// </summary>
public class Belralor_Network_GC_PlayerDisconnectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The class must be opened here and closed by EndClass, with every registration in
		// between.
		L.BeginClass(typeof(Belralor.Network.GC_PlayerDisconnect), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayerDisconnectWrap._CreateBelralor_Network_GC_PlayerDisconnect));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("iRoomID", new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayerDisconnectWrap.get_iRoomID), new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayerDisconnectWrap.set_iRoomID));
		L.RegVar("cIsBlack", new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayerDisconnectWrap.get_cIsBlack), new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayerDisconnectWrap.set_cIsBlack));
		// cRemainTimes is a byte field and iRemainTime an int, so their callbacks use different
		// push and conversion paths.
		L.RegVar("cRemainTimes", new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayerDisconnectWrap.get_cRemainTimes), new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayerDisconnectWrap.set_cRemainTimes));
		L.RegVar("iRemainTime", new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayerDisconnectWrap.get_iRemainTime), new LuaInterface.LuaCSFunction(Belralor_Network_GC_PlayerDisconnectWrap.set_iRemainTime));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_PlayerDisconnect(System.IntPtr L)
	{
		int result;
		try
		{
			// Only a call with no arguments constructs an object; New(x) with any argument goes to
			// the error branch and no object is created.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Belralor.Network.GC_PlayerDisconnect o = new Belralor.Network.GC_PlayerDisconnect();
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayerDisconnect.New");
			}
		}
		catch (System.Exception e)
		{
			// Construction failures have no field to name, so no custom message is passed and
			// tolua reports the exception itself.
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
			// A nil in slot 1 leaves obj null and makes the next line throw, while a wrong C# type
			// fails at this cast with obj already set; the catch uses that difference to pick its
			// message.
			Belralor.Network.GC_PlayerDisconnect gC_PlayerDisconnect = (Belralor.Network.GC_PlayerDisconnect)obj;
			int iRoomID = gC_PlayerDisconnect.iRoomID;
			LuaInterface.LuaDLL.lua_pushinteger(L, iRoomID);
			result = 1;
		}
		catch (System.Exception e)
		{
			// With obj null the Lua error reads as a nil-index on iRoomID; otherwise the caught
			// exception's own message is used.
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
			Belralor.Network.GC_PlayerDisconnect gC_PlayerDisconnect = (Belralor.Network.GC_PlayerDisconnect)obj;
			bool cIsBlack = gC_PlayerDisconnect.cIsBlack;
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
	private static int get_cRemainTimes(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayerDisconnect gC_PlayerDisconnect = (Belralor.Network.GC_PlayerDisconnect)obj;
			byte cRemainTimes = gC_PlayerDisconnect.cRemainTimes;
			// The byte is pushed as a Lua number via double, so a stored 3 becomes the Lua number
			// 3.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)cRemainTimes);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index cRemainTimes on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iRemainTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayerDisconnect gC_PlayerDisconnect = (Belralor.Network.GC_PlayerDisconnect)obj;
			int iRemainTime = gC_PlayerDisconnect.iRemainTime;
			LuaInterface.LuaDLL.lua_pushinteger(L, iRemainTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index iRemainTime on a nil value");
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
			Belralor.Network.GC_PlayerDisconnect gC_PlayerDisconnect = (Belralor.Network.GC_PlayerDisconnect)obj;
			// A non-number in slot 2 raises a Lua error; the int cast cuts off fractions, so a Lua
			// value of 7.8 is stored as 7.
			int iRoomID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gC_PlayerDisconnect.iRoomID = iRoomID;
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
			Belralor.Network.GC_PlayerDisconnect gC_PlayerDisconnect = (Belralor.Network.GC_PlayerDisconnect)obj;
			bool cIsBlack = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			gC_PlayerDisconnect.cIsBlack = cIsBlack;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index cIsBlack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cRemainTimes(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayerDisconnect gC_PlayerDisconnect = (Belralor.Network.GC_PlayerDisconnect)obj;
			// Narrowing to byte keeps only the integer part, so 2.5 stores 2; the field holds 0
			// through 255.
			byte cRemainTimes = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gC_PlayerDisconnect.cRemainTimes = cRemainTimes;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index cRemainTimes on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iRemainTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayerDisconnect gC_PlayerDisconnect = (Belralor.Network.GC_PlayerDisconnect)obj;
			// Uses the same truncating conversion as the other int setters: 30.99 becomes 30.
			int iRemainTime = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gC_PlayerDisconnect.iRemainTime = iRemainTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index iRemainTime on a nil value");
		}
		return result;
	}
}
