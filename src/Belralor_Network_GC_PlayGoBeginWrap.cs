/// <summary>
/// Lets Lua create and edit GC_PlayGoBegin messages. Register binds a zero-argument New, tostring
/// and three read-write fields to the static callbacks below. Every callback reads the message from
/// Lua stack index 1 and, in setters, the new value from index 2. It then returns how many values
/// it pushed: 1 for getters and New, 0 for setters. Exceptions are caught and passed to
/// toluaL_exception so they reach Lua as errors.
/// </summary>
public class Belralor_Network_GC_PlayGoBeginWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class that every following RegFunction and RegVar call adds to,
		// naming MessageBase as its base type; EndClass must close it after the last member is
		// registered.
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoBegin), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", _CreateBelralor_Network_GC_PlayGoBegin);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with its getter and setter, so reading msg.iRoomID in
		// Lua calls get_iRoomID and assigning it calls set_iRoomID.
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("timeSetting", get_timeSetting, set_timeSetting);
		L.RegVar("baseSetting", get_baseSetting, set_baseSetting);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback, which ahead-of-time compiled Mono builds need for
	/// functions handed to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBelralor_Network_GC_PlayGoBegin(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds a message; New(5), for instance, gives count 1
			// and raises the ctor error instead.
			if (count == 0)
			{
				Belralor.Network.GC_PlayGoBegin obj = new Belralor.Network.GC_PlayGoBegin();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoBegin.New");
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
			Belralor.Network.GC_PlayGoBegin obj = (Belralor.Network.GC_PlayGoBegin)o;
			int ret = obj.iRoomID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// If ToObject returned null, the cast still succeeds and the field read throws, so o
			// is null here and the error reads as a nil index. A non-null o means a wrong type or
			// another fault, and the exception's own message is kept.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_timeSetting(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoBegin obj = (Belralor.Network.GC_PlayGoBegin)o;
			Belralor.Network.TimeSetting ret = obj.timeSetting;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index timeSetting on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_baseSetting(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoBegin obj = (Belralor.Network.GC_PlayGoBegin)o;
			Belralor.Network.BaseSetting ret = obj.baseSetting;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index baseSetting on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iRoomID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoBegin obj = (Belralor.Network.GC_PlayGoBegin)o;
			// The Lua number is cast to int, dropping any fraction toward zero, so assigning 12.9
			// stores 12.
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
	static int set_timeSetting(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoBegin obj = (Belralor.Network.GC_PlayGoBegin)o;
			Belralor.Network.TimeSetting arg0 = (Belralor.Network.TimeSetting)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.TimeSetting));
			obj.timeSetting = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index timeSetting on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_baseSetting(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoBegin obj = (Belralor.Network.GC_PlayGoBegin)o;
			Belralor.Network.BaseSetting arg0 = (Belralor.Network.BaseSetting)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.BaseSetting));
			obj.baseSetting = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index baseSetting on a nil value" : e.Message);
		}
	}
}
