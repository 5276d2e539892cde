/*
 * Keeps the chat messages the server relays, one list per chat channel, newest last and at most
 * MaxChatCount each, and tells the chat views through Chat_ReceiveChat. Messages from players on
 * the black list are dropped. The shield words come from Data/ShieldWord.txt and are what the chat
 * input masks. PC_Date holds the partner of the private chat that is open.
 */
using System.Collections.Generic;
using System.IO;
using Belralor;
using Belralor.Network;
using UnityEngine;

public class ChatSystem
{
    public static ChatSystem Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new ChatSystem();
            }
            return m_instance;
        }
    }
    private static ChatSystem m_instance;

    /// <summary>
    /// The most messages kept per channel; the oldest is dropped first.
    /// </summary>
    public static int MaxChatCount
    {
        get { return 50; }
    }

    public PrivateChatDate PC_Date = new PrivateChatDate();
    public List<string> ShieldWord = new List<string>();

    private Dictionary<EChatType, LinkedList<GC_ChatMsg>> m_chats = new Dictionary<EChatType, LinkedList<GC_ChatMsg>>();

    public void Initialize()
    {
        if (ShieldWord.Count == 0)
        {
            _loadShieldWord();
        }
        NetManager.Instance.Register<GC_ChatMsg>(_onChatMsg);
    }

    public void Uninitialize()
    {
        NetManager.Instance.Unregister<GC_ChatMsg>();
        m_chats.Clear();
        PC_Date = new PrivateChatDate();
    }

    private void _loadShieldWord()
    {
        string path = Application.dataPath + "/Data/ShieldWord.txt";
        if (!File.Exists(path))
            return;
        Utility.Shield.Shield shield = new Utility.Shield.Shield();
        shield.Open(File.ReadAllBytes(path));
        for (int i = 0; i < shield.Count; ++i)
        {
            if (shield[i] != string.Empty)
                ShieldWord.Add(shield[i]);
        }
    }

    /// <summary>
    /// Returns the first shield word the text contains, or an empty string.
    /// </summary>
    public string IsShieldWord(string _text)
    {
        foreach (string word in ShieldWord)
        {
            if (_text.Contains(word))
                return word;
        }
        return string.Empty;
    }

    public void OpenPrivateChat(ulong _id, string _name)
    {
        PC_Date.IsPrivateChat = true;
        PC_Date.PrivateChatID = _id;
        PC_Date.PrivateChatName = _name;
        SignalSystem.FireSignal(SignalId.Chat_ReceiveChat);
    }

    public LinkedList<GC_ChatMsg> GetChats(EChatType _type)
    {
        LinkedList<GC_ChatMsg> list;
        m_chats.TryGetValue(_type, out list);
        return list;
    }

    public void ClearChat(EChatType _type)
    {
        m_chats.Remove(_type);
    }

    private void _onChatMsg(int _stream_id, PacketType _packet_type, GC_ChatMsg _msg)
    {
        if (PlayerOnlineSystem.Instance.GetPlayerInfoList(PlayerOnlineSystem.PlayerType.BlackList).Contains(_msg.PlayerID))
            return;

        EChatType type = (EChatType)_msg.ChatType;
        LinkedList<GC_ChatMsg> list = GetChats(type);
        if (list == null)
        {
            list = new LinkedList<GC_ChatMsg>();
            m_chats.Add(type, list);
        }
        list.AddLast(_msg);
        if (list.Count > MaxChatCount)
        {
            list.RemoveFirst();
        }
        SignalSystem.FireSignal(SignalId.Chat_ReceiveChat, _msg);
    }
}
