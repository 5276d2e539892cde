/*
 * Knows the other players: everyone online in the hall (MyPlayers, from the hall's player lists
 * and their updates), the local player's friend and black lists (MyPlayerID, from the server's
 * friend lists, with the names of listed players who are offline in MyOfflinePlayer) and the list
 * a view shows (Appoint). It also sends the friend, profile and money-transfer requests; their
 * replies update these lists or are handed on through signals.
 */
using System.Collections.Generic;
using Belralor;
using Belralor.Network;

public class PlayerOnlineSystem
{
    /// <summary>
    /// The lists of player ids; Friends and BlackList are also the Flag of the friend messages.
    /// </summary>
    public enum PlayerType
    {
        Friends = 0,
        BlackList = 1,
        Appoint = 2,    // 当前显示的列表
    }

    public static PlayerOnlineSystem Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new PlayerOnlineSystem();
            }
            return m_instance;
        }
    }
    private static PlayerOnlineSystem m_instance;

    /// <summary>
    /// Players who logged out while listed.
    /// </summary>
    public List<ulong> OffLine_PlayerID = new List<ulong>();
    public Dictionary<ulong, PlayerInfoBase> MyPlayers = new Dictionary<ulong, PlayerInfoBase>();
    public Dictionary<PlayerType, List<ulong>> MyPlayerID = new Dictionary<PlayerType, List<ulong>>();
    public Dictionary<ulong, string> MyOfflinePlayer = new Dictionary<ulong, string>();
    /// <summary>
    /// The PlayerType (as int) of the list on screen; -1 while none is.
    /// </summary>
    public int ShowState = -1;

    public PlayerOnlineSystem()
    {
        _resetLists();
    }

    private void _resetLists()
    {
        MyPlayerID.Clear();
        MyPlayerID.Add(PlayerType.Friends, new List<ulong>());
        MyPlayerID.Add(PlayerType.BlackList, new List<ulong>());
        MyPlayerID.Add(PlayerType.Appoint, new List<ulong>());
    }

    public void Initialize()
    {
        NetManager.Instance.Register<GC_HallPlayerInfo>(_onPacketArrived);
        NetManager.Instance.Register<GC_PlayerJoinGame>(_onPacketArrived);
        NetManager.Instance.Register<GC_PlayerUpdateState>(_onPacketArrived);
        NetManager.Instance.Register<GC_Loginout>(_onPacketArrived);
        NetManager.Instance.Register<GC_GetFriendList>(_onPacketArrived);
        NetManager.Instance.Register<GC_ViewPlayerInfo>(_onPacketArrived);
        NetManager.Instance.Register<GC_PaymentQuery>(_onPacketArrived);
        NetManager.Instance.Register<GC_PaymentMoney>(_onPacketArrived);
    }

    public void Uninitialize()
    {
        NetManager.Instance.Unregister<GC_HallPlayerInfo>();
        NetManager.Instance.Unregister<GC_PlayerJoinGame>();
        NetManager.Instance.Unregister<GC_PlayerUpdateState>();
        NetManager.Instance.Unregister<GC_Loginout>();
        NetManager.Instance.Unregister<GC_GetFriendList>();
        NetManager.Instance.Unregister<GC_ViewPlayerInfo>();
        NetManager.Instance.Unregister<GC_PaymentQuery>();
        NetManager.Instance.Unregister<GC_PaymentMoney>();
        OffLine_PlayerID.Clear();
        MyPlayers.Clear();
        MyOfflinePlayer.Clear();
        _resetLists();
        ShowState = -1;
    }

    #region Requests

    public void SendGetFriendList()
    {
        CG_GetFriendList msg = new CG_GetFriendList();
        msg.PlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        NetManager.Instance.SendMsg(msg);
    }

    /// <summary>
    /// Lists the player at once; the server's list for that type follows and replaces it.
    /// </summary>
    public void AddFriendOrBlackLis(ulong _nickID, int _opType)
    {
        List<ulong> ids = MyPlayerID[(PlayerType)_opType];
        if (!ids.Contains(_nickID))
        {
            ids.Add(_nickID);
        }
        CG_AddFriend msg = new CG_AddFriend();
        msg.PlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        msg.FriendID = _nickID;
        msg.Flag = (byte)_opType;
        NetManager.Instance.SendMsg(msg);
    }

    public void DelFriendOrBlackLis(ulong _nickID, int _opType)
    {
        MyPlayerID[(PlayerType)_opType].Remove(_nickID);
        CG_DeleteFriend msg = new CG_DeleteFriend();
        msg.PlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        msg.FriendID = _nickID;
        msg.Flag = (byte)_opType;
        NetManager.Instance.SendMsg(msg);
    }

    /// <summary>
    /// Asks for a player's full profile; the reply lands in MyPlayers and fires PlayerState_Update.
    /// </summary>
    public void SendSearchInfo(ulong _playerID)
    {
        CG_ViewPlayerInfo msg = new CG_ViewPlayerInfo();
        msg.PlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        msg.TargetPlayerID = _playerID;
        NetManager.Instance.SendMsg(msg);
    }

    /// <summary>
    /// Looks a transfer's receiver up by name; the reply fires Pay_Update with the found name.
    /// </summary>
    public void SendPaymentQuery(string _roleName)
    {
        CG_PaymentQuery msg = new CG_PaymentQuery();
        msg.TargetPlayerName = _roleName;
        NetManager.Instance.SendMsg(msg);
    }

    /// <summary>
    /// Transfers _num money to the named player; _id is sent as the request's id, which the
    /// balance change it causes carries back.
    /// </summary>
    public void SendPaymentMoney(string _name, ulong _id, int _num)
    {
        CG_PaymentMoney msg = new CG_PaymentMoney();
        msg.PlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        msg.RequestUUID = _id;
        msg.Receiver = _name;
        msg.Money = (ulong)_num;
        NetManager.Instance.SendMsg(msg);
    }

    #endregion

    #region Queries

    public PlayerInfoBase GetPlayerInfoByIndex(int _index, PlayerType _type)
    {
        List<ulong> ids = MyPlayerID[_type];
        if (_index < 0 || _index >= ids.Count)
            return null;
        return GetPlayerInfo(ids[_index]);
    }

    public PlayerInfoBase GetPlayerInfoByName(string _name, PlayerType _type)
    {
        foreach (ulong id in MyPlayerID[_type])
        {
            PlayerInfoBase info = GetPlayerInfo(id);
            if (info != null && info.PlayerName == _name)
                return info;
        }
        return null;
    }

    public int GetPlayerInfoCount(PlayerType _type)
    {
        return MyPlayerID[_type].Count;
    }

    public List<ulong> GetPlayerInfoList(PlayerType _type)
    {
        return MyPlayerID[_type];
    }

    /// <summary>
    /// Refreshes one entry of a list: listed if known, dropped from the list if not.
    /// </summary>
    public void UpdatePlayerInfo(PlayerType _type, ulong _playerID)
    {
        if (GetPlayerInfo(_playerID) == null)
        {
            MyPlayerID[_type].Remove(_playerID);
        }
        else if (!MyPlayerID[_type].Contains(_playerID))
        {
            MyPlayerID[_type].Add(_playerID);
        }
    }

    /// <summary>
    /// Makes the shown list a copy of the given ids.
    /// </summary>
    public void UpdateAppoint(List<ulong> _appointList)
    {
        MyPlayerID[PlayerType.Appoint] = new List<ulong>(_appointList);
    }

    /// <summary>
    /// The invite label ("对弈邀请") for the player at this index of the shown list if that player
    /// takes invitations, else an empty string.
    /// </summary>
    public string IsInvited(int _index)
    {
        PlayerInfoBase info = GetPlayerInfoByIndex(_index, PlayerType.Appoint);
        if (info == null || info.CanInvite == 0)
            return string.Empty;
        return Utility.UnityLuaUtils.GetLocaleString("523");
    }

    public List<PlayerInfoBase> GetAllPlayerInfo()
    {
        return new List<PlayerInfoBase>(MyPlayers.Values);
    }

    /// <summary>
    /// An online player's info, or for a listed player who is offline an entry with the id and name.
    /// </summary>
    public PlayerInfoBase GetPlayerInfo(ulong _playerID)
    {
        PlayerInfoBase info;
        if (MyPlayers.TryGetValue(_playerID, out info))
            return info;
        string name;
        if (MyOfflinePlayer.TryGetValue(_playerID, out name))
        {
            info = new PlayerInfoBase();
            info.PlayerID = _playerID;
            info.PlayerName = name;
            return info;
        }
        return null;
    }

    public string GetPlayerName(ulong _playerID)
    {
        PlayerInfoBase info = GetPlayerInfo(_playerID);
        return info == null ? string.Empty : info.PlayerName;
    }

    public byte GetPlayerLevel(ulong _playerID)
    {
        PlayerInfoBase info = GetPlayerInfo(_playerID);
        return info == null ? (byte)0 : info.Level;
    }

    #endregion

    #region OnPacketArrived

    private void _addPlayers(List<PlayerInfoBase> _players)
    {
        foreach (PlayerInfoBase info in _players)
        {
            MyPlayers[info.PlayerID] = info;
            OffLine_PlayerID.Remove(info.PlayerID);
        }
        SignalSystem.FireSignal(SignalId.PlayerState_Update);
    }

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, GC_HallPlayerInfo _msg)
    {
        _addPlayers(_msg.PlayerInfo);
    }

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, GC_PlayerJoinGame _msg)
    {
        _addPlayers(_msg.PlayerInfo);
    }

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, GC_PlayerUpdateState _msg)
    {
        foreach (PlayerState state in _msg.State)
        {
            PlayerInfoBase info;
            if (MyPlayers.TryGetValue(state.PlayerID, out info))
                info.State = state.State;
        }
        SignalSystem.FireSignal(SignalId.PlayerState_Update);
    }

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, GC_Loginout _msg)
    {
        foreach (ulong id in _msg.PlayerID)
        {
            PlayerInfoBase info;
            if (MyPlayers.TryGetValue(id, out info))
            {
                MyPlayers.Remove(id);
                MyOfflinePlayer[id] = info.PlayerName;
            }
            if (!OffLine_PlayerID.Contains(id))
                OffLine_PlayerID.Add(id);
        }
        SignalSystem.FireSignal(SignalId.PlayerState_Update);
    }

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, GC_GetFriendList _msg)
    {
        List<ulong> ids = new List<ulong>();
        foreach (FriendInfo friend in _msg.FriendInfo)
        {
            ids.Add(friend.PlayerID);
            if (!MyPlayers.ContainsKey(friend.PlayerID))
                MyOfflinePlayer[friend.PlayerID] = friend.PlayerName;
        }
        MyPlayerID[(PlayerType)_msg.Flag] = ids;
        SignalSystem.FireSignal(SignalId.PlayerState_Update);
    }

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, GC_ViewPlayerInfo _msg)
    {
        MyPlayers[_msg.playerInfo.PlayerID] = _msg.playerInfo;
        SignalSystem.FireSignal(SignalId.PlayerState_Update, _msg.playerInfo);
    }

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, GC_PaymentQuery _msg)
    {
        SignalSystem.FireSignal(SignalId.Pay_Update, _msg);
    }

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, GC_PaymentMoney _msg)
    {
        SignalSystem.FireSignal(SignalId.Pay_Update, _msg);
    }

    #endregion
}
