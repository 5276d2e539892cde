/*
 * Gives internal prop type codes: 1 marks money, 2 marks gold, and 1001 sits well above both as a
 * lower bound for filtering.
 */
namespace Belralor.Network
{
    internal enum EMoneyType
    {
        PROP_ISMONEY = 1,
        PROP_ISGOLD = 2,

        PROP_LESSIDVALUE = 1001,	//用于筛选数值下限
    }
}
