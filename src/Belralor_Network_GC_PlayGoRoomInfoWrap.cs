/// <summary>
/// Exposes GC_PlayGoRoomInfo messages to Lua through ToLua, as a subclass of MessageBase with a
/// zero-argument constructor and string conversion. It gives read/write access to iRoomID,
/// cPlayGoState, two byte flags and the nested playGoInfoBase. Numeric fields cross as Lua numbers,
/// while playGoInfoBase crosses as a ToLua object. Every getter and setter finds its target in
/// stack slot 1 and converts any managed exception into a Lua error, so no exception escapes into
/// the native Lua caller.
/// </summary>
public class Belralor_Network_GC_PlayGoRoomInfoWrap
{
	/// <summary>
	/// BeginClass must come first and EndClass last; every registration in between attaches to this
	/// type. Names listed here are the only fields Lua can reach through this binding.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoRoomInfo), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", _CreateBelralor_Network_GC_PlayGoRoomInfo);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("cPlayGoState", get_cPlayGoState, set_cPlayGoState);
		L.RegVar("playGoInfoBase", get_playGoInfoBase, set_playGoInfoBase);
		L.RegVar("cBlackBaseTimeIsOver", get_cBlackBaseTimeIsOver, set_cBlackBaseTimeIsOver);
		L.RegVar("cWhiteBaseTimeIsOver", get_cWhiteBaseTimeIsOver, set_cWhiteBaseTimeIsOver);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_PlayGoRoomInfo(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Any argument count other than zero is refused with a Lua error that names this
			// constructor.
			if (count == 0)
			{
				Belralor.Network.GC_PlayGoRoomInfo obj = new Belralor.Network.GC_PlayGoRoomInfo();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoRoomInfo.New");
			}
		}
		catch (System.Exception e)
		{
			// Exceptions thrown while constructing or pushing the object are converted here with
			// no custom message, because there is no receiver to blame.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iRoomID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// When slot 1 holds nil, o stays null and the field read throws. The catch tests o to
			// choose the nil-index message over the exception text.
			Belralor.Network.GC_PlayGoRoomInfo obj = (Belralor.Network.GC_PlayGoRoomInfo)o;
			int ret = obj.iRoomID;
			// iRoomID is a signed int in this message, so it is pushed with lua_pushinteger rather
			// than as a float number.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cPlayGoState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRoomInfo obj = (Belralor.Network.GC_PlayGoRoomInfo)o;
			byte ret = obj.cPlayGoState;
			// cPlayGoState is a byte, so Lua sees a whole number from 0 to 255.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cPlayGoState on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_playGoInfoBase(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRoomInfo obj = (Belralor.Network.GC_PlayGoRoomInfo)o;
			Belralor.Network.PlayGoInfoBase ret = obj.playGoInfoBase;
			// The nested value is pushed as an object, not copied into a table, so Lua reads its
			// fields through the object binding.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index playGoInfoBase on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cBlackBaseTimeIsOver(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRoomInfo obj = (Belralor.Network.GC_PlayGoRoomInfo)o;
			byte ret = obj.cBlackBaseTimeIsOver;
			// The flag is handed to Lua as a number, not a boolean, so Lua code must compare it
			// with a number.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cBlackBaseTimeIsOver on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cWhiteBaseTimeIsOver(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRoomInfo obj = (Belralor.Network.GC_PlayGoRoomInfo)o;
			byte ret = obj.cWhiteBaseTimeIsOver;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWhiteBaseTimeIsOver on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iRoomID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRoomInfo obj = (Belralor.Network.GC_PlayGoRoomInfo)o;
			// The cast drops any fraction from the Lua number; passing 12.6 stores 12.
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
	private static int set_cPlayGoState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRoomInfo obj = (Belralor.Network.GC_PlayGoRoomInfo)o;
			// The Lua number is cast straight to byte, so a state of 3.0 is stored as 3.
			byte arg0 = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.cPlayGoState = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cPlayGoState on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_playGoInfoBase(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRoomInfo obj = (Belralor.Network.GC_PlayGoRoomInfo)o;
			// CheckObject raises a Lua error when slot 2 does not hold a PlayGoInfoBase, so a
			// number or string never reaches the field.
			Belralor.Network.PlayGoInfoBase arg0 = (Belralor.Network.PlayGoInfoBase)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.PlayGoInfoBase));
			obj.playGoInfoBase = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index playGoInfoBase on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cBlackBaseTimeIsOver(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRoomInfo obj = (Belralor.Network.GC_PlayGoRoomInfo)o;
			// Both time-over flags follow the same byte conversion as cPlayGoState and store
			// whatever whole number Lua passes.
			byte arg0 = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.cBlackBaseTimeIsOver = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cBlackBaseTimeIsOver on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cWhiteBaseTimeIsOver(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoRoomInfo obj = (Belralor.Network.GC_PlayGoRoomInfo)o;
			byte arg0 = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.cWhiteBaseTimeIsOver = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWhiteBaseTimeIsOver on a nil value" : e.Message);
		}
	}
}
