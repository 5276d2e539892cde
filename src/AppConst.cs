/*
 * Holds global settings: the current server's port, IP, name and message version, which start as 0
 * and empty strings until they are assigned elsewhere, plus fixed file extensions and build flags.
 * Members marked NoToLua are kept out of the Lua binding, while the rest of the class is exposed
 * to Lua.
 */
using LuaInterface;

[CustomLuaClass]
public class AppConst
{
    [NoToLua]
    public const bool DebugWin = false;      
    public static int curSeverPort = 0;
    public static string curSeverIp = string.Empty;
    public static string curServerName = string.Empty;
    public static string curMsgVer = string.Empty;

    [NoToLua]
    public const string TxtExtName = ".txt";
    [NoToLua]
    public const string LuaExtName = ".lua";
    [NoToLua]
    public const string ZipExtName = ".zip";
    [NoToLua]
    public const string ABExtName = ".assetbundle";

    [NoToLua]
    public const bool AutoWrapMode = true;      
    [NoToLua]
    public const bool UsePbc = false;           
    [NoToLua]
    public const bool UseLpeg = false;          
    [NoToLua]
    public const bool UsePbLua = false;         
    [NoToLua]
    public const bool UseCJson = true;         
    [NoToLua]
    public const bool UseSproto = false;        

    public const string PROJECT_NAME = "棋魂";
}
