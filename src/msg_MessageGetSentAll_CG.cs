/*
 * Client request for one player's sent-message list.
 */
using Belralor.Network;

public class msg_MessageGetSentAll_CG : MessageBase
{
	public msg_MessageGetSentAll_CG() : base( EMsgDirection.CLIENT_GAMESERVER, EMsgType.Message, 12 ) { }

	[MessageFiled(0)]
	public ulong iPlayerID;
}
