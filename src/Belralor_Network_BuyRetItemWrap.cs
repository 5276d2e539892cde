/// <summary>
/// Exposes Belralor.Network.BuyRetItem to Lua scripts using the same ToLua pattern: Register binds
/// a zero-argument New, a __tostring handler and getter/setter pairs for Status, SaleID and
/// BuyCount. Each callback takes the object from stack slot 1 and any new value from slot 2, and
/// reports failures as Lua errors. The fields differ mainly in how their unsigned widths cross the
/// boundary into Lua numbers.
/// </summary>
public class Belralor_Network_BuyRetItemWrap
{
	public Belralor_Network_BuyRetItemWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.BuyRetItem), typeof(object), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateBelralor_Network_BuyRetItem));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("Status", new LuaInterface.LuaCSFunction(get_Status), new LuaInterface.LuaCSFunction(set_Status));
		L.RegVar("SaleID", new LuaInterface.LuaCSFunction(get_SaleID), new LuaInterface.LuaCSFunction(set_SaleID));
		L.RegVar("BuyCount", new LuaInterface.LuaCSFunction(get_BuyCount), new LuaInterface.LuaCSFunction(set_BuyCount));
		L.EndClass();
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateBelralor_Network_BuyRetItem(System.IntPtr L)
	{
		try
		{
			// Only BuyRetItem.New() with no arguments builds an object; any other argument count
			// makes the else branch raise a Lua error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.BuyRetItem obj = new Belralor.Network.BuyRetItem();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.BuyRetItem.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Status(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BuyRetItem o = (Belralor.Network.BuyRetItem)obj;
			System.Byte ret = o.Status;
			// The byte widens to a Lua number, so a Status of 255 arrives in Lua as 255.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Status on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_SaleID(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BuyRetItem o = (Belralor.Network.BuyRetItem)obj;
			System.UInt64 ret = o.SaleID;
			// SaleID uses ToLua's dedicated 64-bit push because a double holds integers exactly
			// only up to 2^53; a value such as 2^53 + 1 would be rounded if pushed as a plain
			// number.
			LuaInterface.LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index SaleID on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_BuyCount(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BuyRetItem o = (Belralor.Network.BuyRetItem)obj;
			System.UInt32 ret = o.BuyCount;
			// Every UInt32 value fits exactly in a double, so BuyCount can use the plain number
			// push.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index BuyCount on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_Status(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BuyRetItem o = (Belralor.Network.BuyRetItem)obj;
			// The double from slot 2 is truncated by the byte cast, so 3.9 stores 3.
			System.Byte arg0 = (System.Byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.Status = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Status on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_SaleID(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BuyRetItem o = (Belralor.Network.BuyRetItem)obj;
			// tolua_checkuint64 reads slot 2 as an unsigned 64-bit value, so SaleID avoids the
			// double path when it is set as well as when it is read.
			System.UInt64 arg0 = (System.UInt64)LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			o.SaleID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index SaleID on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_BuyCount(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BuyRetItem o = (Belralor.Network.BuyRetItem)obj;
			// Fractional counts are truncated by the cast, so 2.7 stores 2.
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.BuyCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index BuyCount on a nil value" : e.Message);
		}
	}
}
