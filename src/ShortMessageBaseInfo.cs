/*
 * Mail summary record used inside list and notify messages: ID, send time, read flag, sender and
 * title.
 */
using Belralor.Network;

[CustomLuaClass]
public class ShortMessageBaseInfo {
	//消息ID
	[MessageFiled(0)]
	public ulong iMessageID;
	
	//发送时间
	[MessageFiled(1)]
	public SysTimeData stSendTime;
	
	//已读取标记
	[MessageFiled(2)]
	public byte cRead;
	
	//发送者名字
	[MessageFiled(3, MsgDefine.MAX_PLAYER_NAME_LEN)]
	public string szSender;
	
	//消息标题
	[MessageFiled(4, 50)]
	public string szTitle;
}
