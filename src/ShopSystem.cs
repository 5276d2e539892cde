/*
 * Keeps the prop shop's offers: the full listing (GC_GetAllSales, which may come in several
 * packets) and the changes to single offers (GC_UpdateSale), and reports the outcome of each
 * purchase (GC_Buy): Shop_Update when everything was bought, BuyFail_Update otherwise.
 */
using System.Collections.Generic;
using Belralor;
using Belralor.Network;

public class ShopSystem
{
    /// <summary>
    /// The instance is created on first read and then reused, but Initialize must still be called
    /// before any packets arrive here.
    /// </summary>
    public static ShopSystem Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new ShopSystem();
            }
            return m_instance;
        }
    }
    private static ShopSystem m_instance;

    /// <summary>
    /// The current offers, shared by all three handlers. This same list object goes out with every
    /// Shop_Update, so listeners see later changes to it.
    /// </summary>
    private List<SaleItem> m_sales = new List<SaleItem>();

    public void Initialize()
    {
        NetManager.Instance.Register<GC_GetAllSales>(_onPacketArrived);
        NetManager.Instance.Register<GC_UpdateSale>(_onPacketArrived);
        NetManager.Instance.Register<GC_Buy>(_onPacketArrived);
    }

    public void Uninitialize()
    {
        NetManager.Instance.Unregister<GC_GetAllSales>();
        NetManager.Instance.Unregister<GC_UpdateSale>();
        NetManager.Instance.Unregister<GC_Buy>();
        // After this the list stays empty until a new GC_GetAllSales arrives.
        m_sales.Clear();
    }

    #region OnPacketArrived

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, GC_GetAllSales _msg)
    {
        // A CurrentStartNo of 0 starts a new listing; any other value appends. For example, a
        // start-0 packet with 20 items followed by another with 5 leaves 25 offers, and
        // Shop_Update fires after each packet.
        if (_msg.CurrentStartNo == 0)
            m_sales.Clear();
        m_sales.AddRange(_msg.SaleItem);
        SignalSystem.FireSignal(SignalId.Shop_Update, m_sales);
    }

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, GC_UpdateSale _msg)
    {
        // Both bounds are checked, so an UpdateCount larger than the list sent is cut to the
        // list's length.
        for (int i = 0; i < _msg.UpdateCount && i < _msg.SaleItems.Count; i++)
        {
            SaleItem sale = _msg.SaleItems[i];
            int index = m_sales.FindIndex(one => one.SaleID == sale.SaleID);
            // Offers are matched by SaleID: a known offer is replaced in place and an unknown one
            // is appended. Offers are never removed here.
            if (index < 0)
                m_sales.Add(sale);
            else
                m_sales[index] = sale;
        }
        SignalSystem.FireSignal(SignalId.Shop_Update, m_sales);
    }

    /// <summary>
    /// Status 0 means the item was bought.
    /// </summary>
    private void _onPacketArrived(int _stream_id, PacketType _packet_type, GC_Buy _msg)
    {
        for (int i = 0; i < _msg.BuyStatusCount && i < _msg.BuyStatusItem.Count; i++)
        {
            // The first non-zero status ends the handler and sends only that item with
            // BuyFail_Update. Shop_Update fires only when no checked status is non-zero, which
            // includes an empty batch.
            if (_msg.BuyStatusItem[i].Status != 0)
            {
                SignalSystem.FireSignal(SignalId.BuyFail_Update, _msg.BuyStatusItem[i]);
                return;
            }
        }
        SignalSystem.FireSignal(SignalId.Shop_Update, m_sales);
    }

    #endregion
}
