/// <summary>
/// Exposes GC_PlayGoTreatResponse messages to Lua through ToLua, as a subclass of MessageBase with
/// a zero-argument constructor and string conversion. It gives read/write access to iRoomID, the
/// two 64-bit IDs iRequestorID and iAcceptorID, and the byte cAgree. Each field picks its own push
/// and check calls to match its C# type. The 64-bit IDs go through ToLua's uint64 calls instead of
/// Lua doubles. Every callback takes the message from stack slot 1 and turns managed exceptions
/// into Lua errors.
/// </summary>
public class Belralor_Network_GC_PlayGoTreatResponseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The base type given to BeginClass is MessageBase, the same base used by the other
		// message wrappers.
		L.BeginClass(typeof(Belralor.Network.GC_PlayGoTreatResponse), typeof(Belralor.Network.MessageBase));
		L.RegFunction("New", _CreateBelralor_Network_GC_PlayGoTreatResponse);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("iRoomID", get_iRoomID, set_iRoomID);
		L.RegVar("iRequestorID", get_iRequestorID, set_iRequestorID);
		L.RegVar("iAcceptorID", get_iAcceptorID, set_iAcceptorID);
		L.RegVar("cAgree", get_cAgree, set_cAgree);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBelralor_Network_GC_PlayGoTreatResponse(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only New() with no arguments succeeds; any argument makes it raise a Lua error
			// instead.
			if (count == 0)
			{
				Belralor.Network.GC_PlayGoTreatResponse obj = new Belralor.Network.GC_PlayGoTreatResponse();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.GC_PlayGoTreatResponse.New");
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
			Belralor.Network.GC_PlayGoTreatResponse obj = (Belralor.Network.GC_PlayGoTreatResponse)o;
			// iRoomID is an unsigned int in this message, unlike the signed int in the other
			// wrappers. It is pushed with lua_pushnumber, and a double holds every 32-bit unsigned
			// value exactly.
			uint ret = obj.iRoomID;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iRequestorID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoTreatResponse obj = (Belralor.Network.GC_PlayGoTreatResponse)o;
			ulong ret = obj.iRequestorID;
			// A double is exact only for integers up to 2^53, so the 64-bit ID is pushed with
			// tolua_pushuint64 to keep every digit.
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
			Belralor.Network.GC_PlayGoTreatResponse obj = (Belralor.Network.GC_PlayGoTreatResponse)o;
			// The acceptor ID uses the same uint64 push as the requestor ID for the same reason.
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
	private static int get_cAgree(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoTreatResponse obj = (Belralor.Network.GC_PlayGoTreatResponse)o;
			// cAgree reaches Lua as a number from 0 to 255, not as a boolean.
			byte ret = obj.cAgree;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cAgree on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iRoomID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoTreatResponse obj = (Belralor.Network.GC_PlayGoTreatResponse)o;
			// luaL_checknumber rejects non-numbers with a Lua error, and the cast drops any
			// fraction, so 42.9 is stored as 42.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iRequestorID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoTreatResponse obj = (Belralor.Network.GC_PlayGoTreatResponse)o;
			// Slot 2 is read with tolua_checkuint64 instead of going through a double, so large
			// IDs are not rounded on the way in.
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
			Belralor.Network.GC_PlayGoTreatResponse obj = (Belralor.Network.GC_PlayGoTreatResponse)o;
			// This matches set_iRequestorID, so an ID read from one field can be written to the
			// other without losing precision.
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
	private static int set_cAgree(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.GC_PlayGoTreatResponse obj = (Belralor.Network.GC_PlayGoTreatResponse)o;
			// The Lua number is cast to byte before it is stored in cAgree.
			byte arg0 = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.cAgree = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cAgree on a nil value" : e.Message);
		}
	}
}
