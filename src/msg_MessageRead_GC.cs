/*
 * Server reply with one full message. It has the same fields as msg_MessageSend_GC, under number 5
 * instead of 1.
 */
using Belralor.Network;

[CustomLuaClass]
public class msg_MessageRead_GC : MessageBase
{
    public msg_MessageRead_GC() : base( EMsgDirection.GAMESERVER_CLIENT, EMsgType.Message, 5 ) { }

	//消息ID
	[MessageFiled( 0 )]
	public ulong iMessageID;
	
	//发送者名字
	[MessageFiled( 1, MsgDefine.MAX_PLAYER_NAME_LEN )]
	public string szSender;
	
	//发送时间
	[MessageFiled( 2 )]
	public SysTimeData stSendTime;
	
	//消息标题
	[MessageFiled( 3, 50 )]
	public string szTitle;
	
	//消息正文
	[MessageFiled( 4, 500 )]
	public string szContent;
}
