/*
 * Lets Lua create and edit AudioInfo objects, which hold two byte settings, BitRate and Codec. New
 * makes an object with no arguments. Each getter or setter reads its target from stack slot 1, and
 * setters take the new value from slot 2. Values cross the boundary as Lua doubles in both
 * directions.
 */
using System;
using Belralor.Network;
using LuaInterface;

public class Belralor_Network_AudioInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AudioInfo), typeof(System.Object), (string) null);
		L.RegFunction("New", new LuaCSFunction(Belralor_Network_AudioInfoWrap._CreateBelralor_Network_AudioInfo));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("BitRate", new LuaCSFunction(Belralor_Network_AudioInfoWrap.get_BitRate), new LuaCSFunction(Belralor_Network_AudioInfoWrap.set_BitRate));
		L.RegVar("Codec", new LuaCSFunction(Belralor_Network_AudioInfoWrap.get_Codec), new LuaCSFunction(Belralor_Network_AudioInfoWrap.set_Codec));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_AudioInfo(IntPtr L)
	{
		try
		{
			// Only the zero-argument form exists; AudioInfo.New(x) is reported as invalid
			// arguments.
			int luaNum = LuaDLL.lua_gettop(L);

			if (luaNum == 0)
			{
				AudioInfo obj = new AudioInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.AudioInfo.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BitRate(IntPtr L)
	{
		// comp lets the catch report "attempt to index BitRate on a nil value" when slot 1 is nil,
		// and the exception's own message otherwise.
		object comp = null;

		try
		{
			comp = ToLua.ToObject(L, 1);
			AudioInfo obj = (AudioInfo)comp;
			byte ret = obj.BitRate;
			// The byte widens to a Lua number, so scripts always read a value from 0 to 255.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, comp == null ? "attempt to index BitRate on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Codec(IntPtr L)
	{
		object comp = null;

		try
		{
			comp = ToLua.ToObject(L, 1);
			AudioInfo obj = (AudioInfo)comp;
			byte ret = obj.Codec;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, comp == null ? "attempt to index Codec on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BitRate(IntPtr L)
	{
		object comp = null;

		try
		{
			comp = ToLua.ToObject(L, 1);
			AudioInfo obj = (AudioInfo)comp;
			// The double is cast straight to byte, dropping any fraction, so 64.9 is stored as 64.
			// No range check is made here, so callers must keep values within 0 to 255.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.BitRate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, comp == null ? "attempt to index BitRate on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Codec(IntPtr L)
	{
		object comp = null;

		try
		{
			comp = ToLua.ToObject(L, 1);
			AudioInfo obj = (AudioInfo)comp;
			// Same conversion as for BitRate, applied to Codec.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.Codec = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, comp == null ? "attempt to index Codec on a nil value" : e.Message);
		}
	}
}
