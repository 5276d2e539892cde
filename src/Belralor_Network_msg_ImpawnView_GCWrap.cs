/*
 * Exposes the msg_ImpawnView_GC message to Lua through ToLua. Register declares the type under its
 * MessageBase parent and binds a zero-argument constructor, string conversion and one
 * getter/setter pair per field. Every getter and setter takes the message from Lua stack slot 1
 * and casts it. A getter then pushes the field value and returns one result; a setter reads slot 2
 * into the field and returns none. Numeric fields cross as Lua numbers and the item list crosses
 * as an object. .NET exceptions inside the callbacks are turned into Lua errors instead of
 * escaping.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks plus Register; no instance state is used by the bindings.
/// </summary>
public class Belralor_Network_msg_ImpawnView_GCWrap {
	public Belralor_Network_msg_ImpawnView_GCWrap() {}

	/// <summary>
	/// BeginClass opens the class so that each RegFunction and RegVar up to EndClass lands on
	/// msg_ImpawnView_GC, with MessageBase linked as its parent binding; registering outside that
	/// pair would not attach to this type.
	/// </summary>
	public static void Register(LuaState L) {
		L.BeginClass(typeof(Belralor.Network.msg_ImpawnView_GC), typeof(Belralor.Network.MessageBase), null);
		L.RegFunction("New", new LuaCSFunction(_CreateBelralor_Network_msg_ImpawnView_GC));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar joins a getter and a setter under one Lua field name, so reading msg.iPlayerNum
		// runs get_iPlayerNum and assigning to it runs set_iPlayerNum.
		L.RegVar("iPlayerNum", new LuaCSFunction(get_iPlayerNum), new LuaCSFunction(set_iPlayerNum));
		L.RegVar("iRoomID", new LuaCSFunction(get_iRoomID), new LuaCSFunction(set_iRoomID));
		L.RegVar("cSectionID", new LuaCSFunction(get_cSectionID), new LuaCSFunction(set_cSectionID));
		L.RegVar("cIsBlack", new LuaCSFunction(get_cIsBlack), new LuaCSFunction(set_cIsBlack));
		L.RegVar("iTotalCount", new LuaCSFunction(get_iTotalCount), new LuaCSFunction(set_iTotalCount));
		L.RegVar("iCurrentStartNo", new LuaCSFunction(get_iCurrentStartNo), new LuaCSFunction(set_iCurrentStartNo));
		L.RegVar("iItemCount", new LuaCSFunction(get_iItemCount), new LuaCSFunction(set_iItemCount));
		L.RegVar("item", new LuaCSFunction(get_item), new LuaCSFunction(set_item));
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a callback that native Lua code can invoke when the runtime is
	/// compiled ahead of time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_msg_ImpawnView_GC(IntPtr L) {
		try {
			// lua_gettop gives the number of arguments Lua passed; only a call with none builds a
			// message, so New() succeeds while New(5) takes the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0) {
				Belralor.Network.msg_ImpawnView_GC obj = new Belralor.Network.msg_ImpawnView_GC();
				ToLua.PushObject(L, obj);
				// The return value is the count of results left on the Lua stack, here the single
				// new message.
				return 1;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.msg_ImpawnView_GC.New");
			}
		}
		catch(Exception e) {
			// A null message argument is passed, so the error raised in Lua carries the
			// exception's own text.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iPlayerNum(IntPtr L) {
		// Declared outside the try so the catch can tell a nil receiver apart from other failures.
		object o = null;

		try {
			// Slot 1 holds the receiver because Lua passes the indexed object first when a field
			// is read.
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_GC obj = (Belralor.Network.msg_ImpawnView_GC)o;
			int ret = obj.iPlayerNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e) {
			// When o is still null the receiver was nil, so the error reads like a Lua nil-index
			// error; otherwise, for example a receiver of another type failing the cast, the
			// exception message is used.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iRoomID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_GC obj = (Belralor.Network.msg_ImpawnView_GC)o;
			int ret = obj.iRoomID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cSectionID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_GC obj = (Belralor.Network.msg_ImpawnView_GC)o;
			byte ret = obj.cSectionID;
			// A byte is widened to a Lua number, so Lua sees values 0 to 255 as plain numbers.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cIsBlack(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_GC obj = (Belralor.Network.msg_ImpawnView_GC)o;
			byte ret = obj.cIsBlack;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iTotalCount(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_GC obj = (Belralor.Network.msg_ImpawnView_GC)o;
			uint ret = obj.iTotalCount;
			// A uint fits exactly in the double behind a Lua number, so even 4294967295 comes back
			// unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iTotalCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iCurrentStartNo(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_GC obj = (Belralor.Network.msg_ImpawnView_GC)o;
			uint ret = obj.iCurrentStartNo;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iCurrentStartNo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iItemCount(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_GC obj = (Belralor.Network.msg_ImpawnView_GC)o;
			short ret = obj.iItemCount;
			// The short is widened, so negative counts such as -1 reach Lua as -1.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iItemCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_item(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_GC obj = (Belralor.Network.msg_ImpawnView_GC)o;
			System.Collections.Generic.List<Belralor.Network.SItem> ret = obj.item;
			// The list is handed over through PushObject like any other object rather than
			// converted element by element into a Lua table.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index item on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iPlayerNum(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_GC obj = (Belralor.Network.msg_ImpawnView_GC)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number; the cast then drops
			// any fraction, so assigning 7.9 stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iPlayerNum = arg0;
			// Returning 0 tells Lua the assignment leaves no result on the stack.
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iPlayerNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iRoomID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_GC obj = (Belralor.Network.msg_ImpawnView_GC)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iRoomID = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iRoomID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cSectionID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_GC obj = (Belralor.Network.msg_ImpawnView_GC)o;
			// The cast truncates toward zero, so 200.6 becomes 200; the 0 to 255 range is not
			// checked before the cast.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cSectionID = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cSectionID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cIsBlack(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_GC obj = (Belralor.Network.msg_ImpawnView_GC)o;
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cIsBlack = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cIsBlack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iTotalCount(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_GC obj = (Belralor.Network.msg_ImpawnView_GC)o;
			// As with the getter, any value up to 4294967295 passes through the double intact
			// before the cast.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.iTotalCount = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iTotalCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iCurrentStartNo(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_GC obj = (Belralor.Network.msg_ImpawnView_GC)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.iCurrentStartNo = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iCurrentStartNo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iItemCount(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_GC obj = (Belralor.Network.msg_ImpawnView_GC)o;
			// The fraction is dropped here too, so 12.5 stores 12; no range check against short
			// limits is made first.
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.iItemCount = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iItemCount on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_item(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Belralor.Network.msg_ImpawnView_GC obj = (Belralor.Network.msg_ImpawnView_GC)o;
			// CheckObject raises a Lua error unless slot 2 is of the List<SItem> type, and the
			// checked object is then stored in the message.
			System.Collections.Generic.List<Belralor.Network.SItem> arg0 = (System.Collections.Generic.List<Belralor.Network.SItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Belralor.Network.SItem>));
			obj.item = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index item on a nil value" : e.Message);
		}
	}
}
