/*
 * Client-to-server request to remove a friend. It has the same player, friend and Flag layout as
 * CG_AddFriend and differs only in message code.
 */
using System;
using LitJson;
namespace Belralor.Network
{
    class CG_DeleteFriend : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 PlayerID;

        [MessageFiled(1)]
        public UInt64 FriendID;

        [MessageFiled(2)]
        public byte Flag;

        public CG_DeleteFriend()
            : base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_Friend, (Int16)EMsgFriend.MSG_Friend_RemoveFriend)
        {       
        }
    }
}
