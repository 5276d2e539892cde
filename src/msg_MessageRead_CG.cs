/*
 * Client request to read one message, given player and message IDs.
 */
using Belralor.Network;

public class msg_MessageRead_CG : MessageBase
{
	public msg_MessageRead_CG() : base( EMsgDirection.CLIENT_GAMESERVER, EMsgType.Message, 4 ) { }
	//玩家ID
	[MessageFiled( 0 )]
	public ulong iPlayerID;
	
	//玩家消息唯一ID
	[MessageFiled( 1 )]
	public ulong iMessageID;
}
