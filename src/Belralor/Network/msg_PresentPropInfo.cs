/*
 * Defines shop messages: listing player items on the system market, a paged list of all sales,
 * sale updates, a buy request and its per-item results, and a gift entry. Each message pairs a
 * count field with a list. In GC_GetAllSales the list length is named by that count field, and the
 * other lists declare a fixed length in the attribute.
 */
using System;
using System.Collections.Generic;

namespace Belralor.Network
{
    /// <summary>
    /// 玩家 上架玩家道具到系统市场
    /// </summary>
    class CG_UserSaleToSystem : MessageBase
    {
        /// <summary>
        /// 玩家ID
        /// </summary>
        [MessageFiled(0)]
        public UInt64 PlayerID;
        /// <summary>
        /// 要上架的商品数量。
        /// </summary>
        [MessageFiled(1)]
        public UInt32 SaleItemCount;
        /// <summary>
        /// 数据是一个列表。
        /// </summary>
        [MessageFiled(2,1)]
        public List<PropItem> Items;

        public CG_UserSaleToSystem()
            : base(EMsgDirection.EMsgDirection_CtoG, EMsgType.EMsgType_BuySell, (UInt16)EMessageName_BuySell.CG_UserSaleToSystem)
        {
        }
    }

    /// <summary>
    /// 获取道具商店全部商品信息
    /// </summary>
    class GC_GetAllSales : MessageBase
    {
        /// <summary>
        /// 商店总共有多少商品，供客户端翻页使用。
        /// </summary>
        [MessageFiled(0)]
        public UInt32 TotalCount;
        /// <summary>
        /// 当前起始页编号,基于0开始的编号。
        /// </summary>
        [MessageFiled(1)]
        public UInt32 CurrentStartNo;
        /// <summary>
        /// 要上架的商品数量。
        /// </summary>
        [MessageFiled(2)]
        public UInt32 SaleItemCount;
        /// <summary>
        /// 数据是一个列表。
        /// </summary>
        [MessageFiled(3, "SaleItemCount")]
        public List<SaleItem> SaleItem;

        public GC_GetAllSales()
            : base(EMsgDirection.EMsgDirection_GtoC, EMsgType.EMsgType_BuySell, (UInt16)EMessageName_BuySell.GC_GetAllSales)
        {
        }
    }
    /// <summary>
    /// 更新道具商店全部商品信息,涉及上架与消耗视为更新
    /// </summary>
    class GC_UpdateSale : MessageBase
    {
        /// <summary>
        /// 更新的商品数量。
        /// </summary>
        [MessageFiled(0)]
        public UInt32 UpdateCount;
        /// <summary>
        /// 数据。
        /// </summary>
        [MessageFiled(1,100)]
        public List<SaleItem> SaleItems;

        public GC_UpdateSale()
            : base(EMsgDirection.EMsgDirection_GtoC, EMsgType.EMsgType_BuySell, (UInt16)EMessageName_BuySell.GC_UpdateSale)
        {
        }
    }
    /// <summary>
    /// 购买道具
    /// </summary>
    class CG_Buy : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 BuyerID;
        [MessageFiled(1)]
        public UInt32 BuyItemCount;
        /// <summary>
        /// The fixed length of 30 does not depend on BuyItemCount, so the sender sets the count and
        /// the list separately.
        /// </summary>
        [MessageFiled(2,30)]
        public List<BuyItem> BuyItems;

        public CG_Buy()
            : base(EMsgDirection.EMsgDirection_CtoG, EMsgType.EMsgType_BuySell, (UInt16)EMessageName_BuySell.CG_Buy)
        {
        }
    }

    /// <summary>
    /// A purchase line: the sale's serial number and how many units to buy.
    /// </summary>
    class BuyItem
    {
        /// <summary>
        /// 商品流水号
        /// </summary>
        [MessageFiled(0)]
        public UInt64 SaleID;
        [MessageFiled(1)]
        public UInt32 BuyCount;
    }
    /// <summary>
    /// 购买回馈
    /// </summary>
    class GC_Buy : MessageBase
    {
        [MessageFiled(0)]
        public UInt32 BuyStatusCount;
        /// <summary>
        /// Fixed length of 30, the same as the CG_Buy request list.
        /// </summary>
        [MessageFiled(1, 30)]
        public List<BuyRetItem> BuyStatusItem;

        public GC_Buy()
            : base(EMsgDirection.EMsgDirection_GtoC, EMsgType.EMsgType_BuySell, (UInt16)EMessageName_BuySell.GC_Buy)
        {
        }
    }
    /// <summary>
    /// A result entry: a status byte plus the SaleID and BuyCount fields that BuyItem also has.
    /// </summary>
    public class BuyRetItem
    {
        /// <summary>
        /// 购买状态编号
        /// </summary>
        [MessageFiled(0)]
        public byte Status;

        [MessageFiled(1)]
        public UInt64 SaleID;
        /// <summary>
        /// 购买数量
        /// </summary>
        [MessageFiled(2)]
        public UInt32 BuyCount;
    }
    /// <summary>
    /// 赠送物品条目
    /// </summary>
    public class PresentItem
    {
        /// <summary>
        /// 商品的ID
        /// </summary>
        [MessageFiled(0)]
        public UInt64 PropertyID;
        /// <summary>
        /// 赠送数量。
        /// </summary>
        [MessageFiled(1)]
        public Int32 count;
    }
}
