/*
 * Exposes Belralor.SignalParameters to Lua through tolua. Register declares the class with its
 * methods, an integer index getter, a `this` accessor and a read-only Count. Each static handler
 * reads its arguments from the Lua stack, calls the matching member on the C# object, and pushes
 * any result back. A handler returns the number of values it pushed, and toluaL_exception turns
 * any C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class Belralor_SignalParametersWrap
{
	public Belralor_SignalParametersWrap()
	{
	}

    public static void Register(LuaState L)
    {
		L.BeginClass(typeof(Belralor.SignalParameters), typeof(System.Object), null);
        L.RegFunction("AddParameter", (LuaCSFunction)AddParameter);
        // `.geti` and `get_Item` share one handler, so integer indexing from Lua and an explicit
        // get_Item call both reach the C# indexer.
        L.RegFunction(".geti", (LuaCSFunction)get_Item);
        L.RegFunction("get_Item", (LuaCSFunction)get_Item);
        L.RegFunction("Clear", (LuaCSFunction)Clear);
        L.RegFunction("New", (LuaCSFunction)_CreateBelralor_SignalParameters);
        // `this` has a getter and a null setter, so Lua can read obj.this, but an assignment to it
        // has no handler.
        L.RegVar("this", (LuaCSFunction)_this, null);
        L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		// Count is read-only for the same reason: its setter slot is null.
		L.RegVar("Count", (LuaCSFunction)get_Count, null);
        L.EndClass();
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBelralor_SignalParameters(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The constructor overload is chosen by argument count: no arguments uses the default
			// constructor and one Int32 uses the int overload. Anything else, such as two
			// arguments or one string, falls through to the throw.
			if (count == 0)
			{
				Belralor.SignalParameters obj = new Belralor.SignalParameters();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes(L, 1, typeof(System.Int32)))
			{
				// luaL_checknumber yields a double, and the cast truncates toward zero, so
				// New(4.9) passes 4.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				Belralor.SignalParameters obj = new Belralor.SignalParameters(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.SignalParameters.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _get_this(IntPtr L)
	{
		try
		{
			// Expects exactly the receiver and an index, the same shape as get_Item, whose steps
			// it repeats.
			ToLua.CheckArgsCount(L, 2);
			Belralor.SignalParameters obj = (Belralor.SignalParameters)ToLua.CheckObject(L, 1, typeof(Belralor.SignalParameters));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Object o = obj[arg0];
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _this(IntPtr L)
	{
		try
		{
			// Pushes a copy of the receiver to the top of the stack for tolua_bindthis, with
			// _get_this as the only accessor; the one value left there is what Lua receives as
			// obj.this.
			LuaDLL.lua_pushvalue(L, 1);
			LuaDLL.tolua_bindthis(L, _get_this, null);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddParameter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Belralor.SignalParameters obj = (Belralor.SignalParameters)ToLua.CheckObject(L, 1, typeof(Belralor.SignalParameters));
			// ToVarObject takes any Lua value, so numbers, strings, tables and objects are all
			// accepted with no type check.
			System.Object arg0 = ToLua.ToVarObject(L, 2);
			obj.AddParameter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Belralor.SignalParameters obj = (Belralor.SignalParameters)ToLua.CheckObject(L, 1, typeof(Belralor.SignalParameters));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Object o = obj[arg0];
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Belralor.SignalParameters obj = (Belralor.SignalParameters)ToLua.CheckObject(L, 1, typeof(Belralor.SignalParameters));
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check. A nil receiver gives null, the cast passes and
			// obj.Count throws, which the catch reports as indexing Count on nil; a receiver of
			// another type fails the cast and keeps that message.
			o = ToLua.ToObject(L, 1);
			Belralor.SignalParameters obj = (Belralor.SignalParameters)o;
			int ret = obj.Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Count on a nil value" : e.Message);		
		}
	}
}
