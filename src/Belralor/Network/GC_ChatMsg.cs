/*
 * Defines a chat style record and matching chat messages for each direction: Chat 1 goes to the
 * server and Chat 2 goes to the client. Both messages declare the same six fields at the same
 * indices.
 */
using System;

namespace Belralor.Network
{
	public class ChatStyle
	{
		[MessageFiled(0)]
		public int FontSize;
		
		[MessageFiled(1)]
		public uint Effects;
		
		[MessageFiled(2)]
		public int TextColor;

		[MessageFiled(3)]
		public int FontIndex;

		public ChatStyle()
		{
			FontSize = 11;
			Effects = 0x04000000;
			TextColor = 0;
			FontIndex = 0; // 字体索引
		}
	}

	internal class CG_ChatMsg:MessageBase
	{
		public CG_ChatMsg():
			base(EMsgDirection.CLIENT_GAMESERVER, EMsgType.Chat, 1)
		{}
		
		[MessageFiled(0)]
		public ulong	PlayerID;
		
		[MessageFiled(1)]
		public byte		ChatType;

		[MessageFiled(2)]
		public ulong	TypeData;

		/// <summary>
		/// Created with ChatStyle's defaults, so an outgoing message has a style even when the
		/// caller never sets one.
		/// </summary>
		[MessageFiled(3)]
		public ChatStyle ChatStyle = new ChatStyle();
		
		[MessageFiled(4)]
		public Int16	ChatLen;
		
		[MessageFiled(5, 200)]
		public string Chat;
		
	}

	public class GC_ChatMsg: MessageBase
	{
		
		public GC_ChatMsg():
			base(EMsgDirection.GAMESERVER_CLIENT, EMsgType.Chat, 2)
		{}
		
		[MessageFiled(0)]
		public ulong	PlayerID;
		
		[MessageFiled(1)]
		public byte		ChatType;

		[MessageFiled(2)]
		public ulong	TypeData;

		/// <summary>
		/// Has no initializer, unlike CG_ChatMsg, so it stays null until assigned.
		/// </summary>
		[MessageFiled(3)]
		public ChatStyle ChatStyle;
		
		[MessageFiled(4)]
		public Int16	ChatLen;
		
		[MessageFiled(5, 200)]
		public string Chat;
	}
}
