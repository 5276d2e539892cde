/*
 * Server reply listing sent-message summaries. It has the same shape as msg_MessageGetAll_GC but a
 * uint count.
 */
using System.Collections.Generic;
using Belralor.Network;

[CustomLuaClass]
public class msg_MessageGetSentAll_GC : MessageBase
{
    public msg_MessageGetSentAll_GC() : base( EMsgDirection.GAMESERVER_CLIENT, EMsgType.Message, 13 ) { }

    [MessageFiled(0)]
    public uint iCount;

    [MessageFiled( 1, "iCount" )]
    public List<ShortMessageBaseInfo> messageBaseInfo;
}
