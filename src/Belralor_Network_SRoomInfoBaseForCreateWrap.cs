/*
 * Makes SRoomInfoBaseForCreate constructible and editable from Lua through tolua. Register binds a
 * zero-argument New, a string conversion and three fields (one byte and two strings) to static
 * callbacks. Getters read the instance at stack slot 1 and push the field's value; setters take
 * the new value from slot 2 and return no results. Exceptions surface as Lua errors, with a
 * nil-index message when slot 1 held no object.
 */
using System;
using LuaInterface;

public class Belralor_Network_SRoomInfoBaseForCreateWrap
{
    public static void Register(LuaState L)
    {
        // The class and all its members must be registered between BeginClass and EndClass, with
        // object as the Lua-side base type.
        L.BeginClass(typeof(Belralor.Network.SRoomInfoBaseForCreate), typeof(object));
        L.RegFunction("New", _CreateBelralor_Network_SRoomInfoBaseForCreate);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("cRoomType", get_cRoomType, set_cRoomType);
        L.RegVar("szRoomDesc", get_szRoomDesc, set_szRoomDesc);
        L.RegVar("szPassword", get_szPassword, set_szPassword);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateBelralor_Network_SRoomInfoBaseForCreate(System.IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Any argument makes construction fail: New() succeeds, while New("x") raises the
            // constructor error below.
            if (count == 0)
            {
                var obj = new Belralor.Network.SRoomInfoBaseForCreate();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Belralor.Network.SRoomInfoBaseForCreate.New");
            }
        }
        catch (Exception e)
        {
            // Exceptions from the constructor itself are reported as Lua errors with no
            // field-specific message.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_cRoomType(System.IntPtr L)
    {
        // Kept outside the try so that the catch can choose the nil-index message when ToObject
        // returned null.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomInfoBaseForCreate obj = (Belralor.Network.SRoomInfoBaseForCreate)o;
            var ret = obj.cRoomType;
            // cRoomType is pushed as a Lua number, so a stored byte 2 reads as 2.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cRoomType on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_szRoomDesc(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomInfoBaseForCreate obj = (Belralor.Network.SRoomInfoBaseForCreate)o;
            var ret = obj.szRoomDesc;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szRoomDesc on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_szPassword(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomInfoBaseForCreate obj = (Belralor.Network.SRoomInfoBaseForCreate)o;
            var ret = obj.szPassword;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szPassword on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_cRoomType(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomInfoBaseForCreate obj = (Belralor.Network.SRoomInfoBaseForCreate)o;
            // The number from slot 2 is truncated toward zero before being narrowed to a byte, so
            // 4.8 stores 4.
            byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
            obj.cRoomType = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cRoomType on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_szRoomDesc(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomInfoBaseForCreate obj = (Belralor.Network.SRoomInfoBaseForCreate)o;
            // The checked string from slot 2 replaces szRoomDesc outright; no length or content
            // check is made here.
            string arg0 = ToLua.CheckString(L, 2);
            obj.szRoomDesc = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szRoomDesc on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_szPassword(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Belralor.Network.SRoomInfoBaseForCreate obj = (Belralor.Network.SRoomInfoBaseForCreate)o;
            // Stored as given, with no transformation, so get_szPassword returns exactly this
            // string.
            string arg0 = ToLua.CheckString(L, 2);
            obj.szPassword = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // A failed cast keeps the exception's own message; only a missing object gets the
            // nil-index text.
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index szPassword on a nil value" : e.Message);
        }
    }
}
