/*
 * Static paths and switches for locating Lua scripts in the editor and at runtime.
 */
using UnityEngine;

public static class LuaConst
{
    public static string luaDir = Application.dataPath + "/../Lua";                   //lua逻辑代码目录
    public static string toluaDir = Application.dataPath + "/FrameworkLua/ToLua/Lua"; //tolua lua文件目录
    public static string osDir = "Android";

    /// <summary>
    /// These are computed once when the class initializes, so changing osDir later does not update
    /// luaResDir or zbsDir.
    /// </summary>
    public static string luaResDir = string.Format("{0}/{1}/Lua",Application.persistentDataPath,osDir); //手机运行时lua脚本存放目录
    public static string zbsDir = luaResDir + "/mobdebug/";                              //lua zbstudio 调试支持目录
    public static bool openLuaSocket = true;                                             //启动 Lua Socket
    public static bool openZbsDebugger = false;

}
