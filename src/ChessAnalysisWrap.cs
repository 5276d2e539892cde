/*
 * Exposes ChessAnalysis to Lua with a parameterless constructor and a static AnalysisLevel
 * function. AnalysisLevel turns a Lua number into an int, asks ChessAnalysis for the matching
 * ChessLevel and returns it to Lua as a value.
 */
using System;
using LuaInterface;
public class ChessAnalysisWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ChessAnalysis), typeof(System.Object));
		L.RegFunction("AnalysisLevel", AnalysisLevel);
		L.RegFunction("New", _CreateChessAnalysis);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateChessAnalysis(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ChessAnalysis obj = new ChessAnalysis();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ChessAnalysis.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnalysisLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so 3.9 becomes
			// 3 and -2.5 becomes -2. Because the call is static, no instance is passed and exactly
			// one argument is required.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			ChessLevel o = ChessAnalysis.AnalysisLevel(arg0);
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
