/*
 * Client request for the page of mail after the last message ID it holds, in the mailbox chosen by
 * bServer.
 */
using Belralor.Network;

public class msg_MessageNextPage_CG : MessageBase
{
	public msg_MessageNextPage_CG() : base( EMsgDirection.CLIENT_GAMESERVER, EMsgType.Message, 14 ) { }

	//玩家ID
	[MessageFiled( 0 )]
	public ulong iPlayerID;

	//客户端拥有的最后一个邮件的ID
	[MessageFiled( 1 )]
	public ulong iLastMessageID;

	//请求服务器类型的邮箱
	[MessageFiled( 2 )]
	public bool bServer;
}
