/*
 * Keeps a client-side cache of the server's lobby rooms and sorts each room into display lists by
 * game mode: living, gaming, teaching, search result and all. Initialize registers the network
 * handlers; the first room-info page after a reset (empty map) rebuilds the lists, later pages,
 * new-room, destroy and begin messages then edit them. Each RoomInfoBase object is shared between
 * the RoomID map and its lists, so updates are made in place and announced through SignalSystem.
 * Broadcast-over messages also close out RoomSystem's current room, and a disconnect notice
 * immediately asks the server to resume the match.
 */
using System;
using System.Linq;
using UnityEngine;
using Belralor.Network;
using Belralor;
using Weiqi.UI;
using System.Collections.Generic;
using Utility;

[CustomLuaClass]
public class LobbySystem
{
    public static readonly LobbySystem Instance = new LobbySystem();
    // 房间类型 (RoomInfoBase.RoomType)
    public const byte EROOM_MATCH_ASSISTANT = 1, EROOM_MATCH_MASTER = 2, EROOM_REPORT_GM = 4, EROOM_DIANPING = 5, EROOM_MATCH_MAX = 8, EROOM_REPORT_GM_KEY = 11;
    /// <summary>
    /// Every known room keyed by RoomID, including modes that land in no list; Dictionary.Add
    /// throws if the server repeats a RoomID.
    /// </summary>
    private Dictionary<int, RoomInfoBase> m_roomMaps = new Dictionary<int, RoomInfoBase>();
    /// <summary>
    /// Display lists keyed by category byte: 0 living, 1 gaming, 2 teaching, 253 search result, 255
    /// every listed room. The keys exist only after resetRoomData has run, and the indexers below
    /// rely on that.
    /// </summary>
    private Dictionary<byte, List<RoomInfoBase>> m_dic_rooms = new Dictionary<byte, List<RoomInfoBase>>();

    // 0: 直播房间 1：对局中房间 2：教学房间 253: 搜索房间

    public LobbySystem()
    {
    }

    [NoToLua]
    public void Initialize()
    {
        NetManager.Instance.Register<GC_HallRoomInfoMsg>(_onHallRoomInfoMsg);
        NetManager.Instance.Register<GC_HallNewRoom>(_onHallNewRoom);
        NetManager.Instance.Register<GC_HallDestroyRoom>(_onHallDestroyRoom);
        NetManager.Instance.Register<GC_HallBeginRoom>(_onHallBeginRoom);
        NetManager.Instance.Register<msg_LiveBroadcastUpdateInfo_GC>(_onLiveBroadcastUpdateInfo);
        NetManager.Instance.Register<GC_IsPlayingWhenDisconnect>(_onIsPlayingWhenDisconnect);
        NetManager.Instance.Register<GC_LiveBroadcastOver>(_onLiveBroadcastOver);
        // Logout empties the map, so the next login's first room-info page rebuilds the lists from
        // scratch.
        SignalSystem.RegisterSignal(SignalId.Login_Logout, resetRoomData);
    }
    [NoToLua]
    public void Uninitialize()
    {
        NetManager.Instance.Unregister<GC_HallRoomInfoMsg>();
        NetManager.Instance.Unregister<GC_HallNewRoom>();
        NetManager.Instance.Unregister<GC_HallDestroyRoom>();
        NetManager.Instance.Unregister<GC_HallBeginRoom>();
        NetManager.Instance.Unregister<msg_LiveBroadcastUpdateInfo_GC>();
        NetManager.Instance.Unregister<GC_IsPlayingWhenDisconnect>();
        NetManager.Instance.Unregister<GC_LiveBroadcastOver>();

        SignalSystem.UnregisterSignal(SignalId.Login_Logout, resetRoomData);
    }

    private void resetRoomData()
    {
        m_roomMaps.Clear();
        m_dic_rooms.Clear();
        m_dic_rooms.Add(0, new List<RoomInfoBase>());// 直播房间
        m_dic_rooms.Add(1, new List<RoomInfoBase>());// 对局中房间
        m_dic_rooms.Add(2, new List<RoomInfoBase>());// 教学房间
        m_dic_rooms.Add(253, new List<RoomInfoBase>());// 搜索房间
        m_dic_rooms.Add(255, new List<RoomInfoBase>());// 全部房间
    }

    /// <summary>
    /// Same reset in the signature SignalSystem expects; registered for Login_Logout.
    /// </summary>
    private void resetRoomData(SignalId _id, SignalParameters _params)
    {
        m_roomMaps.Clear();
        m_dic_rooms.Clear();
        m_dic_rooms.Add(0, new List<RoomInfoBase>());// 直播房间
        m_dic_rooms.Add(1, new List<RoomInfoBase>());// 对局中房间
        m_dic_rooms.Add(2, new List<RoomInfoBase>());// 教学房间
        m_dic_rooms.Add(253, new List<RoomInfoBase>());// 搜索房间
        m_dic_rooms.Add(255, new List<RoomInfoBase>());// 全部房间
    }


    /// <summary>
    /// Files a room announced after the initial listing; unlike InitAddRoom it appends to lists 0
    /// (partner rooms excepted) and 1 instead of inserting in sorted position.
    /// </summary>
    private void addRoom(RoomInfoBase roomData)
    {
        switch (roomData.RoomType)
        {
            case (byte)GameMode.GAME_MODE_NET:  // 对局中房间
            case (byte)GameMode.GAME_MODE_SIMUL_NET:
                m_roomMaps.Add(roomData.RoomID, roomData);

                if (roomData.BlackPlayer.Contains(UnityLuaUtils.GetLocaleString(3601)) ||
                    roomData.WhitePlayer.Contains(UnityLuaUtils.GetLocaleString(3601)))/*伙伴*/
                {
                    AddLivingRoom(roomData);
                }
                else // Other rooms are appended at the end, not placed by AddLivingRoom's ordering.
                    m_dic_rooms[0].Add(roomData);
                m_dic_rooms[255].Add(roomData);
                break;
            case (byte)GameMode.GAME_MODE_CAO_DAO:
            case (byte)GameMode.GAME_MODE_ARENA:
            case (byte)GameMode.GAME_TYPE_MOST_TIME:
            case (byte)GameMode.GAME_TYPE_SHI_MU_JI:
                m_roomMaps.Add(roomData.RoomID, roomData);
                m_dic_rooms[1].Add(roomData);
                m_dic_rooms[255].Add(roomData);
                break;
            case (byte)GameMode.GAME_MODE_TUTIO:    //教学房间
                m_roomMaps.Add(roomData.RoomID, roomData);
                m_dic_rooms[(byte)2].Add(roomData);
                m_dic_rooms[255].Add(roomData);
                break;
            // Other modes can be found by RoomID but appear in no list, not even 255, so counts
            // and SearchRoom ignore them.
            default:
                m_roomMaps.Add(roomData.RoomID, roomData);
                break;
        }
    }

    /// <summary>
    /// Files rooms from the initial paged listing, using the ordered insertion of AddLivingRoom and
    /// AddGamingRoom so the lists start out sorted.
    /// </summary>
    private void InitAddRoom(RoomInfoBase roomData)
    {
        switch (roomData.RoomType)
        {
            case (byte)GameMode.GAME_MODE_NET:  // 对局中房间
            case (byte)GameMode.GAME_MODE_SIMUL_NET:
                m_roomMaps.Add(roomData.RoomID, roomData);
                // Placement follows AddLivingRoom: pinned room first, then partner rooms, then by
                // state and level.
                AddLivingRoom(roomData);
                m_dic_rooms[255].Add(roomData);
                break;

            case (byte)GameMode.GAME_MODE_CAO_DAO:
            case (byte)GameMode.GAME_MODE_ARENA:
            case (byte)GameMode.GAME_TYPE_MOST_TIME:    //快棋赛
            case (byte)GameMode.GAME_TYPE_SHI_MU_JI:    //施姆吉
                m_roomMaps.Add(roomData.RoomID, roomData);
                AddGamingRoom(roomData);
                m_dic_rooms[255].Add(roomData);
                break;
            case (byte)GameMode.GAME_MODE_TUTIO:    //教学房间
                m_roomMaps.Add(roomData.RoomID, roomData);
                m_dic_rooms[2].Add(roomData);
                m_dic_rooms[255].Add(roomData);
                break;
            default:
                m_roomMaps.Add(roomData.RoomID, roomData);
                break;
        }
    }

    /// <summary>
    /// Unknown IDs return quietly and fire no RoomDel signal; a known room is removed from the map,
    /// list 255 and its category list by reference.
    /// </summary>
    private void removeRoom(int roomID)
    {
        RoomInfoBase rb = GetRoomInfo(roomID);
        if (rb == null)
            return;
        m_roomMaps.Remove(rb.RoomID);
        m_dic_rooms[255].Remove(rb);
        switch (rb.RoomType)
        {
            case (byte)GameMode.GAME_MODE_NET:  // 对局中房间
            case (byte)GameMode.GAME_MODE_SIMUL_NET:
                m_dic_rooms[0].Remove(rb);
                break;

            case (byte)GameMode.GAME_MODE_CAO_DAO:
            case (byte)GameMode.GAME_MODE_ARENA:
            case (byte)GameMode.GAME_TYPE_MOST_TIME:    //快棋赛
            case (byte)GameMode.GAME_TYPE_SHI_MU_JI:    //施姆吉
                m_dic_rooms[1].Remove(rb);

                break;
            case (byte)GameMode.GAME_MODE_TUTIO:    //教学房间
                m_dic_rooms[2].Remove(rb);
                break;
            default:
                break;
        }
        SignalSystem.FireSignal(SignalId.RoomDel);
    }

    /// <summary>
    /// Copies the incoming fields onto the cached object rather than replacing it, so the same
    /// instance held by the lists sees the change.
    /// </summary>
    private void updateRoom(RoomInfoBase roomData)
    {
        if (roomData == null)
            return;
        // Callers such as UpdateRoomState pass the cached object itself; the copy is then a no-op
        // and only the signal matters.
        if (m_roomMaps.ContainsKey(roomData.RoomID))
        {
            RoomInfoBase rb = m_roomMaps[roomData.RoomID];
            rb.RoomID = roomData.RoomID;
            rb.RoomType = roomData.RoomType;
            rb.PlayerCount = roomData.PlayerCount;
            rb.State = roomData.State;
            rb.WhitePlayerID = roomData.WhitePlayerID;
            rb.BlackPlayerID = roomData.BlackPlayerID;
            rb.WhitePlayer = roomData.WhitePlayer;
            rb.WhiteLevel = roomData.WhiteLevel;
            rb.WhitePictureID = roomData.WhitePictureID;
            rb.WhiteSex = roomData.WhiteSex;
            rb.WhiteComboHeadPic = roomData.WhiteComboHeadPic;
            rb.BlackPlayer = roomData.BlackPlayer;
            rb.BlackLevel = roomData.BlackLevel;
            rb.BlackPictureID = roomData.BlackPictureID;
            rb.BlackSex = roomData.BlackSex;
            rb.BlackComboHeadPic = roomData.BlackComboHeadPic;
            rb.Encrypt = roomData.Encrypt;
            rb.Desc = roomData.Desc;
            rb.RoomOwnerID = roomData.RoomOwnerID;
            rb.Audio = roomData.Audio;
            rb.NeedMoney = roomData.NeedMoney;
            rb.LiveType = roomData.LiveType;

        }
        // Fired even when the RoomID is unknown; list positions are not recomputed when State or
        // levels change.
        SignalSystem.FireSignal(SignalId.RoomUpdate, roomData.RoomID);
    }

    /// <summary>
    /// The server sends the room list in pages; an empty map marks the first page of a fresh
    /// listing and triggers the reset.
    /// </summary>
    private void _onHallRoomInfoMsg(int _stream_id, PacketType _packet_type, GC_HallRoomInfoMsg _msg)
    {
        if (m_roomMaps.Count == 0)
        {
            resetRoomData();
        }

        // Checked before this page is added: with TotalCount 50 and 40 rooms already cached, a
        // page of Count 10 gives 50 >= 50 and fires the success signal.
        if ((m_roomMaps.Count + _msg.Count) >= _msg.TotalCount)
        {
            SignalSystem.FireSignal(SignalId.Login_MessageSuccess);
        }
        for (int i = 0; i < _msg.Rooms.Count; i++)
        {
            // An entry with RoomID 0 ends the useful part of the page; the rest is skipped.
            if (_msg.Rooms[i].RoomID == 0)
                break;
            RoomInfoBase _roomInfo = _msg.Rooms[i];
            InitAddRoom(_roomInfo);
            string _playerName = MainPlayer.Instance.PlayerInfo.PlayerName;
            // A playing CAO_DAO room with the local player as black or white offers to rejoin it.
            if (_msg.Rooms[i].State == (byte)ERoomState.ROOM_STATE_PLAYING && _msg.Rooms[i].RoomType == (byte)GameMode.GAME_MODE_CAO_DAO)
            {
                if (_msg.Rooms[i].BlackPlayer == _playerName || _msg.Rooms[i].WhitePlayer == _playerName)
                {
                    int roomid = _msg.Rooms[i].RoomID;
                    {
                        // Locale text 3311 is formatted with the room ID; only the confirm
                        // callback sends the enter request.
                        UI_MessageBox.Show(UnityLuaUtils.GetLocaleString("3311", roomid),
                        string.Empty, string.Empty, () => {
                            RoomSystem.Instance.SendEnterRoom(roomid, string.Empty);
                        }, null, null, string.Empty);
                    }
                }
            }
        }
    }

    private void _onHallNewRoom(int _stream_id, PacketType _packet_type, GC_HallNewRoom _msg)
    {
        addRoom(_msg.roomInfoBase);
        // Arena rooms are entered automatically as soon as they are announced.
        if (_msg.roomInfoBase.RoomType == (byte)GameMode.GAME_MODE_ARENA)
        {
            RoomSystem.Instance.TryInRoom(_msg.roomInfoBase.RoomID);
        }
    }

    private void _onHallDestroyRoom(int _stream_id, PacketType _packet_type, GC_HallDestroyRoom _msg)
    {
        removeRoom(_msg.iRoomID);
    }

    private void _onHallBeginRoom(int _stream_id, PacketType _packet_type, GC_HallBeginRoom _msg)
    {
        updateRoom(_msg.RoomInfoBase);
    }

    /// <summary>
    /// A notice that the player was mid-game at disconnect is answered at once with a resume
    /// request for that room.
    /// </summary>
    private void _onIsPlayingWhenDisconnect(int _stream_id, PacketType _packet_type, GC_IsPlayingWhenDisconnect _msg)
    {
        this.SendReplaygoAfterDisonnect(_msg.iRoomID);
    }

    private void _onLiveBroadcastOver(int _stream_id, PacketType _packet_type, GC_LiveBroadcastOver _msg)
    {
        // Broadcasts for rooms not in the cache are ignored entirely, including any effect on the
        // current room.
        RoomInfoBase rb = GetRoomInfo(_msg.iRoomID);
        if (rb == null)
            return;
        
        if (RoomSystem.Instance.CurRoomData != null && RoomSystem.Instance.CurRoomData.RoomInfoBase != null)
        {
            if (_msg.iRoomID == RoomSystem.Instance.CurRoomData.RoomInfoBase.RoomID)
            {
                // GameFinish is fired only if the current room is not already OVER or UNKOWN, so a
                // repeated broadcast does not finish the game twice.
                if (RoomSystem.Instance.CurRoomData.CurRoomState != EPlayGoState.PLAYGO_STATE_OVER && RoomSystem.Instance.CurRoomData.CurRoomState != EPlayGoState.PLAYGO_STATE_UNKOWN )
                    SignalSystem.FireSignal(SignalId.GameFinish, _msg.result);
                RoomSystem.Instance.CurRoomData.CurRoomResult = _msg.result;
                RoomSystem.Instance.CurRoomData.CurRoomState = EPlayGoState.PLAYGO_STATE_OVER;
                RoomSystem.Instance.CurRoomData.RoomBattleState = EBattleState.PLAYGO_PROCESS_OVER;
            }
            // This mode and owner check uses the current room whatever room the broadcast named.
            if (RoomSystem.Instance.CurRoomData.RoomInfoBase.RoomType == System.Convert.ToByte(GameMode.GAME_MODE_NET) 
                || RoomSystem.Instance.CurRoomData.RoomInfoBase.RoomType == System.Convert.ToByte(GameMode.GAME_MODE_SIMUL_NET))
            {
                if (RoomSystem.Instance.CurRoomData.RoomInfoBase.RoomOwnerID == MainPlayer.Instance.PlayerInfo.PlayerID)
                {
                    RoomSystem.Instance.LiveOverUpdateRoom();
                }
            }
        }
        // Refreshed after the current room's result is stored above, so that the views show it.
        // UpdateRoomState already fires RoomStateChange and LivingRoomUpdate; the next two lines
        // fire them again, this time with the new state as argument.
        this.UpdateRoomState(_msg.iRoomID, (byte)ERoomState.ROOM_STATE_OVER);
        SignalSystem.FireSignal(SignalId.RoomStateChange, rb.State);
        SignalSystem.FireSignal(SignalId.LivingRoomUpdate);
    }

    private void _onLiveBroadcastUpdateInfo(int _stream_id,PacketType _packet_type,msg_LiveBroadcastUpdateInfo_GC _msg)
    {
        // Copies the broadcast's player names, levels and name into the cached room, then
        // updateRoom and LivingRoomUpdate announce it.
        RoomInfoBase rb = GetRoomInfo(_msg.iRoomID);
        if (rb == null)
            return;
        rb.WhiteLevel = _msg.liveInfo.cWhiteGoLevel;
        rb.BlackLevel = _msg.liveInfo.cBlackGoLevel;
        rb.BlackPlayer = _msg.liveInfo.szBlackPlayer;
        rb.WhitePlayer = _msg.liveInfo.szWhitePlayer;
        rb.WhiteLevel = _msg.liveInfo.cWhiteGoLevel;
        rb.Desc = _msg.liveInfo.szLBName;

        // The exponent name and URL go to whatever living room RoomSystem currently holds,
        // creating its PlayerInfo on first use.
        if (RoomSystem.Instance.CurLivingRoom != null)
        {
            if (RoomSystem.Instance.CurLivingRoom.mainExponentInfo == null)
            {
                RoomSystem.Instance.CurLivingRoom.mainExponentInfo = new PlayerInfo();
            }
            RoomSystem.Instance.CurLivingRoom.mainExponentInfo.PlayerName = _msg.liveInfo.szExponent;
            RoomSystem.Instance.CurLivingRoom.szURL = _msg.liveInfo.szURL;
        }

        updateRoom(rb);
        SignalSystem.FireSignal(SignalId.LivingRoomUpdate);
    }

    public void SendPlayGoWaitGo()
    {
    }

    public void SendReplaygoAfterDisonnect(int roomID)
    {
        CG_ReplaygoAfterDisonnect msg = new CG_ReplaygoAfterDisonnect();
        msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        msg.iRoomID = roomID;
        NetManager.Instance.SendMsg(msg);
    }

    /// <summary>
    /// Convert.ToByte throws OverflowException for a type outside 0 to 255.
    /// </summary>
    public void SendFastMatch(int _playGoWaitType)
    {
        CG_PlayGoWaitGo msg = new CG_PlayGoWaitGo();
        msg.PlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        msg.PlayGoWaitType = System.Convert.ToByte(_playGoWaitType);
        NetManager.Instance.SendMsg(msg);
    }

    /// <summary>
    /// Unknown category keys count as zero rooms.
    /// </summary>
    public int GetRoomCount(byte _type)
    {
        if (m_dic_rooms.ContainsKey(_type))
            return m_dic_rooms[_type].Count;
        return 0;
    }

    private int GetRoomTotalCount()
    {
        return m_roomMaps.Count;
    }

    /// <summary>
    /// Returns null for an unknown category or an index past the end; only the upper bound is
    /// checked, so the index must not be negative.
    /// </summary>
    public RoomInfoBase GetRoomInfo(byte _type, int _index)
    {
        if (!m_dic_rooms.ContainsKey(_type))
            return null;
        if (_index >= m_dic_rooms[_type].Count)
            return null;
        return m_dic_rooms[_type][_index];
    }

    public RoomInfoBase GetRoomInfo(int roomID)
    {
        if (m_roomMaps.ContainsKey(roomID))
            return m_roomMaps[roomID];
        return null;
    }

    /// <summary>
    /// Does nothing for unknown IDs; the room keeps its list position even though the list orders
    /// depend on State.
    /// </summary>
    public void UpdateRoomState(int roomID, byte State)
    {
        if (m_roomMaps.ContainsKey(roomID))
        {
            RoomInfoBase rb = GetRoomInfo(roomID);
            rb.State = State;
            SignalSystem.FireSignal(SignalId.RoomStateChange);
            updateRoom(rb);
            SignalSystem.FireSignal(SignalId.LivingRoomUpdate);
        }
    }

    /// <summary>
    /// Linear scan of list 255: the first room with that ID becomes the sole content of list 253
    /// and 1 is returned; otherwise list 253 stays empty and 0 is returned.
    /// </summary>
    public int SearchRoom(int _room)
    {
        m_dic_rooms[253].Clear();
        for (int i = 0; i < m_dic_rooms[255].Count; i++)
        {
            if (m_dic_rooms[255][i].RoomID == _room)
            {
                m_dic_rooms[253].Add(m_dic_rooms[255][i]);
                return 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// Splits a room description into a name and a time; both outputs start empty or zeroed, which
    /// TimeConvertToString treats as no time.
    /// </summary>
    public void GetNameAndTimeFromDes(string _des, out string _name, out _SYSTEMTIME _time)
    {
        _name = string.Empty;
        _time = new _SYSTEMTIME();
        if (string.IsNullOrEmpty(_des))
            return;
        // Without the separator (eight spaces plus the time label) the whole text is the name.
        if (!_des.Contains("        时间："))
        {
            _name = _des;
            return;
        }
        // The separator becomes an underscore so one split yields the name and the time text.
        string temptime = _des.Replace("        时间：", "_");
        string[] _strArr = temptime.Split('_');
        _name = _strArr[0];
        // Normalises the time text to dash-separated numbers: a text shaped Y-M-D  H:M collapses
        // the double space, turns the space and the colon (ASCII or full-width) into dashes, and
        // splits into Y, M, D, H, M.
        _strArr[1] = _strArr[1].Replace("  ", " ");
        _strArr[1] = _strArr[1].Replace(" ", "-");
        _strArr[1] = _strArr[1].Replace(":", "：");
        _strArr[1] = _strArr[1].Replace("：", "-");
        string[] _time2 = _strArr[1].Split('-');
        // Fewer than five parts leaves the time zeroed with only the name set.
        if (_time2.Count() < 5)
            return;
        // Convert.ToUInt16 throws FormatException if a part is not a number.
        _time.wYear = System.Convert.ToUInt16(_time2[0]);
        _time.wMonth = System.Convert.ToUInt16(_time2[1]);
        _time.wDay = System.Convert.ToUInt16(_time2[2]);
        _time.wHour = System.Convert.ToUInt16(_time2[3]);
        _time.wMinute = System.Convert.ToUInt16(_time2[4]);
    }

    /// <summary>
    /// An all-zero date yields an empty string, matching the zeroed result of
    /// GetNameAndTimeFromDes.
    /// </summary>
    public string TimeConvertToString(_SYSTEMTIME _time)
    {
        if (_time.wDay == 0 && _time.wYear == 0 && _time.wMonth == 0)
            return string.Empty;
        string strHour = string.Empty;
        string strMinute = string.Empty;
        // Hour and minute are padded to two digits (hour 9, minute 5 gives 09:05); year, month and
        // day are not padded.
        if (_time.wHour < 10)
            strHour = "0";
        if (_time.wMinute < 10)
            strMinute = "0";
        strHour += _time.wHour.ToString();
        strMinute += _time.wMinute.ToString();
        // The two spaces between date and time are the form GetNameAndTimeFromDes collapses when
        // reading it back.
        string strTime = _time.wYear + "-" + _time.wMonth + "-" + _time.wDay + "  " + strHour + ":" + strMinute;
        return strTime;
    }

    /// <summary>
    /// Ordered insert into list 0: an optional pinned room at index 0, then rooms whose black or
    /// white name contains locale text 3601, then the rest by ascending State and, within one
    /// State, descending BlackLevel plus WhiteLevel.
    /// </summary>
    public void AddLivingRoom(RoomInfoBase _roomData)
    {
        int indexStart = 0;
        // On the server whose name matches locale text 212, the room whose ID parses from locale
        // text 213 is pinned to the front, and scanning starts at 1 so nothing is placed ahead of
        // it.
        if (AppConst.curServerName == UnityLuaUtils.GetLocaleString(212))
        {
            indexStart = 1;
            int roomID = Convert.ToInt32(UnityLuaUtils.GetLocaleString(213));
            if (_roomData.RoomID == roomID)
            {
                m_dic_rooms[0].Insert(0, _roomData);
                return;
            }
        }
        // A partner room is inserted before the first room without a partner name.
        if (_roomData.BlackPlayer.Contains(UnityLuaUtils.GetLocaleString(3601)) ||
            _roomData.WhitePlayer.Contains(UnityLuaUtils.GetLocaleString(3601)))/*伙伴*/
        {
            for (; indexStart < m_dic_rooms[0].Count; indexStart++)
            {
                RoomInfoBase one = m_dic_rooms[0][indexStart];
                if (!one.BlackPlayer.Contains(UnityLuaUtils.GetLocaleString(3601)) &&
                    !one.WhitePlayer.Contains(UnityLuaUtils.GetLocaleString(3601)))/*伙伴*/
                {
                    m_dic_rooms[0].Insert(indexStart, _roomData);
                    return;
                }
            }
            // If every scanned room has a partner name, the insert index is Max(Count minus 1, 0):
            // new P3 into [P1, P2] gives [P1, P3, P2].
            m_dic_rooms[0].Insert(Math.Max(indexStart - 1, 0), _roomData);
        }
        else
        {
            // Partner rooms are skipped, so a plain room always lands after them.
            for (; indexStart < m_dic_rooms[0].Count; indexStart++)
            {
                RoomInfoBase one = m_dic_rooms[0][indexStart];
                if (one.BlackPlayer.Contains(UnityLuaUtils.GetLocaleString(3601)) ||
                    one.WhitePlayer.Contains(UnityLuaUtils.GetLocaleString(3601)))/*伙伴*/
                {
                    continue;
                }
                // Example: plain rooms of State 1 with level sums 20 and 15; a new State 1 room
                // with sum 18 passes 20 and is inserted before 15.
                if (one.State == _roomData.State)
                {
                    int oneRate = one.BlackLevel + one.WhiteLevel;
                    int roomRate = _roomData.BlackLevel + _roomData.WhiteLevel;
                    if (oneRate <= roomRate)
                    {
                        m_dic_rooms[0].Insert(indexStart, _roomData);
                        return;
                    }
                }
                else if (one.State > _roomData.State)
                {
                    m_dic_rooms[0].Insert(indexStart, _roomData);
                    return;
                }
            }
            // Reaches the end without a higher State or lower-sum match, so it goes last.
            m_dic_rooms[0].Add(_roomData);
        }
        
    }
    /// <summary>
    /// Ordered insert into list 1: CAO_DAO rooms first by ascending RoomID, then rooms with both
    /// players at or above MODAN_RANK, then the rest.
    /// </summary>
    public void AddGamingRoom(RoomInfoBase _roomData)
    {
        for (int i = 0; i < m_dic_rooms[1].Count; i++)
        {
            RoomInfoBase one = m_dic_rooms[1][i];
            // A CAO_DAO room goes before the first CAO_DAO room with an equal or higher ID, or
            // before the first room of any other mode.
            if (_roomData.RoomType == System.Convert.ToByte(GameMode.GAME_MODE_CAO_DAO))
            {
                if (one.RoomType == System.Convert.ToByte(GameMode.GAME_MODE_CAO_DAO))
                {
                    if (one.RoomID >= _roomData.RoomID)
                    {
                        m_dic_rooms[1].Insert(i, _roomData);
                        return;
                    }
                }
                else
                {
                    m_dic_rooms[1].Insert(i, _roomData);
                    return;
                }
            }
            else if (_roomData.BlackLevel >= System.Convert.ToInt32(EMGoLevel.MODAN_RANK)
                && _roomData.WhiteLevel >= System.Convert.ToInt32(EMGoLevel.MODAN_RANK))
            {
                // Among rooms with both players at or above MODAN_RANK the order is ascending
                // State, then descending level sum within one State; the new room also goes before
                // the first room that is neither CAO_DAO nor both at that rank.
                if (one.BlackLevel >= System.Convert.ToInt32(EMGoLevel.MODAN_RANK)
                    && one.WhiteLevel >= System.Convert.ToInt32(EMGoLevel.MODAN_RANK))
                {
                    if (one.State == _roomData.State)
                    {
                        int oneRate = one.BlackLevel + one.WhiteLevel;
                        int roomRate = _roomData.BlackLevel + _roomData.WhiteLevel;
                        if (oneRate <= roomRate)
                        {
                            m_dic_rooms[1].Insert(i, _roomData);
                            return;
                        }
                    }
                    else if (one.State >= _roomData.State)
                    {
                        m_dic_rooms[1].Insert(i, _roomData);
                        return;
                    }
                }
                else if (one.RoomType != System.Convert.ToByte(GameMode.GAME_MODE_CAO_DAO))
                {
                    m_dic_rooms[1].Insert(i, _roomData);
                    return;
                }
            }
            else if (one.RoomType != System.Convert.ToByte(GameMode.GAME_MODE_CAO_DAO))
            {
                // Other rooms pass over CAO_DAO and high-rank rooms and go before the first
                // lower-rank room whose State is equal or higher.
                if (one.BlackLevel < System.Convert.ToInt32(EMGoLevel.MODAN_RANK)
                || one.WhiteLevel < System.Convert.ToInt32(EMGoLevel.MODAN_RANK))
                {
                    if (one.State >= _roomData.State)
                    {
                        m_dic_rooms[1].Insert(i, _roomData);
                        return;
                    }
                }
            }
        }
        // No earlier position matched, so the room is appended.
        m_dic_rooms[1].Add(_roomData);
    }
}
