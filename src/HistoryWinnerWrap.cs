/*
 * Exposes the HistoryWinner component to Lua with its SetWinnerSprite method, Unity-aware equality
 * and string conversion.
 */
using System;
using LuaInterface;

public class HistoryWinnerWrap
{
	public HistoryWinnerWrap()
	{
	}

    public static void Register(LuaState L)
    {
		L.BeginClass(typeof(HistoryWinner), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("SetWinnerSprite", (LuaCSFunction)SetWinnerSprite);
        L.RegFunction("__eq", (LuaCSFunction)op_Equality);
        L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
        L.EndClass();
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetWinnerSprite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HistoryWinner obj = (HistoryWinner)ToLua.CheckObject(L, 1, typeof(HistoryWinner));
			// CheckString raises a Lua error for a non-string second argument before
			// SetWinnerSprite runs.
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetWinnerSprite(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, so a destroyed component compares equal
			// to nil.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
