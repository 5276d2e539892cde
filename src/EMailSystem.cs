/*
 * Keeps the player's mail boxes: received mail (type 0), which the server sends at login, page by
 * page on request and one by one as it arrives, and sent mail (type 1), fetched on request and
 * extended by each mail the player sends. Both lists hold headers, newest first; reading a mail
 * fetches its text into ReadMsg. Mails to delete are collected in DeleteMsg and removed together.
 */
using System.Collections.Generic;
using Belralor;
using Belralor.Network;

public class EMailSystem
{
    public static EMailSystem Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new EMailSystem();
            }
            return m_instance;
        }
    }
    private static EMailSystem m_instance;

    /// <summary>
    /// The text of the mail read last.
    /// </summary>
    public static msg_MessageRead_GC ReadMsg { get; set; }
    /// <summary>
    /// The mails marked for the next MessageDelete.
    /// </summary>
    public static msg_MessageDelete_CG DeleteMsg { get; set; }

    public List<ShortMessageBaseInfo> m_received_mails = new List<ShortMessageBaseInfo>();
    public List<ShortMessageBaseInfo> m_send_mails = new List<ShortMessageBaseInfo>();

    public void Initialize()
    {
        NetManager.Instance.Register<msg_MessageGetAll_GC>(_onPacketArrived);
        NetManager.Instance.Register<msg_MessageGetSentAll_GC>(_onPacketArrived);
        NetManager.Instance.Register<msg_MessageNotify_GC>(_onPacketArrived);
        NetManager.Instance.Register<msg_MessageRead_GC>(_onPacketArrived);
        NetManager.Instance.Register<msg_MessageSend_GC>(_onPacketArrived);
    }

    public void Uninitialize()
    {
        NetManager.Instance.Unregister<msg_MessageGetAll_GC>();
        NetManager.Instance.Unregister<msg_MessageGetSentAll_GC>();
        NetManager.Instance.Unregister<msg_MessageNotify_GC>();
        NetManager.Instance.Unregister<msg_MessageRead_GC>();
        NetManager.Instance.Unregister<msg_MessageSend_GC>();
        m_received_mails.Clear();
        m_send_mails.Clear();
        ReadMsg = null;
        DeleteMsg = null;
    }

    private List<ShortMessageBaseInfo> _getMails(int _type)
    {
        return _type == 0 ? m_received_mails : m_send_mails;
    }

    public int GetEmailCount(int _type)
    {
        return _getMails(_type).Count;
    }

    public msg_MessageRead_GC GetReadEmailInfo()
    {
        return ReadMsg;
    }

    public ShortMessageBaseInfo GetEmailInfo(int _type, int _index)
    {
        List<ShortMessageBaseInfo> mails = _getMails(_type);
        if (_index < 0 || _index >= mails.Count)
            return null;
        return mails[_index];
    }

    public void SendMessageGetSentAll()
    {
        m_send_mails.Clear();
        msg_MessageGetSentAll_CG msg = new msg_MessageGetSentAll_CG();
        msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        NetManager.Instance.SendMsg(msg);
    }

    /// <summary>
    /// Asks for the mails older than the last one held; bServer selects the sent box, whose
    /// copies the server keeps.
    /// </summary>
    public void MessageNextPage(int _type)
    {
        List<ShortMessageBaseInfo> mails = _getMails(_type);
        msg_MessageNextPage_CG msg = new msg_MessageNextPage_CG();
        msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        msg.iLastMessageID = mails.Count == 0 ? 0 : mails[mails.Count - 1].iMessageID;
        msg.bServer = _type != 0;
        NetManager.Instance.SendMsg(msg);
    }

    /// <summary>
    /// Marks the mail read (cRead 0) and asks for its text.
    /// </summary>
    public void MessageRead(ulong _messageID, int _type)
    {
        foreach (ShortMessageBaseInfo mail in _getMails(_type))
        {
            if (mail.iMessageID == _messageID)
                mail.cRead = 0;
        }
        msg_MessageRead_CG msg = new msg_MessageRead_CG();
        msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        msg.iMessageID = _messageID;
        NetManager.Instance.SendMsg(msg);
    }

    public void AddDeleteMessage(ulong _messageID)
    {
        if (DeleteMsg == null)
        {
            DeleteMsg = new msg_MessageDelete_CG();
            DeleteMsg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        }
        if (!DeleteMsg.iMessageID.Contains(_messageID))
        {
            DeleteMsg.iMessageID.Add(_messageID);
            DeleteMsg.iCount = DeleteMsg.iMessageID.Count;
        }
    }

    /// <summary>
    /// Deletes the marked mails from both boxes and tells the server.
    /// </summary>
    public void MessageDelete()
    {
        if (DeleteMsg == null)
            return;
        m_received_mails.RemoveAll(mail => DeleteMsg.iMessageID.Contains(mail.iMessageID));
        m_send_mails.RemoveAll(mail => DeleteMsg.iMessageID.Contains(mail.iMessageID));
        NetManager.Instance.SendMsg(DeleteMsg);
        DeleteMsg = null;
        SignalSystem.FireSignal(SignalId.EMail_Update);
    }

    #region OnPacketArrived

    private void _addMails(List<ShortMessageBaseInfo> _mails, List<ShortMessageBaseInfo> _box)
    {
        foreach (ShortMessageBaseInfo mail in _mails)
        {
            if (!_box.Exists(one => one.iMessageID == mail.iMessageID))
                _box.Add(mail);
        }
        SignalSystem.FireSignal(SignalId.EMail_Update);
    }

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, msg_MessageGetAll_GC _msg)
    {
        _addMails(_msg.messageBaseInfo, m_received_mails);
    }

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, msg_MessageGetSentAll_GC _msg)
    {
        _addMails(_msg.messageBaseInfo, m_send_mails);
    }

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, msg_MessageNotify_GC _msg)
    {
        m_received_mails.Insert(0, _msg.messageBase);
        PushManager.Instance.ArrivedEmail(_msg.messageBase);
        SignalSystem.FireSignal(SignalId.EMail_Update);
    }

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, msg_MessageRead_GC _msg)
    {
        ReadMsg = _msg;
        SignalSystem.FireSignal(SignalId.EMail_Update, _msg);
    }

    /// <summary>
    /// The server's copy of a mail the player sent.
    /// </summary>
    private void _onPacketArrived(int _stream_id, PacketType _packet_type, msg_MessageSend_GC _msg)
    {
        ShortMessageBaseInfo mail = new ShortMessageBaseInfo();
        mail.iMessageID = _msg.iMessageID;
        mail.stSendTime = _msg.stSendTime;
        mail.szSender = _msg.szSender;
        mail.szTitle = _msg.szTitle;
        m_send_mails.Insert(0, mail);
        SignalSystem.FireSignal(SignalId.EMail_Update);
    }

    #endregion
}
