/*
 * Pairs a prop ID with a count and is the entry type for prop lists.
 */
namespace Belralor.Network
{
	public class PropItem
	{
	    //道具ID
	    [MessageFiled( 0 )] public ulong PropID;

	    //道具数量
	    [MessageFiled( 1 )] public int Count;
	}
}
