/*
 * The attributes of one kind of prop (GC_GetItemAttr.ItemsAttr): which prop and its type
 * (0, 1 and 2 are the kinds the betting screen offers).
 */
namespace Belralor.Network
{
    public class ItemAttr
    {
        [MessageFiled(0)]
        public ulong PropID;
        [MessageFiled(1)]
        public byte Type;

        public ItemAttr()
        {
        }
    }
}
