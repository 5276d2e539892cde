/*
 * Lists friend-list ids. Only the list fetch has a _GC reply, and add and delete have only _CG
 * ids.
 */
namespace Belralor.Network
{
    public enum EFriendMsgId : ushort
    {
        FRIEND_GETFRIENDLIST_CG = 0,
        FRIEND_GETFRIENDLIST_GC = 1,
        FRIEND_ADDFRIEND_CG = 2,
        FRIEND_DELETEFRIEND_CG = 3
    };
}
