/*
 * Server notice carrying a single message summary.
 */
using Belralor.Network;

[CustomLuaClass]
public class msg_MessageNotify_GC : MessageBase
{
    public msg_MessageNotify_GC() : base( EMsgDirection.GAMESERVER_CLIENT, EMsgType.Message, 9 ) { }
	//消息基本信息
	[MessageFiled( 0 )]
	public ShortMessageBaseInfo messageBase;
}
