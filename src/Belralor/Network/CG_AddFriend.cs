/*
 * Client-to-server request for a player to add another player by ID, with a Flag byte sent
 * alongside.
 */
using System;
using LitJson;
namespace Belralor.Network
{
    class CG_AddFriend : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 PlayerID;

        [MessageFiled(1)]
        public UInt64 FriendID;

        [MessageFiled(2)]
        public byte Flag;

        public CG_AddFriend()
            : base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_Friend, (Int16)EMsgFriend.MSG_Friend_AddFriend)
        {       
        }
    }
}
