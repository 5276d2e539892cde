/*
 * Client-side state and messaging for betting on a room's Go game. Bets are kept per game segment
 * and side, each list ranked by stake. Network handlers registered in Initialize fill these lists
 * from single-bet, cross-server-bet and bulk list packets, keep running black/white totals for the
 * current segment, and show confirmation, failure and payout message boxes. UI code reads the
 * results back through the getters and sends bet and list requests with the two Send methods. Bulk
 * list requests clear the local lists first, so they are rebuilt only from packets that arrive
 * afterwards.
 */
using System;
using System.Collections.Generic;
using Belralor;
using Belralor.Network;
using Utility;
using Weiqi;
using Weiqi.UI;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Aggregate for one segment and side, built fresh by GetBetTotal from the stored bet list.
/// </summary>
[CustomLuaClass]
public class BetPlayerTotalInfo
{
    public ulong Total;
    public int PlayerNumber;
    public ulong SelfBet;
    public ulong ItemID;
}

/// <summary>
/// Running black and white totals for one segment; the single shared instance is kept in step with
/// the current segment by UpdateImpawnTotalInfo.
/// </summary>
[CustomLuaClass]
public class ImpawnTotalInfo
{
	public ulong iBlackTotal;	// 黑方总下注
	public ulong iWhiteTotal;	// 白方总下注
	public byte cSectionID;	// 区间编号
}
[CustomLuaClass]
public class BetPlayerInfo//玩家下注信息
{
    public int iPlayerNum;
    public int iRoomID;
    public byte cSectionID;
    /// <summary>
    /// 0 means white and any other value means black, as the total updates and the confirmation
    /// text in OnBetArrived treat it.
    /// </summary>
    public byte cIsBlack;//押何方
    public byte cImpawnNo;//第几次下注
    public string szPlayerName;
    public ulong Money;//钱个数
    public ulong ItemID;//使用道具ID
}

/// <summary>
/// Snapshot overwritten field by field from each msg_ImpawnStat23_GC packet and returned by
/// GetImpawn37Info.
/// </summary>
[CustomLuaClass]
public class Impawn37Info
{
    public int RoomID;
    public ulong WhiteMoney;
    public ulong BlackMoney;
    public int WhiteSize;
    public int BlackSize;
}

[CustomLuaClass]
public class UI_BetSystem
{
	// Members:
	static public readonly UI_BetSystem Instance = new UI_BetSystem();
	
    //押注信息
    private Dictionary<int, List<BetPlayerInfo>> BetInfo=new Dictionary<int, List<BetPlayerInfo>>();

    /// <summary>
    /// Highest segment number seen in incoming bets; it is raised by bet packets and set back to 1
    /// by Clear and SendBetInfoMsg.
    /// </summary>
    private int SectionCount = 1;
    /// <summary>
    /// Clear replaces this object, so a reference to it taken before Clear no longer tracks later
    /// updates.
    /// </summary>
    public ImpawnTotalInfo NowImpawnTotalInfo=new ImpawnTotalInfo();
    Impawn37Info AllImpawn37Info = new Impawn37Info();
    /// <summary>
    /// Room ID to the latest record of the local player's own bet in that room, written by own-bet
    /// packets and by total-info packets.
    /// </summary>
    public Dictionary<int, msg_Impawn_GC> MyImpawn = new Dictionary<int, msg_Impawn_GC>();
    
    /// <summary>
    /// Filtered copy of the player's items, rebuilt by UpdateItemList and read by position through
    /// GetItem.
    /// </summary>
    private List<PropItem> MyItems=new List<PropItem>();

	// define message callback--Begin
	public void Initialize()
	{
		// Clearing before registering means a reinitialized system starts with empty lists and
		// totals; each Register picks the _onPacketArrived overload matching that message type.
		Clear();
		NetManager.Instance.Register<msg_ImpawnSectionResult_GC>(_onPacketArrived);
		NetManager.Instance.Register<msg_ImpawnCross_GC>(_onPacketArrived);
        NetManager.Instance.Register<msg_Impawn_GC>(_onPacketArrived);
        NetManager.Instance.Register<msg_ImpawnView_GC>(_onPacketArrived);
        NetManager.Instance.Register<msg_ImpawnTotalInfo_GC>(_onPacketArrived);
        NetManager.Instance.Register<msg_ImpawnFail_GC>(_onPacketArrived);
        NetManager.Instance.Register<msg_ImpawnStat23_GC>(_onPacketArrived);
    }
	
	public void Uninitialize()
	{
		Clear();
		NetManager.Instance.Unregister<msg_ImpawnSectionResult_GC>();
		NetManager.Instance.Unregister<msg_ImpawnCross_GC>();
        NetManager.Instance.Unregister<msg_Impawn_GC>();
        NetManager.Instance.Unregister<msg_ImpawnView_GC>();
        NetManager.Instance.Unregister<msg_ImpawnTotalInfo_GC>();
        NetManager.Instance.Unregister<msg_ImpawnFail_GC>();
        NetManager.Instance.Unregister<msg_ImpawnStat23_GC>();
    }
	// define message callback--End
	
	public void Clear()
	{
        SectionCount = 1;
        BetInfo.Clear();
        MyImpawn.Clear();
		NowImpawnTotalInfo = new ImpawnTotalInfo();
    }

    public void CloseBet()
    {
        UIManager mgr = UnitySingleton<UIManager>.Instance;
        mgr.NavigatorBack();
    }
    
    //获取押注信息
    public List<BetPlayerInfo> GetBetInfo(int SectionID)
    {
        if (BetInfo.ContainsKey(SectionID))
        {
            return BetInfo[SectionID];
        }
        else
        {
            return null;
        }
    }
    
    //收到押注信息包
    private void _onPacketArrived(int _stream_id, PacketType _packet_type,msg_ImpawnView_GC _msg)
    {
        // i counts player rows seen so far and lastPlayer is the entry item rows attach to; j
        // counts every row in the packet.
        int i = 0;
        int j = 0;
        BetPlayerInfo lastPlayer = null;
        //求此房间该回合该方押注玩家列表
        for(int n = 0; n < _msg.iItemCount; n++)
        {
            SItem item = _msg.item[n];
            // Item ID 1 marks a player row; any other ID is a boost item belonging to the player
            // row just before it.
            if (item.iItemID == 1)//押注玩家
            {
                BetPlayerInfo BetInfo = new BetPlayerInfo();
                //玩家字段信息读取
                BetInfo.iPlayerNum = _msg.iPlayerNum;
                BetInfo.iRoomID = _msg.iRoomID;
                BetInfo.cIsBlack = _msg.cIsBlack;
                BetInfo.cSectionID = _msg.cSectionID;
                if (SectionCount < BetInfo.cSectionID)// 更新房间局数
                {
                    SectionCount = BetInfo.cSectionID;
                }

                BetInfo.szPlayerName = item.szPlayerName;
                BetInfo.cImpawnNo = item.cImpawnNo;
                // The stake travels in the item's count field.
                BetInfo.Money = item.iItemCount;

                //添加下注列表
                if (this.BetInfo.ContainsKey(_msg.cSectionID * 10 + _msg.cIsBlack))
                {
                    List<BetPlayerInfo> PlayerList = this.BetInfo[_msg.cSectionID * 10 + _msg.cIsBlack];
                    // 将当前下注插入合适的位置---注码从大到小
                    int index = PlayerList.Count;
                    for( int k = 0; k < PlayerList.Count; ++k )
                    {
                        if( PlayerList[k].Money < BetInfo.Money )
                        {
                            index = k;
                            break;
                        }
                    }

                    if (index < PlayerList.Count)
                    {
                        this.BetInfo[_msg.cSectionID * 10 + _msg.cIsBlack].Insert( index, BetInfo );
                    }
                    else
                    {
                        this.BetInfo[_msg.cSectionID * 10 + _msg.cIsBlack].Add(BetInfo);
                    }
                }
                else
                {
                    this.BetInfo[_msg.cSectionID * 10 + _msg.cIsBlack] = new List<BetPlayerInfo>();
                    this.BetInfo[_msg.cSectionID * 10 + _msg.cIsBlack].Add(BetInfo);
                }
                lastPlayer = BetInfo;
                i++;
            }
            else//押注道具
            {
                // The item is set on the player entry created for the row just before it.
                if (lastPlayer != null)
                {
                    lastPlayer.ItemID = item.iItemID;
                }
                else
                {
                    UnityEngine.Debug.Log("msg_ImpawnView_GC error");
                }
            }
            j++;
        }
        // j always ends equal to iItemCount, so the update signal fires only when this packet
        // carries at least iTotalCount rows; smaller packets update the lists without notifying
        // the UI.
        if(j>= _msg.iTotalCount)
        {
            SignalSystem.FireSignal(SignalId.Bet_Update);
        }
    }
    //下注列表协议处理
    private void OnBetArrived(msg_Impawn_GC _msg)
    {
        BetPlayerInfo NewInfo = new BetPlayerInfo();
        NewInfo.iPlayerNum = (int)_msg.iPlayerID;
        NewInfo.iRoomID = _msg.iRoomID;
        NewInfo.cIsBlack = _msg.cIsBlack;
        NewInfo.cSectionID = _msg.cSectionID;

        if (SectionCount < NewInfo.cSectionID)
        {
            SectionCount = NewInfo.cSectionID;
        }

        NewInfo.szPlayerName = _msg.szPlayerName;
        NewInfo.cImpawnNo = _msg.cImpawnNo;
        NewInfo.Money = _msg.iMoney;
        NewInfo.ItemID = _msg.ItemID;
        
        if (BetInfo.ContainsKey(_msg.cSectionID * 10 + _msg.cIsBlack))
        {
            List<BetPlayerInfo> PlayerList = BetInfo[_msg.cSectionID * 10 + _msg.cIsBlack];
            // 将当前下注插入合适的位置---注码从大到小
            int index = PlayerList.Count;
            for( int k = 0; k < PlayerList.Count; ++k )
            {
                if( PlayerList[k].Money < NewInfo.Money )
                {
                    index = k;
                    break;
                }
            }

            if (index < PlayerList.Count)
            {
                BetInfo[_msg.cSectionID * 10 + _msg.cIsBlack].Insert( index, NewInfo );
            }
            else
            {
                BetInfo[_msg.cSectionID * 10 + _msg.cIsBlack].Add(NewInfo);
            }
        }
        else
        {
            BetInfo[_msg.cSectionID * 10 + _msg.cIsBlack] = new List<BetPlayerInfo>();
            BetInfo[_msg.cSectionID * 10 + _msg.cIsBlack].Add(NewInfo);
        }

        StartNewSectionTotals();
        // cIsBlack 0 adds the stake to the white total; any other value adds it to the black
        // total.
        if (_msg.cIsBlack == 0)
        {
            UpdateImpawnTotalInfo(NowImpawnTotalInfo.iBlackTotal, NowImpawnTotalInfo.iWhiteTotal+ _msg.iMoney);
        }
        else
        {
            UpdateImpawnTotalInfo(NowImpawnTotalInfo.iBlackTotal + _msg.iMoney, NowImpawnTotalInfo.iWhiteTotal);
        }
        // Own bets are matched by player ID, unlike GetBetTotal, which matches by name.
        if (_msg.iPlayerID == MainPlayer.Instance.PlayerInfo.PlayerID)
        {
            string MsgContent;
            if (_msg.cIsBlack == 0)
            {
                MsgContent = " 押白 ";
            }
            else
            {
                MsgContent = " 押黑 ";
            }
            UI_MsgBoxEx.OpenMsgBox(UnityLuaUtils.GetLocaleString("1041"), UnityLuaUtils.GetLocaleString("1039") + MsgContent + ThousandsSeparator(_msg.iMoney.ToString()), 2f, 0, UnityLuaUtils.GetLocaleString(203), new UnityAction(() => { }));

            if (MyImpawn.ContainsKey(_msg.iRoomID))//保存此房间自己下注状况
            {
                MyImpawn[_msg.iRoomID] = _msg;
            }
            else
            {
                MyImpawn.Add(_msg.iRoomID, _msg);
            }
        }
        SignalSystem.FireSignal(SignalId.Bet_Update);
    }
    //收到押注协议
    private void _onPacketArrived(int _stream_id, PacketType _packet_type, msg_Impawn_GC _msg)
    {
        OnBetArrived(_msg);
    }

    //收到本方区间结束，奖金结算协议
    private void _onPacketArrived(int _stream_id, PacketType _packet_type, msg_ImpawnSectionResult_GC _msg)
    {
        // cWinner 1 is shown as white and 2 as black; any other value keeps the default text.
        string WinSide = "无";
        switch (_msg.cWinner)
        {
            case 1:
                WinSide = "白方";
                break;
            case 2:
                WinSide = "黑方";
                break;
        }
        // Summed in a signed long from every segment result that is not skipped; each kept segment
        // also adds a line with its staked and won amounts.
        long Money = 0;
        string Content = string.Empty;
        for ( int i = 0; i < _msg.iCount; i++)
        {
            // Result entries with segment 0 are skipped, so they add nothing to the total or the
            // listed lines.
            if (_msg.result[i].cSectionID == 0)//最后结果中包含0的结果，需要跳过
            {
                continue;
            }
            Money += _msg.result[i].iWinMoney;
            Content += "\n第"+ _msg.result[i].cSectionID + "区间共压"+ ThousandsSeparator(_msg.result[i].iImpawnMoney.ToString()) + "赢得" + ThousandsSeparator(_msg.result[i].iWinMoney.ToString());
        }
        string MsgContent = UnityLuaUtils.GetLocaleString(1048, _msg.iRoomID, WinSide, ThousandsSeparator(Money.ToString()), Content);
        UI_MsgBoxEx.OpenMsgBox(UnityLuaUtils.GetLocaleString(1047), MsgContent, 5f, 0, UnityLuaUtils.GetLocaleString(203), new UnityAction(() => { }));
    }

    //跨服的玩家押注协议 需转成msg_Impawn_GC
    private void _onPacketArrived(int _stream_id, PacketType _packet_type, msg_ImpawnCross_GC _msg)
    {
        // Copies the cross-server bet into the local message type, mapping iPropID to ItemID, so
        // OnBetArrived can treat both the same way.
        msg_Impawn_GC ImpawnMsg = new msg_Impawn_GC();
        ImpawnMsg.iRoomID = _msg.iRoomID;
        ImpawnMsg.iPlayerID = _msg.iPlayerID;
        ImpawnMsg.szPlayerName = _msg.szPlayerName;
        ImpawnMsg.cImpawnNo = _msg.cImpawnNo;
        ImpawnMsg.cIsBlack = _msg.cIsBlack;
        ImpawnMsg.iMoney = _msg.iMoney;
        ImpawnMsg.cSectionID = _msg.cSectionID;
        ImpawnMsg.ItemID = _msg.iPropID;

        OnBetArrived(ImpawnMsg);
    }

    //收到当前总下注协议
    private void _onPacketArrived(int _stream_id, PacketType _packet_type,msg_ImpawnTotalInfo_GC _msg)
    {
        // Totals for rooms other than the one the client is in are dropped.
        if(_msg.iRoomID != RoomSystem.Instance.CurRoomID)
        {
            return;
        }

        msg_Impawn_GC msg = new msg_Impawn_GC();
        msg.iRoomID = _msg.iRoomID;
        // The packet's side code is the reverse of cIsBlack: 1 becomes 1 (black), 2 becomes 0
        // (white); any other code leaves the byte at its default 0.
        if (_msg.cImpawnSide == 1)//1blackside
        {
            msg.cIsBlack = 1;
        }
        else if(_msg.cImpawnSide == 2)
        {
            msg.cIsBlack = 0;
        }

        msg.cImpawnNo = _msg.cImpawnTimes;
        // The packet has no segment, so the current segment from RoomSystem is used; the stored
        // record carries no stake, only side, count and segment.
        msg.cSectionID = RoomSystem.Instance.GetNowSection();
        if (MyImpawn.ContainsKey(_msg.iRoomID))//保存此房间自己下注状况
        {
            MyImpawn[msg.iRoomID] = msg;
        }
        else
        {
            MyImpawn.Add(msg.iRoomID, msg);
        }
        UpdateImpawnTotalInfo(_msg.iBlackTotal, _msg.iWhiteTotal);
    }

    //押注失败
    private void _onPacketArrived(int _stream_id, PacketType _packet_type, msg_ImpawnFail_GC _msg)
    {
        // The failure reason is an offset into locale keys: reason 0 looks up "1043" and reason 2
        // looks up "1045".
        string ErrorIndex = (_msg.cReason + 1043).ToString();
        UI_MsgBoxEx.OpenMsgBox(UnityLuaUtils.GetLocaleString("1040"), UnityLuaUtils.GetLocaleString(ErrorIndex), 2f, 0, UnityLuaUtils.GetLocaleString(203), new UnityAction(() => { }));
    }

    private void _onPacketArrived(int _stream_id, PacketType _packet_type, msg_ImpawnStat23_GC _msg)
    {
        AllImpawn37Info.RoomID = _msg.iRoomID;
        AllImpawn37Info.BlackMoney = _msg.iBlackMoney;
        AllImpawn37Info.WhiteMoney = _msg.iWhiteMoney;
        AllImpawn37Info.BlackSize = _msg.iBlackSize;
        AllImpawn37Info.WhiteSize = _msg.iWhiteSize;
        // Logs the snapshot as JSON before telling listeners it changed.
        UnityEngine.Debug.Log(JsonUtility.ToJson(AllImpawn37Info));
        SignalSystem.FireSignal(SignalId.Impawn37Stat);
    }

    //更新道具列表
    public int UpdateItemList(bool CanDoubled)
    {
        MyItems.Clear();

        List<PropItem> Items = ItemSystem.Instance.GetAllMyItem();
        if (CanDoubled)//可选择翻倍道具
        {
            foreach (PropItem item in Items)
            {
                if (ItemSystem.Instance.GetItemAttr(item.PropID).Type == 0 || ItemSystem.Instance.GetItemAttr(item.PropID).Type == 1 || ItemSystem.Instance.GetItemAttr(item.PropID).Type == 2)
                {
                    MyItems.Add(item);
                }
            }
        }
        else
        {
            foreach (PropItem item in Items)
            {
                if (ItemSystem.Instance.GetItemAttr(item.PropID).Type == 0 || ItemSystem.Instance.GetItemAttr(item.PropID).Type == 2)
                {
                    MyItems.Add(item);
                }
            }
        }

        return MyItems.Count;
    }

    //获取道具
    public PropItem GetItem(int Index)
    {
        // Indexes past the end return null.
        if (Index < MyItems.Count)
        {
            return MyItems[Index];
        }

        return null;
    }

    //选中道具
    public void SelectItem(GameObject Obj,string LastSelect, bool Show)
    {
        if (Show)
        {
            int i = 0;
            int.TryParse(LastSelect, out i);
            if (i == 0)
            {
                Obj.transform.FindChild("Select").gameObject.SetActive(Show);
            }
            else
            {
                // Hides the previous sibling's Select marker before showing this one, so only one
                // item appears selected.
                Obj.transform.parent.FindChild(LastSelect).FindChild("Select").gameObject.SetActive(false);
                Obj.transform.FindChild("Select").gameObject.SetActive(Show);
            }
        }
        else
        {
            // With Show false only this object's marker is hidden, whatever LastSelect holds.
            Obj.transform.FindChild("Select").gameObject.SetActive(Show);
        }
    }

    //更新注码任务的收到自己注码信息
    public msg_Impawn_GC GetImpawnTotalInfo(int RoomID)
    {
        if (MyImpawn.ContainsKey(RoomID))
        {
            return MyImpawn[RoomID];
        }

        return null;
    }


    //根据区间和押注方获取押注总数
    public BetPlayerTotalInfo GetBetTotal(int SectionID, char IsBlack)
    {
        BetPlayerTotalInfo TotalInfo = new BetPlayerTotalInfo();
        string MyName = MainPlayer.Instance.PlayerInfo.PlayerName;
        // Builds the combined key from the char side value, so passing (char)1 for black in
        // segment 2 looks up 21.
        List<BetPlayerInfo> PlayerList = GetBetInfo(SectionID * 10 + IsBlack);
        StartNewSectionTotals();
        if (PlayerList == null)
        {
            // With no bets on this side of the current segment, that side's shared total is set to
            // 0 before null is returned.
            if(SectionID== RoomSystem.Instance.GetNowSection())
            {
                if (IsBlack == 0)
                {
                    UpdateImpawnTotalInfo(NowImpawnTotalInfo.iBlackTotal, 0 );
                }
                else
                {
                    UpdateImpawnTotalInfo( 0, NowImpawnTotalInfo.iWhiteTotal);
                }
            }
            return null;
        }

        TotalInfo.PlayerNumber = PlayerList.Count;

        foreach (BetPlayerInfo info in PlayerList)
        {
            // The player's own stake is matched by name and summed, since one player may bet
            // several times.
            if (info.szPlayerName == MyName)
            {
                TotalInfo.SelfBet += info.Money;
            }
            // Ends holding the item ID of the last, smallest-stake entry.
            TotalInfo.ItemID = info.ItemID;
            TotalInfo.Total += info.Money;
        }



        if (SectionID == RoomSystem.Instance.GetNowSection())
        {
            // Side 0 writes the computed total as the white figure; any other side writes it as
            // black.
            if (IsBlack == 0)
            {
                UpdateImpawnTotalInfo(NowImpawnTotalInfo.iBlackTotal, TotalInfo.Total );
            }
            else
            {
                UpdateImpawnTotalInfo(TotalInfo.Total, NowImpawnTotalInfo.iWhiteTotal);
            }
        }

        return TotalInfo;
    }

    /// <summary>
    /// Parses the text as a decimal and formats it with group separators and no decimals in the
    /// current culture, e.g. "1234567" becomes "1,234,567"; text that is not a number makes
    /// Convert.ToDecimal throw.
    /// </summary>
    public string ThousandsSeparator(string Num)//千分号
    {
        return string.Format("{0:N0}", Convert.ToDecimal(Num));
    }

    /// <summary>
    /// When the room has moved to a new segment, its totals start from zero, not from the old ones,
    /// before a caller builds new totals from them.
    /// </summary>
    private void StartNewSectionTotals()
    {
        if (NowImpawnTotalInfo.cSectionID != RoomSystem.Instance.GetNowSection())
        {
            UpdateImpawnTotalInfo(0, 0);
        }
    }

    public void UpdateImpawnTotalInfo(ulong BlackTotal,ulong WhiteTotal)//根据当前区间更新总押注数据
    {
        // The totals are always set to the arguments afterwards, so this branch mainly re-stamps
        // cSectionID when the room has moved to a new segment.
        if (NowImpawnTotalInfo.cSectionID != RoomSystem.Instance.GetNowSection())
        {
            NowImpawnTotalInfo.iBlackTotal = 0;
            NowImpawnTotalInfo.iWhiteTotal = 0;
            NowImpawnTotalInfo.cSectionID = RoomSystem.Instance.GetNowSection();
        }

        NowImpawnTotalInfo.iBlackTotal = BlackTotal;
        NowImpawnTotalInfo.iWhiteTotal = WhiteTotal;
    }

    public ImpawnTotalInfo GetNowTotalInfo()
    {
        return NowImpawnTotalInfo;
    }

    public Impawn37Info GetImpawn37Info()
    {
        return AllImpawn37Info;
    }

    //取指定区间、指定押注方、此方指定下标的玩家押注信息
    public BetPlayerInfo GetIndexBetInfo(int SectionID,char Isblack,int Index)
    {
        // Returns the stored entry itself rather than a copy, so changing it changes the ranked
        // list; null when the key has no list or Index is past its end.
        BetPlayerInfo NewBetPlayerInfo = new BetPlayerInfo();
        List<BetPlayerInfo> PlayerList = GetBetInfo(SectionID * 10 + Isblack);
        if (PlayerList != null && PlayerList.Count>0&&Index < PlayerList.Count)
        {
            NewBetPlayerInfo = PlayerList[Index];
        }
        else
        {
            NewBetPlayerInfo = null;
        }

        return NewBetPlayerInfo;
    }

    // 发送下注信息
    public void SendBetInfoMsg(int NowRoomID,ulong SelfID)
    {
        msg_ImpawnView_CG cs = new msg_ImpawnView_CG();
        cs.iRoomID = NowRoomID;
        cs.iPlayerID = SelfID;
        cs.show = true;
        NetManager.Instance.SendMsg(cs);

        SectionCount = 1;
        BetInfo.Clear();
    }

    //发送下注信息
    public void SendBetMsg(byte IsBlack, byte NowSectionID,string MoneyText,ulong PropID)
    {
        //推送本方下注
        msg_Impawn_CG ImpawnMsg = new msg_Impawn_CG();

        // Room and player come from the current room and main player, not from the arguments.
        int iRoomID = RoomSystem.Instance.GetNowRoomInfo().RoomID;
        ulong iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;

        ImpawnMsg.cIsBlack = IsBlack;
        ImpawnMsg.iRoomID = iRoomID;
        ImpawnMsg.iPlayerID = iPlayerID;
        ImpawnMsg.cSectionID = NowSectionID;
        // MoneyText must be a non-negative whole number; Convert.ToUInt64 throws on anything else,
        // before the message is sent.
        ImpawnMsg.Money = Convert.ToUInt64(MoneyText);
        ImpawnMsg.ItemID = PropID;

        NetManager.Instance.SendMsg(ImpawnMsg);
    }
}
