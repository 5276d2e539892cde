/*
 * Shop (sale) message ids of TYPE_SALE, numbered from 0.
 */
namespace Belralor.Network
{
    public enum ESaleMsgId : ushort
    {
        SALE_NEWSALE_CG = 0,
        SALE_NEWSALE_GC = 1,
        SALE_CANCELSALE_CG = 2,
        SALE_CANCELSALE_GC = 3,
        SALE_BUY_CG = 4,
        SALE_BUY_GC = 5,
        SALE_UPDATESALE_GC = 6,
        SALE_GETALLSALE_CG = 7,
        SALE_GETALLSALE_GC = 8,
        SALE_USERSALETOSYSTEM_CG = 9,
        SALE_USERSALETOSYSTEM_GC = 10,
    }
}
