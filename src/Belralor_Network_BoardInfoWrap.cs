/// <summary>
/// Exposes instances of Belralor.Network.BoardInfo to Lua scripts through the ToLua binding layer.
/// Register builds the Lua-side class table, binding a zero-argument constructor, a __tostring
/// handler and one getter/setter pair per field, so reading or assigning a field in Lua calls the
/// matching static method here. Every callback reads the target object from Lua stack slot 1 and,
/// for setters, the new value from slot 2. It then returns how many values it left on the stack. C#
/// exceptions inside a callback are caught and reported to Lua as errors instead of propagating out
/// of the callback.
/// </summary>
public class Belralor_Network_BoardInfoWrap
{
	/// <summary>
	/// Holds no state; the bindings below are all static, so Lua never works with an instance of
	/// this wrapper.
	/// </summary>
	public Belralor_Network_BoardInfoWrap()
	{
	}

	/// <summary>
	/// Must run against a LuaState before scripts use BoardInfo; the RegFunction and RegVar calls
	/// only take effect between the BeginClass and EndClass pair, so any new member has to be
	/// registered inside that bracket.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the Lua class table for BoardInfo with System.Object as its base type.
		L.BeginClass(typeof(Belralor.Network.BoardInfo), typeof(object), null);
		// Lua code creates instances with BoardInfo.New(), which reaches
		// _CreateBelralor_Network_BoardInfo.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateBelralor_Network_BoardInfo));
		// Hands tostring() in Lua to the shared ToLua conversion rather than a BoardInfo-specific
		// one.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar names a Lua field and pairs its getter with its setter, and the Lua name
		// must match exactly: info.board_size = 19 calls set_board_size, while reading
		// info.board_size calls get_board_size.
		L.RegVar("board_size", new LuaInterface.LuaCSFunction(get_board_size), new LuaInterface.LuaCSFunction(set_board_size));
		L.RegVar("board", new LuaInterface.LuaCSFunction(get_board), new LuaInterface.LuaCSFunction(set_board));
		L.RegVar("board_ko_pos", new LuaInterface.LuaCSFunction(get_board_ko_pos), new LuaInterface.LuaCSFunction(set_board_ko_pos));
		L.RegVar("black_captured", new LuaInterface.LuaCSFunction(get_black_captured), new LuaInterface.LuaCSFunction(set_black_captured));
		L.RegVar("white_captured", new LuaInterface.LuaCSFunction(get_white_captured), new LuaInterface.LuaCSFunction(set_white_captured));
		L.RegVar("initial_board_ko_pos", new LuaInterface.LuaCSFunction(get_initial_board_ko_pos), new LuaInterface.LuaCSFunction(set_initial_board_ko_pos));
		L.RegVar("initial_white_captured", new LuaInterface.LuaCSFunction(get_initial_white_captured), new LuaInterface.LuaCSFunction(set_initial_white_captured));
		L.RegVar("initial_black_captured", new LuaInterface.LuaCSFunction(get_initial_black_captured), new LuaInterface.LuaCSFunction(set_initial_black_captured));
		L.RegVar("move_history_color", new LuaInterface.LuaCSFunction(get_move_history_color), new LuaInterface.LuaCSFunction(set_move_history_color));
		L.RegVar("move_history_pos", new LuaInterface.LuaCSFunction(get_move_history_pos), new LuaInterface.LuaCSFunction(set_move_history_pos));
		L.RegVar("move_history_pointer", new LuaInterface.LuaCSFunction(get_move_history_pointer), new LuaInterface.LuaCSFunction(set_move_history_pointer));
		// komi is the only field registered with a floating type; get_komi and set_komi handle its
		// number conversions.
		L.RegVar("komi", new LuaInterface.LuaCSFunction(get_komi), new LuaInterface.LuaCSFunction(set_komi));
		L.RegVar("move_number", new LuaInterface.LuaCSFunction(get_move_number), new LuaInterface.LuaCSFunction(set_move_number));
		L.EndClass();
	}

    /// <summary>
    /// Constructor callback. The attribute marks this static method as callable from native Lua
    /// through a function pointer under ahead-of-time compilation, and every callback below carries
    /// it for the same reason.
    /// </summary>
    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateBelralor_Network_BoardInfo(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed, so BoardInfo.New() sees 0, while
			// BoardInfo:New() also passes the class table and sees 1.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted; any other count, including the colon call
			// above, falls through to the error branch.
			if (count == 0)
			{
				Belralor.Network.BoardInfo obj = new Belralor.Network.BoardInfo();
				// The new object is the single value left on the stack, hence the return of 1.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error naming the constructor instead of returning an object.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.BoardInfo.New");
			}
		}
		catch (System.Exception e)
		{
			// Any C# exception raised while building the object is reported to Lua as an error
			// instead of escaping the callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Every get_ method follows this pattern: slot 1 holds the BoardInfo the field was read from,
    /// the field value is pushed, and 1 is returned as the result count.
    /// </summary>
    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_board_size(System.IntPtr L)
	{
		// Declared outside the try block so the catch block can tell whether the receiver was
		// missing.
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 held nil, obj is null and the field access on the next line throws; if it
			// held some other type, this cast throws instead.
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int ret = o.board_size;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// A null receiver gets a Lua-style "attempt to index ... on a nil value" message. Any
			// other failure, such as a wrong receiver type, keeps the exception's own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index board_size on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_board(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			string ret = o.board;
			// board is the one string field; it crosses to Lua as a Lua string, and set_board
			// reads it back with CheckString.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index board on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_board_ko_pos(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int ret = o.board_ko_pos;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index board_ko_pos on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_black_captured(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int ret = o.black_captured;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index black_captured on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_white_captured(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int ret = o.white_captured;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index white_captured on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_initial_board_ko_pos(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int ret = o.initial_board_ko_pos;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index initial_board_ko_pos on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_initial_white_captured(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int ret = o.initial_white_captured;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index initial_white_captured on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_initial_black_captured(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int ret = o.initial_black_captured;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index initial_black_captured on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_move_history_color(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int[] ret = o.move_history_color;
			// The two int[] fields go through the generic ToLua.Push overload rather than a
			// lua_push primitive, unlike every scalar field.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index move_history_color on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_move_history_pos(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int[] ret = o.move_history_pos;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index move_history_pos on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_move_history_pointer(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int ret = o.move_history_pointer;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index move_history_pointer on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_komi(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			System.Single ret = o.komi;
			// The float widens to a Lua number without loss, so 6.5f arrives in Lua as 6.5.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index komi on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_move_number(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int ret = o.move_number;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index move_number on a nil value" : e.Message);
		}
	}

    /// <summary>
    /// Every set_ method follows this pattern: slot 1 is the target object and slot 2 the assigned
    /// value. Nothing is pushed, so 0 is returned.
    /// </summary>
    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_board_size(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. Otherwise the
			// double is truncated toward zero by the int cast, so assigning 19.9 stores 19 and
			// -2.5 stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.board_size = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// Uses the same message choice as the getters: the nil-receiver text when obj is null,
			// the exception's message otherwise.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index board_size on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_board(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			// CheckString checks slot 2 and converts it to a C# string before it replaces board.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.board = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index board on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_board_ko_pos(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.board_ko_pos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index board_ko_pos on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_black_captured(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.black_captured = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index black_captured on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_white_captured(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.white_captured = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index white_captured on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_initial_board_ko_pos(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			// The initial_ fields take integers the same way as the other integer fields,
			// truncating any fractional part.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.initial_board_ko_pos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index initial_board_ko_pos on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_initial_white_captured(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.initial_white_captured = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index initial_white_captured on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_initial_black_captured(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.initial_black_captured = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index initial_black_captured on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_move_history_color(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			// CheckNumberArray<int> turns the Lua argument in slot 2 into an int[], which then
			// replaces the whole move_history_color field rather than updating single entries;
			// set_move_history_pos does the same for positions.
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			o.move_history_color = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index move_history_color on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_move_history_pos(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			o.move_history_pos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index move_history_pos on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_move_history_pointer(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.move_history_pointer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index move_history_pointer on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_komi(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			// The Lua double is narrowed to float, so 6.5 is stored exactly, while a value such as
			// 0.1 keeps only float precision.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.komi = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index komi on a nil value" : e.Message);
		}
	}

    [AOT.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_move_number(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Belralor.Network.BoardInfo o = (Belralor.Network.BoardInfo)obj;
			// Uses the same sequence as set_board_size: read slot 2, truncate, assign, return 0.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.move_number = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index move_number on a nil value" : e.Message);
		}
	}
}
