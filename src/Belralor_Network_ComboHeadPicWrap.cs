/*
 * Exposes Belralor.Network.ComboHeadPic to Lua as a class based on System.Object. It has a
 * zero-argument New constructor, __tostring, and eight read/write properties. Every property is a
 * single byte. Getters push the byte as a Lua number, and setters narrow a checked Lua number back
 * to a byte. All sixteen accessors follow one pattern. The instance comes from stack slot 1 and
 * any new value from slot 2. A nil receiver is reported as an index-on-nil error, and other
 * failures pass on the exception message.
 */
using System;
using Belralor.Network;
using LuaInterface;

public class Belralor_Network_ComboHeadPicWrap
{
	public Belralor_Network_ComboHeadPicWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// The registrations between BeginClass and EndClass all belong to this class table, so
		// EndClass has to come after the last RegVar.
		L.BeginClass(typeof(Belralor.Network.ComboHeadPic), typeof(System.Object));
		L.RegFunction("New", _CreateBelralor_Network_ComboHeadPic);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each of the eight RegVar calls pairs a getter and setter for one byte member. Adding a
		// member means adding both callbacks and a line here.
		L.RegVar("Eye", get_Eye, set_Eye);
		L.RegVar("Head", get_Head, set_Head);
		L.RegVar("Nose", get_Nose, set_Nose);
		L.RegVar("Hair", get_Hair, set_Hair);
		L.RegVar("Mouth", get_Mouth, set_Mouth);
		L.RegVar("Cloth", get_Cloth, set_Cloth);
		L.RegVar("Goatee", get_Goatee, set_Goatee);
		L.RegVar("Face", get_Face, set_Face);
		L.EndClass();
	}

	/// <summary>
	/// Accepts only an empty argument list, and any argument raises the ctor error. On success it
	/// pushes one new object and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateBelralor_Network_ComboHeadPic(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Belralor.Network.ComboHeadPic obj = new Belralor.Network.ComboHeadPic();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.ComboHeadPic.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Eye(IntPtr L)
	{
		// Kept outside the try so the catch can see whether slot 1 produced an object at all.
		object o = null;

		try
		{
			// ToObject reads stack slot 1, which holds the Lua value the property was indexed on.
			o = ToLua.ToObject(L, 1);
			// A nil receiver gives null here, and the following member read throws. A receiver of
			// another type throws InvalidCastException at this cast.
			Belralor.Network.ComboHeadPic obj = (Belralor.Network.ComboHeadPic)o;
			System.Byte ret = obj.Eye;
			// A byte is pushed as a Lua number, so Lua always sees a whole number from 0 to 255.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message is chosen by o. When o is null, the receiver was nil, so the fixed
			// nil-index text replaces the runtime exception message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Eye on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Head(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ComboHeadPic obj = (Belralor.Network.ComboHeadPic)o;
			System.Byte ret = obj.Head;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Head on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Nose(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ComboHeadPic obj = (Belralor.Network.ComboHeadPic)o;
			// Same shape as get_Eye. Only the member read and the label in the error text differ.
			System.Byte ret = obj.Nose;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Nose on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Hair(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ComboHeadPic obj = (Belralor.Network.ComboHeadPic)o;
			System.Byte ret = obj.Hair;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Hair on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Mouth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ComboHeadPic obj = (Belralor.Network.ComboHeadPic)o;
			System.Byte ret = obj.Mouth;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Mouth on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Cloth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ComboHeadPic obj = (Belralor.Network.ComboHeadPic)o;
			System.Byte ret = obj.Cloth;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Cloth on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Goatee(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ComboHeadPic obj = (Belralor.Network.ComboHeadPic)o;
			System.Byte ret = obj.Goatee;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Goatee on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Face(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ComboHeadPic obj = (Belralor.Network.ComboHeadPic)o;
			System.Byte ret = obj.Face;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Face on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Eye(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ComboHeadPic obj = (Belralor.Network.ComboHeadPic)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The byte cast keeps
			// only the whole part, so 3.8 stores 3, and this setter does no range check of its
			// own.
			System.Byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.Eye = arg0;
			// Returns 0 because an assignment leaves no values on the Lua stack.
			return 0;
		}
		catch(Exception e)
		{
			// As in the getters, a nil receiver makes the assignment to obj throw, and the
			// nil-index text is reported.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Eye on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Head(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ComboHeadPic obj = (Belralor.Network.ComboHeadPic)o;
			System.Byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.Head = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Head on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Nose(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ComboHeadPic obj = (Belralor.Network.ComboHeadPic)o;
			System.Byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.Nose = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Nose on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Hair(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ComboHeadPic obj = (Belralor.Network.ComboHeadPic)o;
			System.Byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.Hair = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Hair on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Mouth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ComboHeadPic obj = (Belralor.Network.ComboHeadPic)o;
			// Same conversion as set_Eye, applied to Mouth.
			System.Byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.Mouth = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Mouth on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Cloth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ComboHeadPic obj = (Belralor.Network.ComboHeadPic)o;
			System.Byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.Cloth = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Cloth on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Goatee(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ComboHeadPic obj = (Belralor.Network.ComboHeadPic)o;
			System.Byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.Goatee = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Goatee on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Face(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Belralor.Network.ComboHeadPic obj = (Belralor.Network.ComboHeadPic)o;
			// Same byte conversion. A value such as 7 stores 7, and get_Face then returns 7.
			System.Byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.Face = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// The last accessor keeps the same nil-versus-message rule as the others.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Face on a nil value" : e.Message);
		}
	}
}
