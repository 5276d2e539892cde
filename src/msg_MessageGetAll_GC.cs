/*
 * Server reply listing message summaries, with the list sized by the int iCount named in its
 * attribute.
 */
using System.Collections.Generic;
using Belralor.Network;

public class msg_MessageGetAll_GC : MessageBase
{
    public msg_MessageGetAll_GC() : base( EMsgDirection.GAMESERVER_CLIENT, EMsgType.Message, 7 ) { }

    //消息数量
    [MessageFiled( 0 )]
    public int iCount;

    [MessageFiled( 1, "iCount" )]
    public List<ShortMessageBaseInfo> messageBaseInfo;
}
