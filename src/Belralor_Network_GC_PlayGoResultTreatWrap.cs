/// <summary>
/// Exposes GC_PlayGoResultTreat messages to Lua through ToLua. Register declares the type as a
/// subclass of MessageBase and binds a zero-argument constructor, string conversion, and read/write
/// access to iRoomID, cWinner and fMoku. Every callback reads its target object from Lua stack slot
/// 1, and each setter takes the new value from slot 2. Each callback catches managed exceptions and
/// turns them into Lua errors, reporting a nil receiver as an indexing error.
/// </summary>
public class Belralor_Network_GC_PlayGoResultTreatWrap
{
	/// <summary>
	/// BeginClass opens the class table and EndClass closes it, so every RegFunction and RegVar for
	/// this type must sit between them. The second BeginClass argument names MessageBase as the
	/// base type.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoResultTreat), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", _CreateBelralor_Network_GC_PlayGoResultTreat);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("cWinner", get_cWinner, set_cWinner);
		L.RegVar("fMoku", get_fMoku, set_fMoku);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_PlayGoResultTreat(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object. New(x) with any argument raises a
			// Lua error rather than ignoring the extra value.
			if (count == 0)
			{
				Belralor.Network.GC_PlayGoResultTreat obj = new Belralor.Network.GC_PlayGoResultTreat();
				LuaInterface.ToLua.PushObject(L, obj);
				// The return value is the number of results left on the Lua stack; here that is
				// one, the new object.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoResultTreat.New");
			}
		}
		catch (System.Exception e)
		{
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
			// A nil in slot 1 yields null, so the failure comes at the field read and the catch
			// reports the nil-index message. An object of another type fails this cast instead,
			// and the exception's own text is reported.
			Belralor.Network.GC_PlayGoResultTreat obj = (Belralor.Network.GC_PlayGoResultTreat)o;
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
	private static int get_cWinner(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoResultTreat obj = (Belralor.Network.GC_PlayGoResultTreat)o;
			byte ret = obj.cWinner;
			// A byte widens exactly to a Lua number, so any value from 0 to 255 reaches Lua
			// unchanged.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWinner on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fMoku(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoResultTreat obj = (Belralor.Network.GC_PlayGoResultTreat)o;
			float ret = obj.fMoku;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fMoku on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iRoomID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoResultTreat obj = (Belralor.Network.GC_PlayGoResultTreat)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The cast drops any
			// fraction, so 7.9 is stored as 7.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			// Zero results: a setter leaves nothing on the stack for Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cWinner(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoResultTreat obj = (Belralor.Network.GC_PlayGoResultTreat)o;
			byte arg0 = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.cWinner = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWinner on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fMoku(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoResultTreat obj = (Belralor.Network.GC_PlayGoResultTreat)o;
			// The Lua double is narrowed to float. A value such as 6.5 is kept exactly, but one
			// like 0.1 is stored as the nearest float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.fMoku = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fMoku on a nil value" : e.Message);
		}
	}
}
