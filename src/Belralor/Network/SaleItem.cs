/*
 * One offer of the prop shop (GC_GetAllSales, GC_UpdateSale): the sale id that CG_Buy names, the
 * prop on sale, how many are left and the unit price.
 */
namespace Belralor.Network
{
    public class SaleItem
    {
        [MessageFiled(0)]
        public ulong SaleID;
        [MessageFiled(1)]
        public ulong PropID;
        [MessageFiled(2)]
        public uint Count;
        [MessageFiled(3)]
        public ulong Price;

        public SaleItem()
        {
        }
    }
}
