/*
 * Exposes NetPacket to Lua with a no-argument constructor and three read-write fields: an enum
 * packet type, a byte array and an integer size. Each getter reads the packet from slot 1 and
 * pushes the field. Each setter takes the packet from slot 1 and the new value from slot 2,
 * converting it to the field's C# type before assigning.
 */
using System;
using LuaInterface;

public class Belralor_Network_NetPacketWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Belralor.Network.NetPacket), typeof(System.Object));
		L.RegFunction("New", _CreateBelralor_Network_NetPacket);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("PacketType", get_PacketType, set_PacketType);
		L.RegVar("Data", get_Data, set_Data);
		L.RegVar("DataSize", get_DataSize, set_DataSize);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBelralor_Network_NetPacket(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the argument-free constructor is exposed, so fields are filled afterwards
			// through the setters.
			if (count == 0)
			{
				Belralor.Network.NetPacket obj = new Belralor.Network.NetPacket();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.NetPacket.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PacketType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.NetPacket obj = (Belralor.Network.NetPacket)o;
			Belralor.Network.PacketType ret = obj.PacketType;
			// The enum goes through ToLua.Push rather than a number push, and the matching setter
			// reads it back with CheckObject.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When slot 1 is nil the error names the field, and any other failure keeps the
			// exception's own message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PacketType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Data(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.NetPacket obj = (Belralor.Network.NetPacket)o;
			System.Byte[] ret = obj.Data;
			// Data and DataSize are separate fields, each read and written through its own call
			// from Lua.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Data on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DataSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.NetPacket obj = (Belralor.Network.NetPacket)o;
			System.Int32 ret = obj.DataSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DataSize on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PacketType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.NetPacket obj = (Belralor.Network.NetPacket)o;
			// CheckObject converts slot 2 to a PacketType or raises a Lua error if it cannot.
			Belralor.Network.PacketType arg0 = (Belralor.Network.PacketType)ToLua.CheckObject(L, 2, typeof(Belralor.Network.PacketType));
			obj.PacketType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PacketType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Data(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.NetPacket obj = (Belralor.Network.NetPacket)o;
			// CheckByteBuffer converts the Lua value in slot 2 into a byte array, or raises a Lua
			// error if it cannot.
			System.Byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.Data = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Data on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DataSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.NetPacket obj = (Belralor.Network.NetPacket)o;
			// Sizes arrive as Lua numbers and are truncated toward zero, so 12.5 stores 12.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DataSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DataSize on a nil value" : e.Message);
		}
	}
}
