/*
 * Client request to delete messages by ID. The list starts empty, and unlike the other lists its
 * attribute names no count field.
 */
using System.Collections.Generic;
using Belralor.Network;

	//删除消息
	public class msg_MessageDelete_CG : MessageBase
	{
		public msg_MessageDelete_CG() : base( EMsgDirection.CLIENT_GAMESERVER, EMsgType.Message, 8 ) { }

		//玩家ID
		[MessageFiled( 0 )]
		public ulong iPlayerID;

		//总数
		[MessageFiled( 1 )]
		public int iCount;

		//玩家消息唯一ID列表
		[MessageFiled( 2 )]
		public List<ulong> iMessageID = new List<ulong>();
	}
