/// <summary>
/// Lets Lua create GC_PlayGoByoYomiOnceOver messages with a zero-argument New and read or assign
/// four fields: iRoomID, the cIsBlack flag, and the two integer counters blackbyoyomitimes and
/// whitebyoyomitimes. Register binds each field to one getter and one setter. Each callback takes
/// the message from Lua stack index 1 and a new value from index 2. It returns 1 after pushing a
/// result or 0 after storing one, and hands caught exceptions to toluaL_exception. The two counters
/// are independent fields, so setting one leaves the other as it was.
/// </summary>
public class Belralor_Network_GC_PlayGoByoYomiOnceOverWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every member registered until EndClass belongs to this class, which names MessageBase as
		// its base type.
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoByoYomiOnceOver), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", _CreateBelralor_Network_GC_PlayGoByoYomiOnceOver);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("cIsBlack", get_cIsBlack, set_cIsBlack);
		L.RegVar("blackbyoyomitimes", get_blackbyoyomitimes, set_blackbyoyomitimes);
		L.RegVar("whitebyoyomitimes", get_whitebyoyomitimes, set_whitebyoyomitimes);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback so ahead-of-time compiled Mono builds can hand it to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBelralor_Network_GC_PlayGoByoYomiOnceOver(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Any argument to New, even nil, counts toward the stack top, so New(nil) fails here
			// just like New(3).
			if (count == 0)
			{
				Belralor.Network.GC_PlayGoByoYomiOnceOver obj = new Belralor.Network.GC_PlayGoByoYomiOnceOver();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoByoYomiOnceOver.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_iRoomID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoByoYomiOnceOver obj = (Belralor.Network.GC_PlayGoByoYomiOnceOver)o;
			int ret = obj.iRoomID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// A null o means ToObject gave nothing, the cast let null through and the field read
			// threw, so the error is reported as indexing a nil value; a wrong-typed object
			// instead fails at the cast and keeps its own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_cIsBlack(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoByoYomiOnceOver obj = (Belralor.Network.GC_PlayGoByoYomiOnceOver)o;
			bool ret = obj.cIsBlack;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_blackbyoyomitimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoByoYomiOnceOver obj = (Belralor.Network.GC_PlayGoByoYomiOnceOver)o;
			int ret = obj.blackbyoyomitimes;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index blackbyoyomitimes on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_whitebyoyomitimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoByoYomiOnceOver obj = (Belralor.Network.GC_PlayGoByoYomiOnceOver)o;
			int ret = obj.whitebyoyomitimes;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index whitebyoyomitimes on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iRoomID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoByoYomiOnceOver obj = (Belralor.Network.GC_PlayGoByoYomiOnceOver)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_cIsBlack(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoByoYomiOnceOver obj = (Belralor.Network.GC_PlayGoByoYomiOnceOver)o;
			// The flag read back by get_cIsBlack is exactly the boolean stored here.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.cIsBlack = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_blackbyoyomitimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoByoYomiOnceOver obj = (Belralor.Network.GC_PlayGoByoYomiOnceOver)o;
			// The cast truncates toward zero, so assigning 2.9 stores 2 and -1.5 stores -1; the
			// setter itself stores any whole value, including negatives.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.blackbyoyomitimes = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index blackbyoyomitimes on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_whitebyoyomitimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoByoYomiOnceOver obj = (Belralor.Network.GC_PlayGoByoYomiOnceOver)o;
			// Same truncation as the black counter; storing the white count leaves
			// blackbyoyomitimes untouched.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.whitebyoyomitimes = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// The nil-value wording appears only when the message object at index 1 was missing.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index whitebyoyomitimes on a nil value" : e.Message);
		}
	}
}
