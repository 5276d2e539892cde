/*
 * Keeps the player's props (the bag, from GC_GetItems and each GC_UpdateItems) and the attributes
 * of every kind of prop (GC_GetItemAttr, which may come in several packets). Using a prop and
 * selling props back to the shop are requests; the bag update the server sends back changes the
 * counts and fires Item_Update.
 */
using System.Collections.Generic;
using Belralor;
using Belralor.Network;

/// <summary>
/// Five packet handlers are registered in Initialize and removed in Uninitialize, which also
/// empties both stores, so a later Initialize starts from nothing. Each bag packet swaps in a whole
/// new list, while attribute packets merge into a table keyed by PropID. The getters only read
/// these stores. The request methods fill their packets from the current bag and the main player's
/// ID and send them.
/// </summary>
public class ItemSystem
{
    public static ItemSystem Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new ItemSystem();
            }
            return m_instance;
        }
    }
    private static ItemSystem m_instance;

    /// <summary>
    /// Bag stacks in server order; a stack's position is the BagIndex that UseItem sends. Bag
    /// packets replace this list rather than edit it, so a list got earlier from GetAllMyItem stays
    /// as it was.
    /// </summary>
    private List<PropItem> m_items = new List<PropItem>();
    /// <summary>
    /// An attribute arriving again with the same PropID overwrites the earlier one.
    /// </summary>
    private Dictionary<ulong, ItemAttr> m_itemAttrs = new Dictionary<ulong, ItemAttr>();

    public void Initialize()
    {
        NetManager.Instance.Register<GC_GetItemAttr>(_onPacketArrived);
        NetManager.Instance.Register<GC_GetItems>(_onPacketArrived);
        NetManager.Instance.Register<GC_UpdateItems>(_onPacketArrived);
        NetManager.Instance.Register<GC_UseProps>(_onPacketArrived);
    }

    public void Uninitialize()
    {
        NetManager.Instance.Unregister<GC_GetItemAttr>();
        NetManager.Instance.Unregister<GC_GetItems>();
        NetManager.Instance.Unregister<GC_UpdateItems>();
        NetManager.Instance.Unregister<GC_UseProps>();
        m_items.Clear();
        m_itemAttrs.Clear();
    }

    /// <summary>
    /// Gives the type's default when this kind's attributes have not arrived yet.
    /// </summary>
    public ItemAttr GetItemAttr(ulong _propID)
    {
        ItemAttr attr;
        m_itemAttrs.TryGetValue(_propID, out attr);
        return attr;
    }

    /// <summary>
    /// An index outside the bag gives null rather than throwing.
    /// </summary>
    public PropItem GetMyItemIDByIndex(int _index)
    {
        if (_index < 0 || _index >= m_items.Count)
            return null;
        return m_items[_index];
    }

    public List<PropItem> GetAllMyItem()
    {
        return m_items;
    }

    /// <summary>
    /// Sums every stack of the kind: stacks of 3 and 5 give 8, and an absent kind gives 0.
    /// </summary>
    public int GetItemCount(ulong _propID)
    {
        int count = 0;
        foreach (PropItem item in m_items)
        {
            if (item.PropID == _propID)
                count += item.Count;
        }
        return count;
    }

    public void SaleItemToSystem(ulong _propID, int _count)
    {
        PropItem item = new PropItem();
        item.PropID = _propID;
        item.Count = _count;
        CG_UserSaleToSystem msg = new CG_UserSaleToSystem();
        msg.PlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        // The count matches the single entry in Items.
        msg.SaleItemCount = 1;
        msg.Items = new List<PropItem> { item };
        NetManager.Instance.SendMsg(msg);
    }

    /// <summary>
    /// Uses one prop of this kind from the bag on the player, in the current room.
    /// </summary>
    public void UseItem(ItemAttr _attr)
    {
        // Only the first stack of this kind is used; with no stack, nothing is sent.
        int index = m_items.FindIndex(item => item.PropID == _attr.PropID);
        if (index < 0)
            return;
        BagUsePropItem use = new BagUsePropItem();
        use.BagIndex = index;
        use.PropID = _attr.PropID;
        use.Count = 1;
        CG_UseProps msg = new CG_UseProps();
        msg.PlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        // A negative room ID is sent as 0 instead of wrapping round as a uint: -1 becomes 0.
        msg.RoomID = (uint)System.Math.Max(RoomSystem.Instance.CurRoomID, 0);
        // The prop targets the sender.
        msg.DestPlayerID = msg.PlayerID;
        msg.PropItemsCount = 1;
        msg.PropItems = new List<BagUsePropItem> { use };
        NetManager.Instance.SendMsg(msg);
    }

    #region OnPacketArrived

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, GC_GetItemAttr _msg)
    {
        // A listing starting at 0 replaces the attributes known so far.
        if (_msg.CurrentStartNo == 0)
            m_itemAttrs.Clear();
        foreach (ItemAttr attr in _msg.ItemsAttr)
        {
            m_itemAttrs[attr.PropID] = attr;
        }
        SignalSystem.FireSignal(SignalId.Item_Update);
    }

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, GC_GetItems _msg)
    {
        // The packet's list is copied, so the bag is a separate list from the packet's.
        m_items = new List<PropItem>(_msg.PropItems);
        SignalSystem.FireSignal(SignalId.Item_Update);
    }

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, GC_UpdateItems _msg)
    {
        m_items = new List<PropItem>(_msg.PropItems);
        SignalSystem.FireSignal(SignalId.Item_Update);
        // The second signal also carries the server's reason for the change.
        SignalSystem.FireSignal(SignalId.ItemCount_Update, _msg.Reason);
    }

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, GC_UseProps _msg)
    {
        // Only the result is passed on; the bag itself changes when GC_UpdateItems arrives.
        SignalSystem.FireSignal(SignalId.Item_Update, _msg.Result);
    }

    #endregion
}
