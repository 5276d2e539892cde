/*
 * Friend-list exchange: the client asks for a player's friends, and the server replies with a
 * counted list of FriendInfo entries, each holding an ID and a name.
 */
using System;
using System.Collections.Generic;
using LitJson;
namespace Belralor.Network 
{
    class CG_GetFriendList : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 PlayerID;

        public CG_GetFriendList()
            : base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_Friend, (Int16)EMsgFriend.MSG_Friend_GetFriendList)
        {       
        }
    }

    class GC_GetFriendList : MessageBase
    {
        [MessageFiled(0)]
        public Int16 Count;

        [MessageFiled(1)]
        public byte Flag;

        /// <summary>
        /// The attribute names Count, so the list length is bound to that field. Renaming Count
        /// means changing this string too.
        /// </summary>
        [MessageFiled(2, "Count")]
        public List<FriendInfo> FriendInfo;

        public GC_GetFriendList()
            : base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_Friend, (Int16)EMsgFriend.MSG_Friend_GetFriendListResponse)
        {
        }
    }

    /// <summary>
    /// Plain entry type, not a message, so it passes no message code to a base constructor.
    /// </summary>
    class FriendInfo
    {
        [MessageFiled(0)]
        public UInt64 PlayerID;

        [MessageFiled(1, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string PlayerName;
    }
}
