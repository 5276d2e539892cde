/*
 * Exposes the EMsgType enum to Lua through the ToLua binding layer. Register opens an enum table
 * on the LuaState, attaches one getter per member and an IntToEnum conversion function, then
 * closes the table. When Lua code reads a member name, the matching static getter runs and pushes
 * that enum value onto the Lua stack. The getters share no state and do not depend on each other,
 * so the only required order is the Begin, Reg, End sequence inside Register. IntToEnum works the
 * other way, turning a Lua number into an EMsgType.
 */
using System;
using LuaInterface;
using Belralor.Network;

/// <summary>
/// All members are static, so Register is called on the type and no instance is needed.
/// </summary>
public class Belralor_Network_EMsgTypeWrap
{
	/// <summary>
	/// Lua scripts on a given state can use these names only after this has run for that state.
	/// Every registration for EMsgType sits between BeginEnum and EndEnum so that it lands in the
	/// same enum table, and a new member must be added inside that bracket.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginEnum opens the table keyed by the CLR type, and the RegVar and RegFunction calls
		// below attach to it until EndEnum.
		L.BeginEnum(typeof(EMsgType));
		// Each member is registered with a getter and a null setter, so Lua gets no setter for it.
		// The string is the name Lua code uses, and nothing checks it against the getter, so each
		// name must be paired by hand with the getter that pushes that same member.
		L.RegVar("TYPE_SYSTEM", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_SYSTEM), null);
		L.RegVar("TYPE_LOGIN", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_LOGIN), null);
		L.RegVar("TYPE_GAME", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_GAME), null);
		L.RegVar("TYPE_CHAT", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_CHAT), null);
		L.RegVar("TYPE_IMPAWN", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_IMPAWN), null);
		L.RegVar("TYPE_AWARD", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_AWARD), null);
		L.RegVar("TYPE_PLAYGO", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_PLAYGO), null);
		L.RegVar("TYPE_ALLIANCE", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_ALLIANCE), null);
		L.RegVar("TYPE_DB", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_DB), null);
		L.RegVar("TYPE_VALIDATE", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_VALIDATE), null);
		L.RegVar("TYPE_MESSAGE", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_MESSAGE), null);
		L.RegVar("TYPE_KIFU", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_KIFU), null);
		L.RegVar("TYPE_EXPLAIN", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_EXPLAIN), null);
		L.RegVar("TYPE_REDIFFUSION", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_REDIFFUSION), null);
		L.RegVar("TYPE_LIVEBROADCAST", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_LIVEBROADCAST), null);
		L.RegVar("TYPE_SETTING", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_SETTING), null);
		L.RegVar("TYPE_FRIEND", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_FRIEND), null);
		L.RegVar("TYPE_CONNECT", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_CONNECT), null);
		L.RegVar("TYPE_GM", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_GM), null);
		L.RegVar("TYPE_REG", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_REG), null);
		L.RegVar("TYPE_VOTE", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_VOTE), null);
		L.RegVar("TYPE_PAYMENT", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_PAYMENT), null);
		L.RegVar("TYPE_REPLAY", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_REPLAY), null);
		L.RegVar("TYPE_VOICE", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_VOICE), null);
		L.RegVar("TYPE_MAGICFACE", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_MAGICFACE), null);
		L.RegVar("TYPE_SERVERCOMMAND", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_SERVERCOMMAND), null);
		L.RegVar("TYPE_LOG", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_LOG), null);
		L.RegVar("TYPE_HELP", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_HELP), null);
		L.RegVar("TYPE_RACE", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_RACE), null);
		L.RegVar("TYPE_PROPS", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_PROPS), null);
		L.RegVar("TYPE_BANK", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_BANK), null);
		L.RegVar("TYPE_TRADE", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_TRADE), null);
		L.RegVar("TYPE_SALE", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_SALE), null);
		L.RegVar("TYPE_GOLD", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_GOLD), null);
		L.RegVar("TYPE_ERROR", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_ERROR), null);
		L.RegVar("TYPE_SYNC", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_SYNC), null);
		L.RegVar("TYPE_LIVEBROADCAST_LINK", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_LIVEBROADCAST_LINK), null);
		L.RegVar("TYPE_HIGHUP_LINK", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_HIGHUP_LINK), null);
		L.RegVar("TYPE_MONEY", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_MONEY), null);
		L.RegVar("TYPE_KICKOUT", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_KICKOUT), null);
		L.RegVar("TYPE_NEW_COMPETITION", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_NEW_COMPETITION), null);
		L.RegVar("TYPE_CLUB", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_CLUB), null);
		// TYPE_MAX is exposed like every other member, with its own getter, and this class gives
		// it no special handling.
		L.RegVar("TYPE_MAX", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.get_TYPE_MAX), null);
		// IntToEnum is registered as a function rather than a variable, so Lua calls it with an
		// argument instead of reading it as a value.
		L.RegFunction("IntToEnum", new LuaCSFunction(Belralor_Network_EMsgTypeWrap.IntToEnum));
		// Closes the table opened by BeginEnum. The two calls must stay paired around all of this
		// type's registrations.
		L.EndEnum();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks the static method as a callback that native code can
	/// invoke. Ahead-of-time compiled runtimes need this so the method can be handed to the Lua C
	/// side as a LuaCSFunction. Every getter and IntToEnum in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_SYSTEM(IntPtr L)
	{
		// Pushes the EMsgType value onto the stack of the calling Lua state L, using ToLua's push
		// for this type.
		ToLua.Push(L, EMsgType.TYPE_SYSTEM);
		// A LuaCSFunction returns the number of results it left on the Lua stack. Each getter
		// pushes exactly one value, so each one returns 1.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_LOGIN(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_LOGIN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_GAME(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_GAME);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_CHAT(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_CHAT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_IMPAWN(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_IMPAWN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_AWARD(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_AWARD);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_PLAYGO(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_PLAYGO);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_ALLIANCE(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_ALLIANCE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_DB(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_DB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_VALIDATE(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_VALIDATE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_MESSAGE(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_MESSAGE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_KIFU(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_KIFU);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_EXPLAIN(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_EXPLAIN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_REDIFFUSION(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_REDIFFUSION);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_LIVEBROADCAST(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_LIVEBROADCAST);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_SETTING(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_SETTING);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_FRIEND(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_FRIEND);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_CONNECT(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_CONNECT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_GM(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_GM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_REG(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_REG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_VOTE(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_VOTE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_PAYMENT(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_PAYMENT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_REPLAY(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_REPLAY);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_VOICE(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_VOICE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_MAGICFACE(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_MAGICFACE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_SERVERCOMMAND(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_SERVERCOMMAND);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_LOG(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_LOG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_HELP(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_HELP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_RACE(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_RACE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_PROPS(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_PROPS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_BANK(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_BANK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_TRADE(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_TRADE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_SALE(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_SALE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_GOLD(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_GOLD);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_ERROR(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_ERROR);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_SYNC(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_SYNC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_LIVEBROADCAST_LINK(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_LIVEBROADCAST_LINK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_HIGHUP_LINK(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_HIGHUP_LINK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_MONEY(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_MONEY);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_KICKOUT(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_KICKOUT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_NEW_COMPETITION(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_NEW_COMPETITION);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_CLUB(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_CLUB);
		return 1;
	}

	/// <summary>
	/// Follows the same pattern as the other getters: one push and one reported result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TYPE_MAX(IntPtr L)
	{
		ToLua.Push(L, EMsgType.TYPE_MAX);
		return 1;
	}

	/// <summary>
	/// Converts a Lua number argument into an EMsgType. Nothing checks that the result is a defined
	/// member, so any value that survives the narrowing below becomes an EMsgType, whether it has a
	/// name or not.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads stack slot 1, the first argument, as a double, and gives 0 when that
		// argument is not a number or a numeric string. The int cast then truncates toward zero,
		// so 3.9 becomes 3 and -1.5 becomes -1.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		// In the default unchecked context, the byte cast keeps only the low 8 bits, so inputs
		// wrap modulo 256: 258 becomes 2 and -1 becomes 255. Only then is the value reinterpreted
		// as EMsgType.
		EMsgType o = (EMsgType)((byte)num);
		ToLua.Push(L, o);
		// Exactly one result was pushed, and this count matches it.
		return 1;
	}
}
