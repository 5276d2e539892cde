/// <summary>
/// Exposes RoomInfoBase to Lua scripts through the ToLua binding layer. Register builds a Lua class
/// table holding a constructor and a getter/setter pair for each of 23 fields. The other static
/// methods are the native callbacks that the Lua runtime invokes. Each callback reads its target
/// object from stack slot 1, converts between Lua values and the field's CLR type, and returns the
/// number of values it left on the Lua stack. Register must run on a LuaState before any script
/// touches the class, and every callback catches its exceptions and turns them into Lua errors.
/// </summary>
public class Belralor_Network_RoomInfoBaseWrap
{
	/// <summary>
	/// Takes the state object and registers the class on it. The BeginClass/EndClass bracket makes
	/// every RegFunction and RegVar in between attach to the same class table, so new members
	/// belong between those two calls.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table keyed by the RoomInfoBase type and names System.Object as its base
		// type; the third argument is passed as null.
		L.BeginClass(typeof(Belralor.Network.RoomInfoBase), typeof(System.Object), null);
		// Lua code calls RoomInfoBase.New() to reach _CreateBelralor_Network_RoomInfoBase, which
		// accepts only an empty argument list.
		L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateBelralor_Network_RoomInfoBase);
		// Maps Lua's tostring() on an instance to the library's op_ToString helper, so printing a
		// room from Lua formats the wrapped CLR object.
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// Each RegVar binds a Lua field name to a getter and a setter. Reading room.RoomID in Lua
		// runs get_RoomID, and assigning room.RoomID = 5 runs set_RoomID with the object in slot 1
		// and 5 in slot 2.
		L.RegVar("RoomID", (LuaInterface.LuaCSFunction)get_RoomID, (LuaInterface.LuaCSFunction)set_RoomID);
		L.RegVar("RoomType", (LuaInterface.LuaCSFunction)get_RoomType, (LuaInterface.LuaCSFunction)set_RoomType);
		L.RegVar("PlayerCount", (LuaInterface.LuaCSFunction)get_PlayerCount, (LuaInterface.LuaCSFunction)set_PlayerCount);
		L.RegVar("State", (LuaInterface.LuaCSFunction)get_State, (LuaInterface.LuaCSFunction)set_State);
		// UInt64 fields such as this one are paired with accessors that use tolua's uint64 push
		// and check calls instead of plain Lua numbers.
		L.RegVar("WhitePlayerID", (LuaInterface.LuaCSFunction)get_WhitePlayerID, (LuaInterface.LuaCSFunction)set_WhitePlayerID);
		L.RegVar("BlackPlayerID", (LuaInterface.LuaCSFunction)get_BlackPlayerID, (LuaInterface.LuaCSFunction)set_BlackPlayerID);
		// The White and Black groups are mirror sets with matching CLR types field for field: a
		// string name, a byte level, an Int32 picture ID, a byte sex value and a ComboHeadPic
		// object.
		L.RegVar("WhitePlayer", (LuaInterface.LuaCSFunction)get_WhitePlayer, (LuaInterface.LuaCSFunction)set_WhitePlayer);
		L.RegVar("WhiteLevel", (LuaInterface.LuaCSFunction)get_WhiteLevel, (LuaInterface.LuaCSFunction)set_WhiteLevel);
		L.RegVar("WhitePictureID", (LuaInterface.LuaCSFunction)get_WhitePictureID, (LuaInterface.LuaCSFunction)set_WhitePictureID);
		L.RegVar("WhiteSex", (LuaInterface.LuaCSFunction)get_WhiteSex, (LuaInterface.LuaCSFunction)set_WhiteSex);
		L.RegVar("WhiteComboHeadPic", (LuaInterface.LuaCSFunction)get_WhiteComboHeadPic, (LuaInterface.LuaCSFunction)set_WhiteComboHeadPic);
		L.RegVar("BlackPlayer", (LuaInterface.LuaCSFunction)get_BlackPlayer, (LuaInterface.LuaCSFunction)set_BlackPlayer);
		L.RegVar("BlackLevel", (LuaInterface.LuaCSFunction)get_BlackLevel, (LuaInterface.LuaCSFunction)set_BlackLevel);
		L.RegVar("BlackPictureID", (LuaInterface.LuaCSFunction)get_BlackPictureID, (LuaInterface.LuaCSFunction)set_BlackPictureID);
		L.RegVar("BlackSex", (LuaInterface.LuaCSFunction)get_BlackSex, (LuaInterface.LuaCSFunction)set_BlackSex);
		L.RegVar("BlackComboHeadPic", (LuaInterface.LuaCSFunction)get_BlackComboHeadPic, (LuaInterface.LuaCSFunction)set_BlackComboHeadPic);
		L.RegVar("Encrypt", (LuaInterface.LuaCSFunction)get_Encrypt, (LuaInterface.LuaCSFunction)set_Encrypt);
		L.RegVar("Desc", (LuaInterface.LuaCSFunction)get_Desc, (LuaInterface.LuaCSFunction)set_Desc);
		L.RegVar("RoomOwnerID", (LuaInterface.LuaCSFunction)get_RoomOwnerID, (LuaInterface.LuaCSFunction)set_RoomOwnerID);
		L.RegVar("Audio", (LuaInterface.LuaCSFunction)get_Audio, (LuaInterface.LuaCSFunction)set_Audio);
		L.RegVar("NeedMoney", (LuaInterface.LuaCSFunction)get_NeedMoney, (LuaInterface.LuaCSFunction)set_NeedMoney);
		L.RegVar("LiveType", (LuaInterface.LuaCSFunction)get_LiveType, (LuaInterface.LuaCSFunction)set_LiveType);
		L.RegVar("RoomGID", (LuaInterface.LuaCSFunction)get_RoomGID, (LuaInterface.LuaCSFunction)set_RoomGID);
		// Closes the class table opened at the start of Register, completing the bracket that all
		// member registrations sit inside.
		L.EndClass();
	}
	/// <summary>
	/// The attribute marks the static method as a native callback, so ahead-of-time compiled
	/// runtimes such as IL2CPP can hand it to the Lua library as a function pointer; every callback
	/// in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBelralor_Network_RoomInfoBase(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, which at entry equals the
			// number of arguments Lua passed to New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Only the zero-argument form is supported; New(1) or New("x") falls through to the
			// error branch.
			if (count == 0)
			{
				Belralor.Network.RoomInfoBase obj = new Belralor.Network.RoomInfoBase();
				// PushObject places the new instance on the Lua stack, which is how Lua code
				// receives it as the result of New.
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one result, the new object, is on the stack.
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message, so the script's call fails
				// instead of receiving a value.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.RoomInfoBase.New");
			}
		}
		catch (System.Exception e)
		{
			// Any CLR exception from the constructor becomes a Lua error; the null third argument
			// passes no replacement message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	/// <summary>
	/// Getter for RoomID: reads the Int32 field from the object in slot 1 and returns it as a Lua
	/// integer. Every getter below repeats this read-convert-push shape and differs only in the
	/// field and the push call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RoomID(System.IntPtr L)
	{
		// Declared before the try so the catch block can test whether slot 1 produced an object at
		// all.
		object o = null;
		try
		{
			// Slot 1 holds the instance the field is read from; for room.RoomID this is room.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 held some other CLR type, this cast throws InvalidCastException and the
			// catch reports that exception's message.
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Int32 ret = obj.RoomID;
			// Every Int32 value is represented exactly as a Lua integer, so the value passes
			// through unchanged.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			// One value was pushed, so one value is returned to the Lua caller.
			return 1;
		}
		catch (System.Exception e)
		{
			// If o is still null, for example when a script indexes RoomID on nil, reading
			// obj.RoomID throws and the message becomes "attempt to index RoomID on a nil value".
			// Otherwise the exception's own text is kept.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RoomID on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// RoomType is a Byte in the CLR; its getter converts it to a Lua number, so scripts see values
	/// from 0 to 255.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RoomType(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Byte ret = obj.RoomType;
			// The byte widens to a double for lua_pushnumber, which represents all 256 byte values
			// exactly.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RoomType on a nil value" : e.Message);
		}
	}
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PlayerCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Int32 ret = obj.PlayerCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlayerCount on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// State follows the byte pattern of RoomType: its getter pushes a plain Lua number, and
	/// set_State writes it back through a truncating cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_State(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Byte ret = obj.State;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index State on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// WhitePlayerID is a UInt64, so its getter pushes through tolua's 64-bit path rather than
	/// lua_pushnumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_WhitePlayerID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.UInt64 ret = obj.WhitePlayerID;
			// tolua_pushuint64 keeps all 64 bits, while a double loses exactness above 2^53;
			// through a double, an ID of 2^53 + 1 would come back as 2^53.
			LuaInterface.LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WhitePlayerID on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Mirror of get_WhitePlayerID for the Black side, with the same 64-bit push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BlackPlayerID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.UInt64 ret = obj.BlackPlayerID;
			LuaInterface.LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackPlayerID on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// WhitePlayer is a String field returned to Lua with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_WhitePlayer(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.String ret = obj.WhitePlayer;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WhitePlayer on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// WhiteLevel is a Byte, exposed as a Lua number in the range 0 to 255.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_WhiteLevel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Byte ret = obj.WhiteLevel;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WhiteLevel on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// WhitePictureID is an Int32 and uses lua_pushinteger, like RoomID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_WhitePictureID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Int32 ret = obj.WhitePictureID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WhitePictureID on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// WhiteSex is a Byte and follows the same number conversion as WhiteLevel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_WhiteSex(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Byte ret = obj.WhiteSex;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WhiteSex on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// WhiteComboHeadPic holds a ComboHeadPic object, so the getter hands it to Lua through
	/// PushObject rather than a primitive push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_WhiteComboHeadPic(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			Belralor.Network.ComboHeadPic ret = obj.WhiteComboHeadPic;
			// PushObject is the general path for CLR objects, the same call the constructor uses
			// to return a new RoomInfoBase.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WhiteComboHeadPic on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// BlackPlayer mirrors WhitePlayer: a String field pushed with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BlackPlayer(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.String ret = obj.BlackPlayer;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackPlayer on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// BlackLevel mirrors WhiteLevel as a Byte pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BlackLevel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Byte ret = obj.BlackLevel;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackLevel on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// BlackPictureID mirrors WhitePictureID as an Int32 pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BlackPictureID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Int32 ret = obj.BlackPictureID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackPictureID on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// BlackSex mirrors WhiteSex as a Byte pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BlackSex(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Byte ret = obj.BlackSex;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackSex on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// BlackComboHeadPic mirrors WhiteComboHeadPic and is returned through PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BlackComboHeadPic(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			Belralor.Network.ComboHeadPic ret = obj.BlackComboHeadPic;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackComboHeadPic on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Encrypt is a Byte, so Lua sees a number, not a boolean. A script that tests it must compare
	/// against a number, because 0 counts as true in a Lua condition.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Encrypt(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Byte ret = obj.Encrypt;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Encrypt on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Desc is a String field returned with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Desc(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.String ret = obj.Desc;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Desc on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// RoomOwnerID is a UInt64 and, like the player IDs, goes through tolua_pushuint64 to keep full
	/// 64-bit precision.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RoomOwnerID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.UInt64 ret = obj.RoomOwnerID;
			LuaInterface.LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RoomOwnerID on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Audio holds an AudioInfo object, returned to Lua through PushObject like the ComboHeadPic
	/// fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Audio(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			Belralor.Network.AudioInfo ret = obj.Audio;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Audio on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// NeedMoney is a UInt64, so it also takes the 64-bit push, and a script receives tolua's
	/// uint64 representation rather than a plain Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_NeedMoney(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.UInt64 ret = obj.NeedMoney;
			LuaInterface.LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index NeedMoney on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// LiveType is a Byte pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LiveType(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Byte ret = obj.LiveType;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LiveType on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// RoomGID is a String, unlike the numeric RoomID, and is returned with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RoomGID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.String ret = obj.RoomGID;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RoomGID on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Setter for RoomID: reads the instance from slot 1 and the new value from slot 2, converts
	/// the value to Int32 and stores it. Setters return 0 because an assignment yields no value to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RoomID(System.IntPtr L)
	{
		// Kept outside the try so the catch can run the same nil check the getters use.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The cast to Int32
			// then drops any fraction toward zero, so 7.9 stores 7 and -2.5 stores -2.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RoomID = arg0;
			// Nothing is pushed, so zero results are reported.
			return 0;
		}
		catch (System.Exception e)
		{
			// Assigning to RoomID on a nil value produces the same "attempt to index" text as
			// reading it.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RoomID on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// RoomType setter: accepts a Lua number and narrows it to a Byte.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RoomType(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			// The double is cast straight to Byte, dropping the fraction, so 3.7 stores 3; the
			// byte field holds 0 to 255.
			System.Byte arg0 = (System.Byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RoomType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RoomType on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// PlayerCount setter converts the Lua number to Int32 the same way as set_RoomID, so 4.6
	/// stores 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PlayerCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.PlayerCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlayerCount on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// State setter narrows the Lua number to a Byte like set_RoomType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_State(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Byte arg0 = (System.Byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.State = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index State on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// WhitePlayerID setter reads slot 2 through tolua's 64-bit check instead of luaL_checknumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_WhitePlayerID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			// tolua_checkuint64 returns the 64-bit value from slot 2 or raises a Lua error, so the
			// full ID survives a round trip with get_WhitePlayerID.
			System.UInt64 arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			obj.WhitePlayerID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WhitePlayerID on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Mirror of set_WhitePlayerID for BlackPlayerID, also read with tolua_checkuint64.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_BlackPlayerID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.UInt64 arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			obj.BlackPlayerID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackPlayerID on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// WhitePlayer setter takes a string from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_WhitePlayer(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			// CheckString converts slot 2 to a CLR string and raises an error for values it cannot
			// convert.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.WhitePlayer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WhitePlayer on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// WhiteLevel setter narrows the Lua number to a Byte, dropping any fraction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_WhiteLevel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Byte arg0 = (System.Byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WhiteLevel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WhiteLevel on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// WhitePictureID setter truncates the Lua number to Int32, as set_RoomID does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_WhitePictureID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WhitePictureID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WhitePictureID on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// WhiteSex setter narrows the Lua number to a Byte.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_WhiteSex(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Byte arg0 = (System.Byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WhiteSex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WhiteSex on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// WhiteComboHeadPic setter accepts an object checked against the ComboHeadPic type in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_WhiteComboHeadPic(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			// CheckObject tests slot 2 against typeof(ComboHeadPic) and raises an error on a
			// mismatch; the explicit cast then gives the value the field's static type.
			Belralor.Network.ComboHeadPic arg0 = (Belralor.Network.ComboHeadPic)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.ComboHeadPic));
			obj.WhiteComboHeadPic = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WhiteComboHeadPic on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// BlackPlayer setter mirrors set_WhitePlayer, reading slot 2 with CheckString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_BlackPlayer(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.BlackPlayer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackPlayer on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// BlackLevel setter mirrors set_WhiteLevel, narrowing the Lua number to a Byte.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_BlackLevel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Byte arg0 = (System.Byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.BlackLevel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackLevel on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// BlackPictureID setter mirrors set_WhitePictureID, truncating to Int32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_BlackPictureID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.BlackPictureID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackPictureID on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// BlackSex setter mirrors set_WhiteSex, narrowing to a Byte.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_BlackSex(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Byte arg0 = (System.Byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.BlackSex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackSex on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// BlackComboHeadPic setter mirrors set_WhiteComboHeadPic, checking slot 2 against
	/// ComboHeadPic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_BlackComboHeadPic(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			Belralor.Network.ComboHeadPic arg0 = (Belralor.Network.ComboHeadPic)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.ComboHeadPic));
			obj.BlackComboHeadPic = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackComboHeadPic on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Encrypt setter takes a Lua number, not a boolean. Passing true makes luaL_checknumber raise
	/// an error, so it expects numeric values such as 1 or 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Encrypt(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Byte arg0 = (System.Byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Encrypt = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Encrypt on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Desc setter stores the string read from slot 2 with CheckString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Desc(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Desc = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Desc on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// RoomOwnerID setter uses tolua_checkuint64, so owner IDs above 2^53 are stored exactly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RoomOwnerID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.UInt64 arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			obj.RoomOwnerID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RoomOwnerID on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Audio setter checks slot 2 against the AudioInfo type before storing it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Audio(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			Belralor.Network.AudioInfo arg0 = (Belralor.Network.AudioInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(Belralor.Network.AudioInfo));
			obj.Audio = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Audio on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// NeedMoney setter reads a 64-bit unsigned value from slot 2 with tolua_checkuint64.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_NeedMoney(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.UInt64 arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			obj.NeedMoney = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index NeedMoney on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// LiveType setter narrows the Lua number to a Byte.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LiveType(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.Byte arg0 = (System.Byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.LiveType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LiveType on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// RoomGID setter, the last accessor registered in Register, stores a string read from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RoomGID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.RoomInfoBase obj = (Belralor.Network.RoomInfoBase)o;
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.RoomGID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RoomGID on a nil value" : e.Message);
		}
	}
}
