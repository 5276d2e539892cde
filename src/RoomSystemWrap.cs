/*
 * Binds the game's RoomSystem to Lua through ToLua so that scripts can create, query and drive a
 * room manager. Register runs once against a LuaState and builds a Lua class table in which each
 * name points at one static callback here. Every method callback follows one path: it checks the
 * argument count, reads the RoomSystem instance from stack slot 1, converts the remaining Lua
 * values to C# types, calls the matching RoomSystem member, pushes any result and returns how many
 * values it pushed. Fields are exposed as get_/set_ pairs, and any state they read or write lives
 * on the RoomSystem instance.
 */
using System;
using LuaInterface;
using Belralor;
using Belralor.Network;

/// <summary>
/// Holds no state of its own, so every callback is static and works only on the RoomSystem object
/// that Lua passes in, or on RoomSystem.Instance.
/// </summary>
public class RoomSystemWrap
{
	/// <summary>
	/// Must run before any script touches RoomSystem, because scripts can only reach the names
	/// registered between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares System.Object as the base, so Lua sees no inherited members beyond what ToLua
		// gives every object.
		L.BeginClass(typeof(RoomSystem), typeof(System.Object));
		L.RegFunction("ClearData", ClearData);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("TryInRoom", TryInRoom);
		L.RegFunction("GetNowRoomInfo", GetNowRoomInfo);
		L.RegFunction("GetLiveRoomInfo", GetLiveRoomInfo);
		L.RegFunction("GetNowStep", GetNowStep);
		L.RegFunction("NowRoomIsplayer", NowRoomIsplayer);
		L.RegFunction("GetNowSection", GetNowSection);
		L.RegFunction("GetResult", GetResult);
		L.RegFunction("FloatConvertFraction", FloatConvertFraction);
		L.RegFunction("LiveLazi", LiveLazi);
		L.RegFunction("LiveOverUpdateRoom", LiveOverUpdateRoom);
		L.RegFunction("SendEnterRoom", SendEnterRoom);
		L.RegFunction("SendLeaveRoom", SendLeaveRoom);
		L.RegFunction("SendPlayGoReq", SendPlayGoReq);
		L.RegFunction("SendPlayGoResponse", SendPlayGoResponse);
		L.RegFunction("SendPlayGoTreat", SendPlayGoTreat);
		L.RegFunction("SendPlayGoTreatUpdate", SendPlayGoTreatUpdate);
		L.RegFunction("SendPlayGoTreatResponse", SendPlayGoTreatResponse);
		L.RegFunction("SendCreateLiveRoom", SendCreateLiveRoom);
		L.RegFunction("SendLiveBroadcastOver", SendLiveBroadcastOver);
		L.RegFunction("SendLivePlayMove", SendLivePlayMove);
		L.RegFunction("SendLiveUndoMove", SendLiveUndoMove);
		L.RegFunction("SendPlayGoPlayMove", SendPlayGoPlayMove);
		L.RegFunction("SendPlayGoUndoMoveRequest", SendPlayGoUndoMoveRequest);
		L.RegFunction("SendPlayGoUndoMoveResponse", SendPlayGoUndoMoveResponse);
		L.RegFunction("SendPlayGoJigoRequest", SendPlayGoJigoRequest);
		L.RegFunction("SendPlayGoJigoResponse", SendPlayGoJigoResponse);
		L.RegFunction("SendPlayGoPass", SendPlayGoPass);
		L.RegFunction("SendPlayGoGiveup", SendPlayGoGiveup);
		L.RegFunction("SendPlayGoAdjournmentRequest", SendPlayGoAdjournmentRequest);
		L.RegFunction("SendPlayGoByoYomiBaseTimeOver", SendPlayGoByoYomiBaseTimeOver);
		L.RegFunction("SendPlayGoByoYomiOnceOver", SendPlayGoByoYomiOnceOver);
		L.RegFunction("SendPlayGoCountMoku", SendPlayGoCountMoku);
		L.RegFunction("SendPlayGoCountMokuResponse", SendPlayGoCountMokuResponse);
		L.RegFunction("SendPlayGoMarkDeadStone", SendPlayGoMarkDeadStone);
		L.RegFunction("SendPlayGoUndoMarkedDeadStone", SendPlayGoUndoMarkedDeadStone);
		L.RegFunction("SendPlayGoCancelMarkDeadStone", SendPlayGoCancelMarkDeadStone);
		L.RegFunction("SendPlayGoMarkDeadStoneEnd", SendPlayGoMarkDeadStoneEnd);
		L.RegFunction("SendPlayGoResultResponse", SendPlayGoResultResponse);
		L.RegFunction("SendGMForceResumePlayGo", SendGMForceResumePlayGo);
		L.RegFunction("ShareChessRoom2H5", ShareChessRoom2H5);
		// Maps the Lua name New to the constructor callback, so scripts write RoomSystem.New()
		// instead of calling a C# constructor.
		L.RegFunction("New", _CreateRoomSystem);
		// Gives the Lua table a __tostring metamethod, so tostring() on a RoomSystem in Lua
		// returns the C# ToString text.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Registered with a null setter, so Instance is read-only from Lua and scripts cannot
		// replace the shared instance.
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("ChessGo", get_ChessGo, set_ChessGo);
		L.RegVar("LiveLaziList", get_LiveLaziList, set_LiveLaziList);
		L.RegVar("CurRoomData", get_CurRoomData, set_CurRoomData);
		L.RegVar("CurLivingRoom", get_CurLivingRoom, set_CurLivingRoom);
		L.RegVar("chessRoom", get_chessRoom, set_chessRoom);
		// The fields from here to the end of the list have no setter, so Lua can read them but any
		// assignment from a script fails.
		L.RegVar("CurRoomID", get_CurRoomID, null);
		L.RegVar("CurRoomCanBetMoney", get_CurRoomCanBetMoney, null);
		L.RegVar("iAcceptorID", get_iAcceptorID, null);
		L.RegVar("CurPeaceCount", get_CurPeaceCount, null);
		L.RegVar("CurStep", get_CurStep, null);
		// Closes the class table opened by BeginClass; registrations after this point would not
		// belong to RoomSystem.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback so that Lua can call it under ahead-of-time
	/// compilation, as every callback in this class does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRoomSystem(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values Lua passed; New takes none, so only a call
			// with zero arguments builds an object.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				RoomSystem obj = new RoomSystem();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error with this message rather
				// than building a RoomSystem.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RoomSystem.New");
			}
		}
		catch (Exception e)
		{
			// Turns any C# exception from the constructor into a Lua error, so the failure
			// surfaces in the calling script instead of crossing the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearData(IntPtr L)
	{
		try
		{
			// The count includes the instance itself, because scripts call these methods with
			// colon syntax, so 1 means the method takes no further arguments.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if slot 1 is not a RoomSystem, so a call made with a
			// dot instead of a colon fails here.
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			obj.ClearData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			obj.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TryInRoom(IntPtr L)
	{
		try
		{
			// Expects the instance plus one room number.
			ToLua.CheckArgsCount(L, 2);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// Lua numbers arrive as doubles and the cast truncates toward zero, so a script
			// passing 12.9 enters room 12.
			Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.TryInRoom(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNowRoomInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// Returns the room info object itself to Lua, so changes a script makes to its fields
			// act on the object held on the C# side.
			RoomInfoBase o = obj.GetNowRoomInfo();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLiveRoomInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			GC_LiveBroadcastRoomInfo o = obj.GetLiveRoomInfo();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNowStep(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			int o = obj.GetNowStep();
			// Pushed as a Lua integer, so the move number reaches scripts with no fractional part.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NowRoomIsplayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			bool o = obj.NowRoomIsplayer();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNowSection(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// The section value is a byte and widens to a Lua number, so scripts always get a
			// whole number from 0 to 255.
			byte o = obj.GetNowSection();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetResult(IntPtr L)
	{
		try
		{
			// Four slots: the instance, a PlayGoResult object, then two integers, in that order.
			ToLua.CheckArgsCount(L, 4);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// The result must be an object of type PlayGoResult already on the Lua side; a plain
			// table or number fails the check and raises a Lua error.
			PlayGoResult arg0 = (PlayGoResult)ToLua.CheckObject(L, 2, typeof(PlayGoResult));
			Int32 arg1 = (Int32)LuaDLL.luaL_checknumber(L, 3);
			Int32 arg2 = (Int32)LuaDLL.luaL_checknumber(L, 4);
			// The string is built by RoomSystem.GetResult and is passed through to Lua unchanged.
			string o = obj.GetResult(arg0, arg1, arg2);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FloatConvertFraction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// Narrowing the Lua double to Single keeps about seven significant digits, so 6.5
			// passes exactly but very long decimals are rounded before conversion.
			System.Single arg0 = (System.Single)LuaDLL.luaL_checknumber(L, 2);
			Int32 arg1 = (Int32)LuaDLL.luaL_checknumber(L, 3);
			string o = obj.FloatConvertFraction(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LiveLazi(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// Both the signal id and its parameters must be objects of the expected C# types, so
			// LiveLazi is only callable with values that came from C# through ToLua.
			SignalId arg0 = (SignalId)ToLua.CheckObject(L, 2, typeof(SignalId));
			SignalParameters arg1 = (SignalParameters)ToLua.CheckObject(L, 3, typeof(SignalParameters));
			obj.LiveLazi(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LiveOverUpdateRoom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// Takes no arguments and returns nothing; all of its effect is on the RoomSystem
			// instance.
			obj.LiveOverUpdateRoom();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendEnterRoom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
			// CheckString raises a Lua error when slot 3 is not a string or a number, so the
			// second enter-room argument must be supplied.
			string arg1 = ToLua.CheckString(L, 3);
			obj.SendEnterRoom(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendLeaveRoom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// Takes no room number, so the room left is whichever one the RoomSystem instance
			// currently tracks.
			obj.SendLeaveRoom();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoReq(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// Read as a full 64-bit unsigned value, so player ids above 2^53 survive the trip from
			// Lua, where a plain double would round them.
			UInt64 arg0 = (UInt64)LuaDLL.tolua_checkuint64(L, 2);
			obj.SendPlayGoReq(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoResponse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			UInt64 arg0 = (UInt64)LuaDLL.tolua_checkuint64(L, 2);
			// The reply must be an EPlayGoRespone object; its position after the player id matters
			// because the two slots are read in order.
			EPlayGoRespone arg1 = (EPlayGoRespone)ToLua.CheckObject(L, 3, typeof(EPlayGoRespone));
			obj.SendPlayGoResponse(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoTreat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// The treat info object is handed over as is, so later changes made to it in Lua are
			// visible to RoomSystem if it keeps the reference.
			PlayGoTreatInfo arg0 = (PlayGoTreatInfo)ToLua.CheckObject(L, 2, typeof(PlayGoTreatInfo));
			obj.SendPlayGoTreat(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoTreatUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			PlayGoTreatInfo arg0 = (PlayGoTreatInfo)ToLua.CheckObject(L, 2, typeof(PlayGoTreatInfo));
			obj.SendPlayGoTreatUpdate(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoTreatResponse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// Unlike SendPlayGoResponse, this reply carries no player id: the enum is the only
			// argument after the instance.
			EPlayGoRespone arg0 = (EPlayGoRespone)ToLua.CheckObject(L, 2, typeof(EPlayGoRespone));
			obj.SendPlayGoTreatResponse(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendCreateLiveRoom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// Create-live-room reads two info objects and then a boolean, in slots 2, 3 and 4.
			SRoomInfoBaseForCreate arg0 = (SRoomInfoBaseForCreate)ToLua.CheckObject(L, 2, typeof(SRoomInfoBaseForCreate));
			SLiveBroadcastInfo arg1 = (SLiveBroadcastInfo)ToLua.CheckObject(L, 3, typeof(SLiveBroadcastInfo));
			// luaL_checkboolean reads slot 4 as a Lua boolean, so the flag must be passed
			// explicitly.
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.SendCreateLiveRoom(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendLiveBroadcastOver(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			EWinType arg0 = (EWinType)ToLua.CheckObject(L, 2, typeof(EWinType));
			EWinner arg1 = (EWinner)ToLua.CheckObject(L, 3, typeof(EWinner));
			// The final value is narrowed from a Lua double to Single, so a score such as 3.75
			// passes exactly while longer fractions are rounded.
			System.Single arg2 = (System.Single)LuaDLL.luaL_checknumber(L, 4);
			obj.SendLiveBroadcastOver(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendLivePlayMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// The two integers are truncated toward zero before the call, so 3.6 and 15.2 become 3
			// and 15.
			Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
			Int32 arg1 = (Int32)LuaDLL.luaL_checknumber(L, 3);
			// The stone colour must be a PieceType object, read from slot 4 after the two
			// coordinates.
			PieceType arg2 = (PieceType)ToLua.CheckObject(L, 4, typeof(PieceType));
			obj.SendLivePlayMove(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendLiveUndoMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// Narrowed to a 16-bit signed value, so the undo argument is only reliable within
			// -32768 to 32767.
			System.Int16 arg0 = (System.Int16)LuaDLL.luaL_checknumber(L, 2);
			obj.SendLiveUndoMove(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoPlayMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// Takes the same two integers as the live move but no colour, so RoomSystem must
			// decide the colour itself.
			Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
			Int32 arg1 = (Int32)LuaDLL.luaL_checknumber(L, 3);
			obj.SendPlayGoPlayMove(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoUndoMoveRequest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			obj.SendPlayGoUndoMoveRequest();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoUndoMoveResponse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// Here the number comes first and the reply enum second, while SendPlayGoJigoResponse
			// below takes the enum first, so scripts must follow each method's own order.
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			EPlayGoRespone arg1 = (EPlayGoRespone)ToLua.CheckObject(L, 3, typeof(EPlayGoRespone));
			obj.SendPlayGoUndoMoveResponse(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoJigoRequest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			obj.SendPlayGoJigoRequest();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoJigoResponse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// Enum in slot 2 and number in slot 3 — the reverse of the undo and count responses.
			EPlayGoRespone arg0 = (EPlayGoRespone)ToLua.CheckObject(L, 2, typeof(EPlayGoRespone));
			UInt32 arg1 = (UInt32)LuaDLL.luaL_checknumber(L, 3);
			obj.SendPlayGoJigoResponse(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoPass(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// Pass, resign, adjournment and both byo-yomi calls take no arguments, and any extra
			// value in Lua raises an argument-count error.
			obj.SendPlayGoPass();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoGiveup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			obj.SendPlayGoGiveup();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoAdjournmentRequest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			obj.SendPlayGoAdjournmentRequest();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoByoYomiBaseTimeOver(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			obj.SendPlayGoByoYomiBaseTimeOver();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoByoYomiOnceOver(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			obj.SendPlayGoByoYomiOnceOver();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoCountMoku(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			obj.SendPlayGoCountMoku();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoCountMokuResponse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// Number first and reply enum second, the same order as the undo-move response.
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			EPlayGoRespone arg1 = (EPlayGoRespone)ToLua.CheckObject(L, 3, typeof(EPlayGoRespone));
			obj.SendPlayGoCountMokuResponse(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoMarkDeadStone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// Marking and unmarking a dead stone each read two integers that are truncated the
			// same way, so scripts should pass whole numbers.
			Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
			Int32 arg1 = (Int32)LuaDLL.luaL_checknumber(L, 3);
			obj.SendPlayGoMarkDeadStone(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoUndoMarkedDeadStone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
			Int32 arg1 = (Int32)LuaDLL.luaL_checknumber(L, 3);
			obj.SendPlayGoUndoMarkedDeadStone(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoCancelMarkDeadStone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// Cancel and finish of dead-stone marking take no coordinates; they act on whatever
			// marking state the RoomSystem instance holds.
			obj.SendPlayGoCancelMarkDeadStone();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoMarkDeadStoneEnd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			obj.SendPlayGoMarkDeadStoneEnd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlayGoResultResponse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// The only argument is the reply enum; a plain number in slot 2 fails the type check.
			EPlayGoRespone arg0 = (EPlayGoRespone)ToLua.CheckObject(L, 2, typeof(EPlayGoRespone));
			obj.SendPlayGoResultResponse(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendGMForceResumePlayGo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			obj.SendGMForceResumePlayGo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShareChessRoom2H5(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RoomSystem obj = (RoomSystem)ToLua.CheckObject(L, 1, typeof(RoomSystem));
			// The share text must be a Lua string or number; nil raises a Lua error before
			// ShareChessRoom2H5 runs.
			string arg0 = ToLua.CheckString(L, 2);
			obj.ShareChessRoom2H5(arg0);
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
			// Static getter: no instance is read from the stack, so RoomSystem.Instance works even
			// before any object exists in Lua.
			ToLua.PushObject(L, RoomSystem.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChessGo(IntPtr L)
	{
		// Kept outside the try so the catch can tell a nil receiver from a failure inside the
		// property.
		object o = null;

		try
		{
			// ToObject performs no type check; a null receiver makes the property access below
			// throw, which the catch reports as an index on a nil value.
			o = ToLua.ToObject(L, 1);
			RoomSystem obj = (RoomSystem)o;
			// Returns the live move stack object, so pushes and pops done from Lua change the
			// instance's own history.
			System.Collections.Generic.Stack<ChessOneMove> ret = obj.ChessGo;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// A nil receiver gives Lua's usual "attempt to index" wording; otherwise the
			// exception's own message is passed on.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ChessGo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LiveLaziList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoomSystem obj = (RoomSystem)o;
			// Like ChessGo, the list itself is handed to Lua, and edits from scripts act on the
			// instance's list.
			System.Collections.Generic.List<LiveLaziInfo> ret = obj.LiveLaziList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LiveLaziList on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurRoomData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoomSystem obj = (RoomSystem)o;
			ChessRoomData ret = obj.CurRoomData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CurRoomData on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurLivingRoom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoomSystem obj = (RoomSystem)o;
			GC_LiveBroadcastRoomInfo ret = obj.CurLivingRoom;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CurLivingRoom on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chessRoom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoomSystem obj = (RoomSystem)o;
			UI_ChessRoom ret = obj.chessRoom;
			// Uses the Unity-object push instead of PushObject because the value is a
			// UI_ChessRoom, which the setter below also checks as a Unity object.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index chessRoom on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurRoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoomSystem obj = (RoomSystem)o;
			// Read-only from Lua; the room id can only change through RoomSystem calls such as
			// entering or leaving a room.
			int ret = obj.CurRoomID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CurRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurRoomCanBetMoney(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoomSystem obj = (RoomSystem)o;
			ulong ret = obj.CurRoomCanBetMoney;
			// Pushed as 64-bit unsigned so a large stake is not rounded, as it would be if pushed
			// as a Lua double.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CurRoomCanBetMoney on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iAcceptorID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoomSystem obj = (RoomSystem)o;
			// The acceptor id uses the same 64-bit push as the stake, so it matches the 64-bit ids
			// read by SendPlayGoReq.
			ulong ret = obj.iAcceptorID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iAcceptorID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurPeaceCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoomSystem obj = (RoomSystem)o;
			// Read-only count pushed as a Lua integer; scripts cannot reset it directly.
			int ret = obj.CurPeaceCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CurPeaceCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurStep(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoomSystem obj = (RoomSystem)o;
			// Read-only step pushed as a Lua integer, separate from the GetNowStep method
			// registered above.
			int ret = obj.CurStep;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CurStep on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChessGo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoomSystem obj = (RoomSystem)o;
			// The new value is read from slot 2 and must already be a Stack of ChessOneMove; a Lua
			// table fails the check and leaves the field unchanged.
			System.Collections.Generic.Stack<ChessOneMove> arg0 = (System.Collections.Generic.Stack<ChessOneMove>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Stack<ChessOneMove>));
			obj.ChessGo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ChessGo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LiveLaziList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoomSystem obj = (RoomSystem)o;
			// Replaces the whole list reference rather than copying items into the existing list.
			System.Collections.Generic.List<LiveLaziInfo> arg0 = (System.Collections.Generic.List<LiveLaziInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<LiveLaziInfo>));
			obj.LiveLaziList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LiveLaziList on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurRoomData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoomSystem obj = (RoomSystem)o;
			// Assigning replaces the room data object that the read-only getters and the Send
			// methods then work with.
			ChessRoomData arg0 = (ChessRoomData)ToLua.CheckObject(L, 2, typeof(ChessRoomData));
			obj.CurRoomData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CurRoomData on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurLivingRoom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoomSystem obj = (RoomSystem)o;
			// Requires a GC_LiveBroadcastRoomInfo object; the live room returned by
			// GetLiveRoomInfo can be assigned back here.
			GC_LiveBroadcastRoomInfo arg0 = (GC_LiveBroadcastRoomInfo)ToLua.CheckObject(L, 2, typeof(GC_LiveBroadcastRoomInfo));
			obj.CurLivingRoom = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CurLivingRoom on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chessRoom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RoomSystem obj = (RoomSystem)o;
			// CheckUnityObject is used because UI_ChessRoom is a Unity object, matching the
			// Unity-object push in the getter.
			UI_ChessRoom arg0 = (UI_ChessRoom)ToLua.CheckUnityObject(L, 2, typeof(UI_ChessRoom));
			obj.chessRoom = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index chessRoom on a nil value" : e.Message);
		}
	}
}
