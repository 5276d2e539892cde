/*
 * Exposes the Belralor.Network.EIGoRetStatus enum to Lua through the tolua binding layer. Register
 * builds a Lua-side enum table in which each member name is bound to a static getter that pushes
 * the matching enum value, and it adds an IntToEnum function that turns a Lua number back into the
 * enum. The getters and IntToEnum are native callbacks that the Lua runtime calls with a raw state
 * pointer. They share no state, and each one leaves exactly one value on the Lua stack. Register
 * has to run against a LuaState before Lua code can read any of these names.
 */
using LuaInterface;
using System;
using Belralor.Network;

/// <summary>
/// Holds only static members. Register is its only public method, and every other method is reached
/// from Lua through the delegates that Register hands over.
/// </summary>
public class Belralor_Network_EIGoRetStatusWrap
{
    /// <summary>
    /// The L parameter here is the managed LuaState wrapper, while each callback below receives a
    /// raw IntPtr that is also named L. They are different types despite the shared name.
    /// </summary>
    public static void Register(LuaState L)
    {
        // BeginEnum opens the block for this enum type. The RegVar and RegFunction calls that
        // follow attach to it, so they have to stay between this call and EndEnum.
        L.BeginEnum(typeof(Belralor.Network.EIGoRetStatus));
        // Passing null as the setter gives each name a getter only, so Lua has no C# setter to
        // assign through. The string and the getter are paired by hand: if "IGORET_FAILED" were
        // bound to get_IGORET_SUCCESS, Lua would see the wrong value and no error would be raised.
        L.RegVar("IGORET_SUCCESS", get_IGORET_SUCCESS, null);
        L.RegVar("IGORET_FAILED", get_IGORET_FAILED, null);
        L.RegVar("IGORET_TIMEOUT", get_IGORET_TIMEOUT, null);
        L.RegVar("IGORET_PLAYGO_PLAYEROFFLINE", get_IGORET_PLAYGO_PLAYEROFFLINE, null);
        L.RegVar("IGORET_PLAYGO_DISAGREE", get_IGORET_PLAYGO_DISAGREE, null);
        L.RegVar("IGORET_PLAYGO_CANNOTINVITE", get_IGORET_PLAYGO_CANNOTINVITE, null);
        L.RegVar("IGORET_PLAYGO_ERRORSTATE", get_IGORET_PLAYGO_ERRORSTATE, null);
        L.RegVar("IGORET_PLAYGO_ROOMFULL", get_IGORET_PLAYGO_ROOMFULL, null);
        L.RegVar("IGORET_PLAYGO_NOENOUGHMONEY", get_IGORET_PLAYGO_NOENOUGHMONEY, null);
        L.RegVar("IGORET_PLAYGO_OTHER_NOTINROOM", get_IGORET_PLAYGO_OTHER_NOTINROOM, null);
        L.RegVar("IGORET_PLAYGO_ROOM_DESTORYED", get_IGORET_PLAYGO_ROOM_DESTORYED, null);
        L.RegVar("IGORET_PLAYGO_ROOM_ISPLAYING", get_IGORET_PLAYGO_ROOM_ISPLAYING, null);
        L.RegVar("IGORET_PLAYGO_NOONE_ISROOMOWNER", get_IGORET_PLAYGO_NOONE_ISROOMOWNER, null);
        L.RegVar("IGORET_PLAYGO_REQUESTER_NOTEXIST", get_IGORET_PLAYGO_REQUESTER_NOTEXIST, null);
        L.RegVar("IGORET_PLAYGO_SERVERROOMFULL", get_IGORET_PLAYGO_SERVERROOMFULL, null);
        L.RegVar("IGORET_PLAYGO_SAMEPC", get_IGORET_PLAYGO_SAMEPC, null);
        L.RegVar("IGORET_PLAYGO_SAMEIP", get_IGORET_PLAYGO_SAMEIP, null);
        // Names without a PLAYGO, TRADE, SALE or PROP prefix are interleaved here. The order of
        // the RegVar calls decides nothing about values, because each getter pushes its member by
        // name rather than by position.
        L.RegVar("IGORET_WORLDSERVERDISCONNECTED", get_IGORET_WORLDSERVERDISCONNECTED, null);
        L.RegVar("IGORET_LOGINSERVERDISCONNECTED", get_IGORET_LOGINSERVERDISCONNECTED, null);
        L.RegVar("IGORET_TRADE_NOENOUGHPROPERTY", get_IGORET_TRADE_NOENOUGHPROPERTY, null);
        L.RegVar("IGORET_TRADE_NOENOUGHMONEY", get_IGORET_TRADE_NOENOUGHMONEY, null);
        L.RegVar("IGORET_TRADE_NOTTRADEPLAYER", get_IGORET_TRADE_NOTTRADEPLAYER, null);
        L.RegVar("IGORET_TRADE_NOTEXIST", get_IGORET_TRADE_NOTEXIST, null);
        L.RegVar("IGORET_TRADE_AGREE", get_IGORET_TRADE_AGREE, null);
        L.RegVar("IGORET_TRADE_DISAGREE", get_IGORET_TRADE_DISAGREE, null);
        L.RegVar("IGORET_TRADE_INVALIDPROPERTY", get_IGORET_TRADE_INVALIDPROPERTY, null);
        L.RegVar("IGORET_TRADE_PLAYEROFFLINE", get_IGORET_TRADE_PLAYEROFFLINE, null);
        L.RegVar("IGORET_TRADE_STATE_ERROR", get_IGORET_TRADE_STATE_ERROR, null);
        L.RegVar("IGORET_SALE_NOENOUGHPROPERTY", get_IGORET_SALE_NOENOUGHPROPERTY, null);
        L.RegVar("IGORET_SALE_NOENOUGHMONEY", get_IGORET_SALE_NOENOUGHMONEY, null);
        L.RegVar("IGORET_SALE_NOTEXIST", get_IGORET_SALE_NOTEXIST, null);
        L.RegVar("IGORET_SALE_NOTOWNER", get_IGORET_SALE_NOTOWNER, null);
        L.RegVar("IGORET_SALE_CANNOTBUYYOURSELF", get_IGORET_SALE_CANNOTBUYYOURSELF, null);
        L.RegVar("IGORET_SALE_INVALIDPROPERTY", get_IGORET_SALE_INVALIDPROPERTY, null);
        L.RegVar("IGORET_SALE_PLAYEROFFLINE", get_IGORET_SALE_PLAYEROFFLINE, null);
        L.RegVar("IGORET_SALE_LS_DECREASEGOLD_FAILED", get_IGORET_SALE_LS_DECREASEGOLD_FAILED, null);
        L.RegVar("IGORET_SALE_LS_LOGGOLDACTION_FAILED", get_IGORET_SALE_LS_LOGGOLDACTION_FAILED, null);
        L.RegVar("IGORET_PROP_NOENOUGH_LIVENESS", get_IGORET_PROP_NOENOUGH_LIVENESS, null);
        L.RegVar("IGORET_PROP_NOENOUGH_PROPLEVEL", get_IGORET_PROP_NOENOUGH_PROPLEVEL, null);
        L.RegVar("IGORET_PROP_NOENOUGH_MONEY", get_IGORET_PROP_NOENOUGH_MONEY, null);
        L.RegVar("IGORET_PROP_NOENOUGH_PLAYERLEVEL", get_IGORET_PROP_NOENOUGH_PLAYERLEVEL, null);
        L.RegVar("IGORET_PROP_UPTOMAXLIMIT", get_IGORET_PROP_UPTOMAXLIMIT, null);
        L.RegVar("IGORET_PROP_NOTEXIST", get_IGORET_PROP_NOTEXIST, null);
        L.RegVar("IGORET_PROP_NOENOUGH_BAGSPACE", get_IGORET_PROP_NOENOUGH_BAGSPACE, null);
        L.RegVar("IGORET_REG_AREANOTEXIST", get_IGORET_REG_AREANOTEXIST, null);
        // The two CLUB entries come after REG_AREANOTEXIST rather than next to the other PLAYGO
        // names. Exposing a new member takes both a RegVar line here and a matching getter below,
        // and the RegVar line can go in any position before EndEnum.
        L.RegVar("IGORET_PLAYGO_CLUB_NOPRIVILEGE", get_IGORET_PLAYGO_CLUB_NOPRIVILEGE, null);
        L.RegVar("IGORET_PLAYGO_CLUB_ISPLAYING", get_IGORET_PLAYGO_CLUB_ISPLAYING, null);
        // IntToEnum is registered as a function rather than a variable, so Lua calls it with a
        // number argument instead of reading it as a field.
        L.RegFunction("IntToEnum", IntToEnum);
        // EndEnum closes the block that BeginEnum opened. Every registration for this enum has to
        // come before it.
        L.EndEnum();
    }

    /// <summary>
    /// MonoPInvokeCallback marks the method as called from native code through the LuaCSFunction
    /// delegate type. Ahead-of-time compiled builds need this mark to produce a callable entry
    /// point for a static method. The int that is returned tells Lua how many values were pushed,
    /// which here is 1: the enum member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_SUCCESS(System.IntPtr L)
    {
        // The getter reads nothing from the stack and only pushes the constant, so its result does
        // not depend on how Lua reached it.
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_SUCCESS);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_FAILED(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_FAILED);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_TIMEOUT(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_TIMEOUT);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PLAYGO_PLAYEROFFLINE(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PLAYGO_PLAYEROFFLINE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PLAYGO_DISAGREE(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PLAYGO_DISAGREE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PLAYGO_CANNOTINVITE(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PLAYGO_CANNOTINVITE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PLAYGO_ERRORSTATE(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PLAYGO_ERRORSTATE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PLAYGO_ROOMFULL(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PLAYGO_ROOMFULL);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PLAYGO_NOENOUGHMONEY(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PLAYGO_NOENOUGHMONEY);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PLAYGO_OTHER_NOTINROOM(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PLAYGO_OTHER_NOTINROOM);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PLAYGO_ROOM_DESTORYED(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PLAYGO_ROOM_DESTORYED);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PLAYGO_ROOM_ISPLAYING(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PLAYGO_ROOM_ISPLAYING);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PLAYGO_NOONE_ISROOMOWNER(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PLAYGO_NOONE_ISROOMOWNER);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PLAYGO_REQUESTER_NOTEXIST(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PLAYGO_REQUESTER_NOTEXIST);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PLAYGO_SERVERROOMFULL(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PLAYGO_SERVERROOMFULL);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PLAYGO_SAMEPC(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PLAYGO_SAMEPC);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PLAYGO_SAMEIP(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PLAYGO_SAMEIP);
        return 1;
    }

    /// <summary>
    /// The getters keep the same order as the RegVar calls in Register. Comparing the two lists
    /// side by side shows any name that lacks its partner.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_WORLDSERVERDISCONNECTED(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_WORLDSERVERDISCONNECTED);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_LOGINSERVERDISCONNECTED(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_LOGINSERVERDISCONNECTED);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_TRADE_NOENOUGHPROPERTY(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_TRADE_NOENOUGHPROPERTY);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_TRADE_NOENOUGHMONEY(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_TRADE_NOENOUGHMONEY);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_TRADE_NOTTRADEPLAYER(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_TRADE_NOTTRADEPLAYER);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_TRADE_NOTEXIST(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_TRADE_NOTEXIST);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_TRADE_AGREE(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_TRADE_AGREE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_TRADE_DISAGREE(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_TRADE_DISAGREE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_TRADE_INVALIDPROPERTY(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_TRADE_INVALIDPROPERTY);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_TRADE_PLAYEROFFLINE(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_TRADE_PLAYEROFFLINE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_TRADE_STATE_ERROR(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_TRADE_STATE_ERROR);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_SALE_NOENOUGHPROPERTY(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_SALE_NOENOUGHPROPERTY);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_SALE_NOENOUGHMONEY(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_SALE_NOENOUGHMONEY);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_SALE_NOTEXIST(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_SALE_NOTEXIST);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_SALE_NOTOWNER(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_SALE_NOTOWNER);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_SALE_CANNOTBUYYOURSELF(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_SALE_CANNOTBUYYOURSELF);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_SALE_INVALIDPROPERTY(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_SALE_INVALIDPROPERTY);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_SALE_PLAYEROFFLINE(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_SALE_PLAYEROFFLINE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_SALE_LS_DECREASEGOLD_FAILED(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_SALE_LS_DECREASEGOLD_FAILED);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_SALE_LS_LOGGOLDACTION_FAILED(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_SALE_LS_LOGGOLDACTION_FAILED);
        return 1;
    }

    /// <summary>
    /// These PROP getters are shaped exactly like the ones above. Any change to how a value is
    /// pushed has to be repeated in every getter, because they share no helper.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PROP_NOENOUGH_LIVENESS(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PROP_NOENOUGH_LIVENESS);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PROP_NOENOUGH_PROPLEVEL(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PROP_NOENOUGH_PROPLEVEL);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PROP_NOENOUGH_MONEY(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PROP_NOENOUGH_MONEY);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PROP_NOENOUGH_PLAYERLEVEL(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PROP_NOENOUGH_PLAYERLEVEL);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PROP_UPTOMAXLIMIT(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PROP_UPTOMAXLIMIT);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PROP_NOTEXIST(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PROP_NOTEXIST);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PROP_NOENOUGH_BAGSPACE(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PROP_NOENOUGH_BAGSPACE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_REG_AREANOTEXIST(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_REG_AREANOTEXIST);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PLAYGO_CLUB_NOPRIVILEGE(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PLAYGO_CLUB_NOPRIVILEGE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IGORET_PLAYGO_CLUB_ISPLAYING(System.IntPtr L)
    {
        ToLua.Push(L, Belralor.Network.EIGoRetStatus.IGORET_PLAYGO_CLUB_ISPLAYING);
        return 1;
    }

    /// <summary>
    /// Does the reverse of the getters: it takes a plain number from Lua and hands back the enum
    /// value. This lets Lua code turn a raw status code into something comparable with the
    /// registered names.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntToEnum(System.IntPtr L)
    {
        // lua_tonumber returns a double, and the cast to int truncates toward zero, so 3.9 becomes
        // 3 and -1.5 becomes -1. A value that Lua cannot convert to a number reads as 0.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // A C# cast from int to an enum does no range check. An int that matches no member, such
        // as 999, still yields an EIGoRetStatus that holds 999, with no error.
        Belralor.Network.EIGoRetStatus o = (Belralor.Network.EIGoRetStatus)arg0;
        // Only argument 1 is read. Extra arguments are ignored, and a missing argument reads as 0,
        // so calling IntToEnum with no argument pushes the enum value 0.
        ToLua.Push(L, o);
        // Returns 1 because exactly one value, the converted enum, was pushed for Lua to receive.
        return 1;
    }
}
