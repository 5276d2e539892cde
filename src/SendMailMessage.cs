/*
 * Client request to send mail to a named recipient.
 */
using Belralor.Network;

[CustomLuaClass]
public class SendMailMessage : MessageBase
{
    public SendMailMessage() : base( EMsgDirection.CLIENT_GAMESERVER, EMsgType.Message, 0 ) {
		// Reads the local player's ID at construction, so MainPlayer.Instance and its PlayerInfo
		// must exist first.
		senderId = MainPlayer.Instance.PlayerInfo.PlayerID;
    }

	//发送者的ID
	[MessageFiled( 0 )]
	public ulong senderId;
	
	//接受者的名字
	[MessageFiled( 1, MsgDefine.MAX_PLAYER_NAME_LEN )]
	public string receiverAddress;
	
	//邮件的标题
	[MessageFiled( 2, 50 )]
	public string mailTitle;
	
	//邮件正文
	[MessageFiled( 3, 500 )]
	public string mailContent;
}
