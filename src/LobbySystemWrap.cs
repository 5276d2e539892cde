/*
 * Exposes the lobby service to Lua for matchmaking, reconnecting, room listing, search and room
 * updates. It also offers helpers that split a room description into a name and a time and that
 * format that time. Scripts get the shared service from the read-only Instance field and call
 * methods with colon syntax, so the service is always argument 1. Request methods return no
 * results, while query methods push a count, a room object or strings. GetRoomInfo is the only
 * overloaded entry and picks its form from the argument count and types.
 */
using System;
using LuaInterface;

public class LobbySystemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LobbySystem), typeof(System.Object));
		L.RegFunction("SendPlayGoWaitGo", SendPlayGoWaitGo);
		L.RegFunction("SendReplaygoAfterDisonnect", SendReplaygoAfterDisonnect);
		L.RegFunction("SendFastMatch", SendFastMatch);
		L.RegFunction("GetRoomCount", GetRoomCount);
		L.RegFunction("GetRoomInfo", GetRoomInfo);
		L.RegFunction("UpdateRoomState", UpdateRoomState);
		L.RegFunction("SearchRoom", SearchRoom);
		L.RegFunction("GetNameAndTimeFromDes", GetNameAndTimeFromDes);
		L.RegFunction("TimeConvertToString", TimeConvertToString);
		L.RegFunction("AddLivingRoom", AddLivingRoom);
		L.RegFunction("AddGamingRoom", AddGamingRoom);
		L.RegFunction("New", _CreateLobbySystem);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter leaves Instance read-only from Lua.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLobbySystem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a bare LobbySystem.New() creates an object. Any argument, including the class
			// table passed by colon syntax, raises the constructor error.
			if (count == 0)
			{
				LobbySystem obj = new LobbySystem();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LobbySystem.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoWaitGo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LobbySystem obj = (LobbySystem)ToLua.CheckObject(L, 1, typeof(LobbySystem));
			obj.SendPlayGoWaitGo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendReplaygoAfterDisonnect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LobbySystem obj = (LobbySystem)ToLua.CheckObject(L, 1, typeof(LobbySystem));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SendReplaygoAfterDisonnect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendFastMatch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LobbySystem obj = (LobbySystem)ToLua.CheckObject(L, 1, typeof(LobbySystem));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SendFastMatch(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoomCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LobbySystem obj = (LobbySystem)ToLua.CheckObject(L, 1, typeof(LobbySystem));
			// The selector is truncated to a byte before the count is looked up, so 2.5 becomes 2.
			Byte arg0 = (Byte)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetRoomCount(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoomInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by count first, then by type. lobby:GetRoomInfo(4) puts two
			// values on the stack and takes this branch, while lobby:GetRoomInfo(1, 4) puts three
			// and takes the next.
			if (count == 2 && TypeChecker.CheckTypes(L, 1, typeof(LobbySystem), typeof(int)))
			{
				LobbySystem obj = (LobbySystem)ToLua.ToObject(L, 1);
				// lua_tonumber is enough here because CheckTypes has already confirmed that the
				// slot holds a number.
				int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
				Belralor.Network.RoomInfoBase o = obj.GetRoomInfo(arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes(L, 1, typeof(LobbySystem), typeof(Byte), typeof(int)))
			{
				LobbySystem obj = (LobbySystem)ToLua.ToObject(L, 1);
				Byte arg1 = (Byte)LuaDLL.lua_tonumber(L, 2);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
				Belralor.Network.RoomInfoBase o = obj.GetRoomInfo(arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			// Any other count or mix of types, such as a string index, ends here with a Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: LobbySystem.GetRoomInfo");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateRoomState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LobbySystem obj = (LobbySystem)ToLua.CheckObject(L, 1, typeof(LobbySystem));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Both values come from Lua numbers, the first truncated to int and the second to a
			// byte, with no range check here.
			Byte arg1 = (Byte)LuaDLL.luaL_checknumber(L, 3);
			obj.UpdateRoomState(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SearchRoom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LobbySystem obj = (LobbySystem)ToLua.CheckObject(L, 1, typeof(LobbySystem));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.SearchRoom(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNameAndTimeFromDes(IntPtr L)
	{
		try
		{
			// Four values are required even though only slot 2 is read, so scripts pass
			// placeholders for the two out parameters, as in lobby:GetNameAndTimeFromDes(des, nil,
			// nil).
			ToLua.CheckArgsCount(L, 4);
			LobbySystem obj = (LobbySystem)ToLua.CheckObject(L, 1, typeof(LobbySystem));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1;
			Belralor.Network._SYSTEMTIME arg2;
			obj.GetNameAndTimeFromDes(arg0, out arg1, out arg2);
			LuaDLL.lua_pushstring(L, arg1);
			ToLua.PushObject(L, arg2);
			// Returning 2 gives the script both outputs in order, so local name, time = ...
			// receives the name string and then the time object.
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TimeConvertToString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LobbySystem obj = (LobbySystem)ToLua.CheckObject(L, 1, typeof(LobbySystem));
			// The time argument must have the same type that GetNameAndTimeFromDes pushes as its
			// second result.
			Belralor.Network._SYSTEMTIME arg0 = (Belralor.Network._SYSTEMTIME)ToLua.CheckObject(L, 2, typeof(Belralor.Network._SYSTEMTIME));
			string o = obj.TimeConvertToString(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddLivingRoom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LobbySystem obj = (LobbySystem)ToLua.CheckObject(L, 1, typeof(LobbySystem));
			// AddLivingRoom and AddGamingRoom take the same room object type, such as one that
			// GetRoomInfo returned; they differ only in the service method they call.
			Belralor.Network.RoomInfoBase arg0 = (Belralor.Network.RoomInfoBase)ToLua.CheckObject(L, 2, typeof(Belralor.Network.RoomInfoBase));
			obj.AddLivingRoom(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddGamingRoom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LobbySystem obj = (LobbySystem)ToLua.CheckObject(L, 1, typeof(LobbySystem));
			Belralor.Network.RoomInfoBase arg0 = (Belralor.Network.RoomInfoBase)ToLua.CheckObject(L, 2, typeof(Belralor.Network.RoomInfoBase));
			obj.AddGamingRoom(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, LobbySystem.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
