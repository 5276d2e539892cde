/// <summary>
/// Exposes Belralor.Network.PlayerInfo to Lua scripts through the ToLua binding layer, so scripts
/// can create a player record with a zero-argument New and read or assign each of its 23 properties
/// as plain fields. Register declares the class, with PlayerInfoBase as its Lua-side parent, and
/// binds New, a __tostring metamethod and one getter/setter callback pair per property. The Lua
/// runtime later calls those static callbacks with the raw state pointer. Every accessor takes the
/// target object from stack slot 1, and setters take the new value from slot 2, converting between
/// the C# property type and a Lua value. Any exception inside a callback is caught and raised as a
/// Lua error, with a nil-specific message when slot 1 held no object.
/// </summary>
public class Belralor_Network_PlayerInfoWrap
{
	/// <summary>
	/// Registration is bracketed: every RegFunction and RegVar call between BeginClass and EndClass
	/// attaches to the PlayerInfo class table, so a new property binding has to be added inside
	/// that span.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The second type names PlayerInfoBase as the parent, so a name not bound here can be
		// resolved through the base class binding instead of being registered again on PlayerInfo.
		L.BeginClass(typeof(Belralor.Network.PlayerInfo), typeof(Belralor.Network.PlayerInfoBase));
		// New maps to the zero-argument constructor callback below, so Lua code writes
		// PlayerInfo.New() to get a fresh instance.
		L.RegFunction("New", _CreateBelralor_Network_PlayerInfo);
		// __tostring uses ToLua's shared op_ToString, so tostring(info) in Lua yields the C#
		// object's ToString text instead of a raw userdata address.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a get and a set callback: reading
		// info.EnglishName runs the getter, and assigning to it runs the setter. The Lua names
		// match the C# property names exactly.
		L.RegVar("EnglishName", get_EnglishName, set_EnglishName);
		// Money and Liveness are ulong and cross through ToLua's uint64 helpers in both directions
		// rather than as plain Lua numbers.
		L.RegVar("Money", get_Money, set_Money);
		L.RegVar("Gold", get_Gold, set_Gold);
		// RecentResult, the four achievements, the three times, OnlineTimeInfo, ComboPic and
		// TotalImpawnInfo are object-typed and cross as wrapped C# objects, with setters checking
		// the exact type.
		L.RegVar("RecentResult", get_RecentResult, set_RecentResult);
		L.RegVar("NowLevelAchievement", get_NowLevelAchievement, set_NowLevelAchievement);
		L.RegVar("TotalAchievement", get_TotalAchievement, set_TotalAchievement);
		L.RegVar("UpgradeAchievement", get_UpgradeAchievement, set_UpgradeAchievement);
		L.RegVar("FriendshipAchievement", get_FriendshipAchievement, set_FriendshipAchievement);
		L.RegVar("LastLoginTime", get_LastLoginTime, set_LastLoginTime);
		L.RegVar("LastLogoutTime", get_LastLogoutTime, set_LastLogoutTime);
		L.RegVar("RegisterTime", get_RegisterTime, set_RegisterTime);
		L.RegVar("OnlineTimeInfo", get_OnlineTimeInfo, set_OnlineTimeInfo);
		L.RegVar("PictureID", get_PictureID, set_PictureID);
		L.RegVar("ComboPic", get_ComboPic, set_ComboPic);
		L.RegVar("IP", get_IP, set_IP);
		L.RegVar("ClubName", get_ClubName, set_ClubName);
		L.RegVar("ClubPositionName", get_ClubPositionName, set_ClubPositionName);
		L.RegVar("Liveness", get_Liveness, set_Liveness);
		L.RegVar("TotalImpawnInfo", get_TotalImpawnInfo, set_TotalImpawnInfo);
		// ImpawnStatOneDay and NewCompetitionPoints are signed 64-bit values and use the int64
		// helpers, so negative values keep their sign.
		L.RegVar("ImpawnStatOneDay", get_ImpawnStatOneDay, set_ImpawnStatOneDay);
		L.RegVar("NewCompetitionPoints", get_NewCompetitionPoints, set_NewCompetitionPoints);
		L.RegVar("ChildMark", get_ChildMark, set_ChildMark);
		L.RegVar("HuoDongMark", get_HuoDongMark, set_HuoDongMark);
		// Closes the PlayerInfo class table; a RegVar made after this call would not attach to
		// PlayerInfo.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as callable from native code as a LuaCSFunction, which
	/// ahead-of-time compiled platforms require for static methods handed to the Lua runtime. Every
	/// callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBelralor_Network_PlayerInfo(System.IntPtr L)
	{
		// A throwing constructor is caught below and surfaces as a Lua error instead of escaping
		// the native callback.
		try
		{
			// lua_gettop returns how many values are on the stack, which for this call is the
			// number of arguments passed to New; PlayerInfo.New() gives 0.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted. PlayerInfo.New(5) gives count 1 and falls
			// through to the error below.
			if (count == 0)
			{
				Belralor.Network.PlayerInfo obj = new Belralor.Network.PlayerInfo();
				// The new instance goes onto the stack as a wrapped object, and returning 1 tells
				// Lua that one result is waiting there.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			// Extra arguments are not ignored: any non-zero count raises a Lua error naming the
			// constructor.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.PlayerInfo.New");
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error, and its return value is
			// handed back as the callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for EnglishName, laid out the same way as every get_ method in this class: read the
	/// object from slot 1, read one property, push it, and report one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_EnglishName(System.IntPtr L)
	{
		// Declared before the try so that the catch block can still see whether an object was
		// found in slot 1.
		object obj = null;

		try
		{
			// Slot 1 holds whatever the field was read from, the info in info.EnglishName. When
			// that slot maps to no C# object, obj stays null.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// A null obj passes this cast, so the failure appears on the next line as a
			// NullReferenceException. A non-null object of another class throws
			// InvalidCastException here instead.
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			string ret = obj2.EnglishName;
			// The string goes back as a Lua string, and returning 1 reports that single value.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// When obj is null, the message says the property was indexed on a nil value, in the
			// same wording Lua uses. For any other failure, such as a bad cast, the exception's
			// own message is passed on.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index EnglishName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Money(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			ulong ret = obj2.Money;
			// tolua_pushuint64 keeps all 64 bits. A Lua double stores integers exactly only up to
			// 2^53, so a Money of 2^53+1 pushed with lua_pushnumber would be rounded.
			LuaInterface.LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Money on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Gold(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			uint ret = obj2.Gold;
			// A uint always fits exactly in a double, so lua_pushnumber loses nothing here: the
			// largest value, 4294967295, reaches Lua unchanged.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Gold on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RecentResult(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			System.Collections.Generic.List<Belralor.Network.RecentResult> ret = obj2.RecentResult;
			// The list is pushed as a single C# object, not converted into a Lua table, so Lua
			// code works with it through the object binding rather than with table syntax.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index RecentResult on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NowLevelAchievement(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			Belralor.Network.SWinResult ret = obj2.NowLevelAchievement;
			// The four achievement getters share the SWinResult type and differ only in which
			// property they read.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index NowLevelAchievement on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TotalAchievement(System.IntPtr L)
	{
		object obj = null;

		try
		{
			// Reading TotalAchievement from a C# object of a different class fails at the cast
			// below, and the resulting Lua error carries the InvalidCastException text rather than
			// the nil message.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			Belralor.Network.SWinResult ret = obj2.TotalAchievement;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TotalAchievement on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UpgradeAchievement(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			Belralor.Network.SWinResult ret = obj2.UpgradeAchievement;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index UpgradeAchievement on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FriendshipAchievement(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			Belralor.Network.SWinResult ret = obj2.FriendshipAchievement;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index FriendshipAchievement on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LastLoginTime(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			Belralor.Network.SysTimeData ret = obj2.LastLoginTime;
			// The three time getters push their SysTimeData values as objects, with no conversion
			// to a Lua number or string.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index LastLoginTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LastLogoutTime(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			Belralor.Network.SysTimeData ret = obj2.LastLogoutTime;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index LastLogoutTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RegisterTime(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			Belralor.Network.SysTimeData ret = obj2.RegisterTime;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index RegisterTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnlineTimeInfo(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			Belralor.Network.OnlineTimeInfo ret = obj2.OnlineTimeInfo;
			// OnlineTimeInfo is passed through as an object, like the other structured fields.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index OnlineTimeInfo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PictureID(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			int ret = obj2.PictureID;
			// PictureID is the only int property here and the only getter that uses
			// lua_pushinteger.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index PictureID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ComboPic(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			Belralor.Network.ComboHeadPic ret = obj2.ComboPic;
			// ComboPic is pushed as a ComboHeadPic object; nothing here flattens it into separate
			// Lua values.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ComboPic on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IP(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			string ret = obj2.IP;
			// IP is carried as a plain string. No parsing or format check happens in either
			// direction within this wrapper.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index IP on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ClubName(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// ClubName and ClubPositionName follow the same string path as EnglishName and IP.
			string ret = obj2.ClubName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ClubName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ClubPositionName(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			string ret = obj2.ClubPositionName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ClubPositionName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Liveness(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			ulong ret = obj2.Liveness;
			// Liveness uses the same 64-bit path as Money, so a value above 2^53 still arrives
			// intact.
			LuaInterface.LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Liveness on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TotalImpawnInfo(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			Belralor.Network.TotalImpawnInfo ret = obj2.TotalImpawnInfo;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TotalImpawnInfo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ImpawnStatOneDay(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			long ret = obj2.ImpawnStatOneDay;
			// Signed 64-bit push, so a value such as -5 keeps its sign on the Lua side.
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ImpawnStatOneDay on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NewCompetitionPoints(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			long ret = obj2.NewCompetitionPoints;
			// Same int64 path as ImpawnStatOneDay.
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index NewCompetitionPoints on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ChildMark(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			uint ret = obj2.ChildMark;
			// ChildMark follows Gold's uint-to-double path and is exact for every uint.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ChildMark on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HuoDongMark(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			uint ret = obj2.HuoDongMark;
			// HuoDongMark uses the same exact uint-to-double push as ChildMark.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index HuoDongMark on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for EnglishName, laid out the same way as every set_ method here: slot 1 holds the
	/// target object and slot 2 the assigned value, and returning 0 means no results are left for
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_EnglishName(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// CheckString reads slot 2 as a string. A failed check ends the call before the
			// assignment, so the property keeps its previous value.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj2.EnglishName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// The nil message also covers assignment: writing info.EnglishName = "x" while info is
			// nil reports "attempt to index EnglishName on a nil value".
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index EnglishName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Money(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// tolua_checkuint64 reads the full 64-bit value from slot 2, so the whole ulong range
			// can be written back from Lua.
			ulong arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			obj2.Money = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Money on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Gold(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// luaL_checknumber returns a double, and the cast truncates toward zero for in-range
			// values, so assigning 12.9 stores 12.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj2.Gold = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Gold on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_RecentResult(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// CheckObject checks that slot 2 holds a List of RecentResult before the cast; a list
			// with another element type is rejected there and never assigned.
			System.Collections.Generic.List<Belralor.Network.RecentResult> arg0 = (System.Collections.Generic.List<Belralor.Network.RecentResult>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Belralor.Network.RecentResult>));
			obj2.RecentResult = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index RecentResult on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_NowLevelAchievement(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// The same type-checked path is shared by all four SWinResult setters.
			Belralor.Network.SWinResult arg0 = (Belralor.Network.SWinResult)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.SWinResult));
			obj2.NowLevelAchievement = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index NowLevelAchievement on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TotalAchievement(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			Belralor.Network.SWinResult arg0 = (Belralor.Network.SWinResult)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.SWinResult));
			obj2.TotalAchievement = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TotalAchievement on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UpgradeAchievement(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// As with the other achievement setters, a failed type check leaves the existing value
			// in place.
			Belralor.Network.SWinResult arg0 = (Belralor.Network.SWinResult)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.SWinResult));
			obj2.UpgradeAchievement = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index UpgradeAchievement on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_FriendshipAchievement(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			Belralor.Network.SWinResult arg0 = (Belralor.Network.SWinResult)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.SWinResult));
			obj2.FriendshipAchievement = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index FriendshipAchievement on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_LastLoginTime(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// The login, logout and register time setters all require a SysTimeData in slot 2.
			Belralor.Network.SysTimeData arg0 = (Belralor.Network.SysTimeData)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.SysTimeData));
			obj2.LastLoginTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index LastLoginTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_LastLogoutTime(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			Belralor.Network.SysTimeData arg0 = (Belralor.Network.SysTimeData)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.SysTimeData));
			obj2.LastLogoutTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index LastLogoutTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_RegisterTime(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			Belralor.Network.SysTimeData arg0 = (Belralor.Network.SysTimeData)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.SysTimeData));
			obj2.RegisterTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index RegisterTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnlineTimeInfo(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// OnlineTimeInfo has to arrive as that exact bound type, not as a Lua table with
			// matching fields.
			Belralor.Network.OnlineTimeInfo arg0 = (Belralor.Network.OnlineTimeInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.OnlineTimeInfo));
			obj2.OnlineTimeInfo = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index OnlineTimeInfo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_PictureID(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// The double from slot 2 is cast to int, which drops the fraction, so 7.5 becomes 7.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj2.PictureID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index PictureID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ComboPic(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// ComboPic accepts only a ComboHeadPic object in slot 2.
			Belralor.Network.ComboHeadPic arg0 = (Belralor.Network.ComboHeadPic)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.ComboHeadPic));
			obj2.ComboPic = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ComboPic on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IP(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// Any string content is accepted for IP; nothing here checks its format.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj2.IP = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index IP on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ClubName(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// ClubName and ClubPositionName use the same CheckString step as EnglishName.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj2.ClubName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ClubName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ClubPositionName(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj2.ClubPositionName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ClubPositionName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Liveness(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// Liveness is written through the same uint64 check as Money.
			ulong arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			obj2.Liveness = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Liveness on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TotalImpawnInfo(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// TotalImpawnInfo has to arrive as that exact bound object type.
			Belralor.Network.TotalImpawnInfo arg0 = (Belralor.Network.TotalImpawnInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.TotalImpawnInfo));
			obj2.TotalImpawnInfo = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TotalImpawnInfo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ImpawnStatOneDay(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// tolua_checkint64 keeps signed 64-bit values, so assigning -3 stores -3.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj2.ImpawnStatOneDay = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ImpawnStatOneDay on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_NewCompetitionPoints(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// NewCompetitionPoints follows the same signed int64 path.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj2.NewCompetitionPoints = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index NewCompetitionPoints on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ChildMark(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// ChildMark follows Gold's path: a double from Lua truncated to uint.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj2.ChildMark = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ChildMark on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_HuoDongMark(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.PlayerInfo obj2 = (Belralor.Network.PlayerInfo)obj;
			// HuoDongMark uses the same truncating conversion, so 4.99 stores 4.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj2.HuoDongMark = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index HuoDongMark on a nil value" : e.Message);
		}
	}
}
