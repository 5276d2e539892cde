/*
 * Server push of item attributes that may be split over several packets. Each packet gives the
 * grand total, its starting position and how many ItemAttr entries it holds.
 */
using System.Collections.Generic;

namespace Belralor.Network
{
    ///发送道具属性数据, 有可能要分批发。此协议目前对应GC_GetItems 用于获取背包信息
    internal class GC_GetItemAttr : MessageBase
    {
        public GC_GetItemAttr() : base( EMsgDirection.GAMESERVER_CLIENT, EMsgType.Props, 1 ) { }

        //道具总个数
        [MessageFiled( 0 )]
        public uint TotalCount;

        //本包中道具信息头记录的是列表中从第几个开始的
        [MessageFiled( 1 )]
        public uint CurrentStartNo;

        //本包中道具数目。这个进行条件分包发送
        [MessageFiled( 2 )]
        public uint ItemsCount;

        /// <summary>
        /// Tied by name to the ItemsCount field.
        /// </summary>
        [MessageFiled( 3, "ItemsCount" )]
        public List<ItemAttr> ItemsAttr;
    }
}
