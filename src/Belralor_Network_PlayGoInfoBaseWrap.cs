/*
 * Binds PlayGoInfoBase to Lua so scripts can create instances and read or write its ten fields as
 * properties. Register builds the class table and pairs each field with a getter and a setter
 * callback. Every callback takes the receiver from stack slot 1, and setters also take the new
 * value from slot 2. Every accessor catches C# exceptions and converts them into Lua errors. When
 * the receiver was nil, that error carries an "attempt to index" message, so no exception crosses
 * back into native code.
 */
using System;
using LuaInterface;
using Belralor.Network;

public class Belralor_Network_PlayGoInfoBaseWrap
{
	/// <summary>
	/// BeginClass, with System.Object as the base, starts the class table. Each RegVar routes Lua
	/// reads and writes of obj.field through the paired callbacks, and EndClass closes the table
	/// after all registrations.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlayGoInfoBase), typeof(System.Object));
		L.RegFunction("New", _CreateBelralor_Network_PlayGoInfoBase);
		// Delegates tostring(obj) in Lua to ToLua's generic op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iWhiteRemainTime", get_iWhiteRemainTime, set_iWhiteRemainTime);
		L.RegVar("iWhiteByoYomiTime", get_iWhiteByoYomiTime, set_iWhiteByoYomiTime);
		L.RegVar("cWhiteByoYomiTimes", get_cWhiteByoYomiTimes, set_cWhiteByoYomiTimes);
		L.RegVar("iWhiteCaptureStone", get_iWhiteCaptureStone, set_iWhiteCaptureStone);
		L.RegVar("iBlackRemainTime", get_iBlackRemainTime, set_iBlackRemainTime);
		L.RegVar("iBlackByoYomiTime", get_iBlackByoYomiTime, set_iBlackByoYomiTime);
		L.RegVar("cBlackByoYomiTimes", get_cBlackByoYomiTimes, set_cBlackByoYomiTimes);
		L.RegVar("iBlackCaptureStone", get_iBlackCaptureStone, set_iBlackCaptureStone);
		L.RegVar("pgsetting", get_pgsetting, set_pgsetting);
		L.RegVar("boardInfo", get_boardInfo, set_boardInfo);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_PlayGoInfoBase(IntPtr L)
	{
		try
		{
			// lua_gettop counts the arguments. Only New() with none is accepted; a call such as
			// New(x) reaches luaL_throw with the message below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				PlayGoInfoBase obj = new PlayGoInfoBase();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.PlayGoInfoBase.New");
			}
		}
		catch(Exception e)
		{
			// Any exception thrown while constructing or pushing becomes a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iWhiteRemainTime(IntPtr L)
	{
		// o is declared outside the try so the catch can tell a nil receiver (o still null) apart
		// from other failures.
		object o = null;

		try
		{
			// Slot 1 holds the receiver. A nil receiver leaves obj null, so the field read throws
			// and the catch reports the nil-index text. A receiver of another type fails the cast
			// and keeps e.Message instead.
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			int ret = obj.iWhiteRemainTime;
			// Int fields go out through lua_pushinteger, and the callback returns 1 because one
			// value was pushed.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteRemainTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iWhiteByoYomiTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			int ret = obj.iWhiteByoYomiTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteByoYomiTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cWhiteByoYomiTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			byte ret = obj.cWhiteByoYomiTimes;
			// The byte field is pushed with lua_pushnumber, so Lua sees a plain number from 0 to
			// 255.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWhiteByoYomiTimes on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iWhiteCaptureStone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			int ret = obj.iWhiteCaptureStone;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteCaptureStone on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iBlackRemainTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			int ret = obj.iBlackRemainTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackRemainTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iBlackByoYomiTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			int ret = obj.iBlackByoYomiTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackByoYomiTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cBlackByoYomiTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			// As on the white side, the byte count is pushed as a number.
			byte ret = obj.cBlackByoYomiTimes;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cBlackByoYomiTimes on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iBlackCaptureStone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			int ret = obj.iBlackCaptureStone;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackCaptureStone on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pgsetting(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			PlayGoSetting ret = obj.pgsetting;
			// PushObject hands Lua whatever the pgsetting field currently holds as a wrapped
			// object.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pgsetting on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boardInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			BoardInfo ret = obj.boardInfo;
			// boardInfo is pushed the same way as pgsetting, through PushObject.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index boardInfo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iWhiteRemainTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			// Slot 2 is the assigned value. luaL_checknumber rejects non-numbers, and the int cast
			// truncates toward zero, so assigning 12.7 stores 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iWhiteRemainTime = arg0;
			// An assignment returns zero results to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteRemainTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iWhiteByoYomiTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iWhiteByoYomiTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteByoYomiTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cWhiteByoYomiTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			// The byte cast does not range-check the number. Values from 0 to 255 round-trip, and
			// 3.9 stores 3.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cWhiteByoYomiTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cWhiteByoYomiTimes on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iWhiteCaptureStone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iWhiteCaptureStone = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iWhiteCaptureStone on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iBlackRemainTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			// The receiver is resolved before the value is checked, so a nil receiver is reported
			// even when the value is also invalid.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iBlackRemainTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackRemainTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iBlackByoYomiTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iBlackByoYomiTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackByoYomiTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cBlackByoYomiTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			// The black-side count uses the same truncating byte cast as cWhiteByoYomiTimes.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cBlackByoYomiTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cBlackByoYomiTimes on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iBlackCaptureStone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			// Capture counts accept any number that fits after truncation; no rule links them to
			// the board.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iBlackCaptureStone = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index iBlackCaptureStone on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pgsetting(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			// CheckObject verifies that slot 2 holds a PlayGoSetting before the cast, so a wrongly
			// typed value raises an error before the field is touched.
			PlayGoSetting arg0 = (PlayGoSetting)ToLua.CheckObject(L, 2, typeof(PlayGoSetting));
			obj.pgsetting = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pgsetting on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boardInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayGoInfoBase obj = (PlayGoInfoBase)o;
			// The same type check applies to BoardInfo; a failed check leaves the old boardInfo in
			// place.
			BoardInfo arg0 = (BoardInfo)ToLua.CheckObject(L, 2, typeof(BoardInfo));
			obj.boardInfo = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// As in every accessor here, the nil-index text replaces e.Message only when the
			// receiver itself was nil.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index boardInfo on a nil value" : e.Message);
		}
	}
}
