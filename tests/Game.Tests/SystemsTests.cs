// Jobs of the game systems (log in, lobby, chat, friends, mail, props and shop, money, settings,
// race prompt), each run through the client's systems and NetManager against the stand-in game
// server on a free port of 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Linq;
using Belralor;
using Belralor.Network;
using GameServer;
using LuaFramework;
using UnityEngine;
using UnityEngine.UI;
using Weiqi.UI;
using Xunit;

/// <summary>
/// Each test logs in under a different account name, against the server and systems that
/// ServerTests sets up for it.
/// </summary>
[Collection("Engine")]
public class SystemsTests : ServerTests
{
    /// <summary>
    /// Whether the screen is open and one of its texts reads _text.
    /// </summary>
    private static void Click(string _button)
    {
        // Clicks a named button inside ui_msgbox. GameObject.Find only returns active objects, so
        // the box must be showing, and First throws if no button has that name.
        GameObject.Find("ui_msgbox").GetComponentsInChildren<UnityEngine.UI.Button>(true).First(b => b.name == _button).onClick.Invoke();
    }

    private static bool Shows(string _screen, string _text)
    {
        GameObject screen = GameObject.Find(_screen);
        // GetComponentsInChildren(true) also searches inactive children, so a hidden text on an
        // open screen still counts.
        return screen != null && screen.GetComponentsInChildren<UnityEngine.UI.Text>(true).Any(text => text.text == _text);
    }

    /// <summary>
    /// Another account of the server, offline.
    /// </summary>
    private GameServer.Player Other(string _account)
    {
        // Holds Sync while fetching or creating the account. It never logs in, so it stays offline
        // with password "x".
        lock (m_server.Sync)
            return m_server.GetOrCreatePlayer(_account, "x");
    }

    [Fact]
    public void LogInOutAndWrongPasswordIsRefusedWithItsReason()
    {
        LogIn("alice");
        Assert.Equal(LoginStateType.Login, LoginSystem.Instance.LoginState);
        Assert.Equal("alice", MainPlayer.Instance.PlayerInfo.PlayerName);

        // Fired registers for Login_Logout, runs LogoutGame, and pumps until the signal arrives.
        Assert.True(Fired(SignalId.Login_Logout, LoginSystem.Instance.LogoutGame));
        Assert.Equal(LoginStateType.UnLogin, LoginSystem.Instance.LoginState);

        // CurAccount is still alice from LogIn; only the password changes, so the server refuses
        // the login.
        LoginSystem.Instance.CurPassword = "wrong";
        LoginSystem.Instance.LoginGame();
        Assert.True(Pump(() => LoginSystem.Instance.LoginState == LoginStateType.LoginFail));
        // The message box text is locale string 1200 plus the value of the failure reason.
        string reason = Utility.UnityLuaUtils.GetLocaleString(1200 + (int)GC_LoginFailedMsg.ReasonInfo.RET_INVALID_PASSWORD);
        Assert.True(Shows("ui_msgboxEx", reason));
    }

    [Fact]
    public void RoomListIsCachedAndSearched()
    {
        LogIn("bob");
        int roomId;
        lock (m_server.Sync)
            roomId = m_server.Rooms.Keys.Last();
        // With filter 255 the client's cached count equals the server's full room total.
        Assert.Equal(m_server.Rooms.Count, LobbySystem.Instance.GetRoomCount(255));
        // Searching an existing id finds 1 room; searching -5 finds 0.
        Assert.Equal(1, LobbySystem.Instance.SearchRoom(roomId));
        // Filter 253 lists the searched room at index 0.
        Assert.Equal(roomId, LobbySystem.Instance.GetRoomInfo(253, 0).RoomID);
        Assert.Equal(0, LobbySystem.Instance.SearchRoom(-5));

        // A partner room announced later is listed once among the live rooms (102 and it).
        lock (m_server.Sync)
            m_server.AddRoom(Lobby.NewRoom(0, GameMode.GAME_MODE_NET, EBattleState.PLAYGO_PROCESS_PLAYING, "", "", Utility.UnityLuaUtils.GetLocaleString(3601)));
        // Pumps until the added room's announcement has reached the client's cache.
        Assert.True(Pump(() => LobbySystem.Instance.GetRoomCount(255) == m_server.Rooms.Count));
        Assert.Equal(2, LobbySystem.Instance.GetRoomCount(0));
    }

    [Fact]
    public void RoomChatPrivateChatAndShieldWords()
    {
        LogIn("carol");
        // IsShieldWord returns the blocked word found in the text, or an empty string when there
        // is none.
        Assert.Equal("笨蛋", ChatSystem.Instance.IsShieldWord("你这个笨蛋"));
        Assert.Equal(string.Empty, ChatSystem.Instance.IsShieldWord("好棋"));

        Room room;
        // Carol joins the first room on the server side, so the room chat sent next has a room to
        // reach.
        lock (m_server.Sync)
        {
            room = m_server.GetRoom(Server.FirstRoomId);
            m_server.Join(m_server.FindPlayer("carol"), room);
        }
        CG_ChatMsg chat = new CG_ChatMsg();
        chat.PlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        chat.ChatType = (byte)EChatType.CHAT_ROOM;
        // For room chat, TypeData carries the room id; for private chat below, it carries the
        // partner's id.
        chat.TypeData = (ulong)room.Id;
        chat.Chat = "你好";
        // The chat comes back to the sender and is stored last in the room chat list.
        Assert.True(Fired(SignalId.Chat_ReceiveChat, () => NetManager.Instance.SendMsg(chat)));
        Assert.Equal("你好", ChatSystem.Instance.GetChats(EChatType.CHAT_ROOM).Last.Value.Chat);

        GameServer.Player dave = Other("dave");
        // Opening a private chat with dave, who is offline, records his id as PrivateChatID.
        ChatSystem.Instance.OpenPrivateChat(dave.Id, "dave");
        Assert.Equal(dave.Id, ChatSystem.Instance.PC_Date.PrivateChatID);
        chat.ChatType = (byte)EChatType.CHAT_PRIVATE;
        chat.TypeData = ChatSystem.Instance.PC_Date.PrivateChatID;
        Assert.True(Fired(SignalId.Chat_ReceiveChat, () => NetManager.Instance.SendMsg(chat)));
        // After the private send, exactly one private chat is stored.
        Assert.Single(ChatSystem.Instance.GetChats(EChatType.CHAT_PRIVATE));
    }

    [Fact]
    public void ChatFromAPlayerOnTheBlackListIsDropped()
    {
        LogIn("mia");
        GameServer.Player noah = Other("noah");
        // Noah is blacklisted first, so the client must drop the hall chat sent in his name.
        Assert.True(Fired(SignalId.PlayerState_Update, () => PlayerOnlineSystem.Instance.AddFriendOrBlackLis(noah.Id, (int)PlayerOnlineSystem.PlayerType.BlackList)));
        GC_ChatMsg chat = new GC_ChatMsg();
        chat.ChatStyle = new ChatStyle();
        chat.ChatType = (byte)EChatType.CHAT_HALL;
        chat.Chat = "hi";
        // Two hall chats go straight out of mia's server session. The first names noah as sender;
        // the second, after PlayerID is changed, names mia herself.
        lock (m_server.Sync)
        {
            chat.PlayerID = noah.Id;
            m_server.FindPlayer("mia").Session.Send(chat);
            chat.PlayerID = m_server.FindPlayer("mia").Id;
            m_server.FindPlayer("mia").Session.Send(chat);
        }
        Assert.True(Pump(() => ChatSystem.Instance.GetChats(EChatType.CHAT_HALL) != null));
        // chat.PlayerID now holds mia's id, so Single proves noah's message was dropped and hers
        // kept.
        Assert.Equal(chat.PlayerID, ChatSystem.Instance.GetChats(EChatType.CHAT_HALL).Single().PlayerID);
    }

    [Fact]
    public void FriendsBlackListAndPlayerInfo()
    {
        LogIn("erin");
        GameServer.Player frank = Other("frank");
        PlayerOnlineSystem online = PlayerOnlineSystem.Instance;

        // The check ignores PlayerState_Update signals that arrive while the friend count is still
        // 0.
        Assert.True(Fired(SignalId.PlayerState_Update, () => online.AddFriendOrBlackLis(frank.Id, (int)PlayerOnlineSystem.PlayerType.Friends),
            p => online.GetPlayerInfoCount(PlayerOnlineSystem.PlayerType.Friends) > 0));
        // The friend list screen was Lua.
        object[] friend = LuaManager.Instance.DoString("local t = PlayerOnlineSystem.PlayerType.Friends; return PlayerOnlineSystem.Instance:GetPlayerInfoCount(t), PlayerOnlineSystem.Instance:GetPlayerInfoByIndex(0, t).PlayerName");
        // The count comes back from Lua as a double, hence 1.0.
        Assert.Equal(new object[] { 1.0, "frank" }, friend);

        Assert.True(Fired(SignalId.PlayerState_Update, () => online.SendSearchInfo(frank.Id)));
        // Searching fills in frank's level, which for a new account is Lobby.StartLevel.
        Assert.Equal(Lobby.StartLevel, online.GetPlayerLevel(frank.Id));

        // The list screen opened the player menu; its remove button drops the friend and closes it.
        LuaManager.Instance.DoString("Utility.UnityLuaUtils.ShowUI('ui_player_option', PlayerOnlineSystem.Instance:GetPlayerInfo(" + frank.Id + "), nil)");
        Transform menu = UIManager.Instance.transform.Find("ui_player_option");
        // The button's onClick is invoked directly; the update signal and the hidden menu show its
        // effect.
        Assert.True(Fired(SignalId.PlayerState_Update, menu.Find("m_btn_addFriend").GetComponent<Button>().onClick.Invoke));
        Assert.False(menu.gameObject.activeSelf);
        Assert.True(Fired(SignalId.PlayerState_Update, () => online.AddFriendOrBlackLis(frank.Id, (int)PlayerOnlineSystem.PlayerType.BlackList)));
        // After the friend was removed, moving frank to the blacklist leaves the friend list
        // empty.
        Assert.Empty(online.GetPlayerInfoList(PlayerOnlineSystem.PlayerType.Friends));
        Assert.Equal(1, online.GetPlayerInfoCount(PlayerOnlineSystem.PlayerType.BlackList));

        // The lists as the server keeps them.
        Assert.True(Fired(SignalId.PlayerState_Update, online.SendGetFriendList));
        // After reloading from the server, the blacklist is exactly frank's id.
        Assert.Equal(new List<ulong> { frank.Id }, online.GetPlayerInfoList(PlayerOnlineSystem.PlayerType.BlackList));
    }

    [Fact]
    public void MailIsSentReadAndDeleted()
    {
        LogIn("gina");
        EMailSystem mail = EMailSystem.Instance;
        SendMailMessage send = new SendMailMessage();
        // Gina mails herself, so the one message shows in box 0 and in box 1.
        send.receiverAddress = "gina";
        send.mailTitle = "标题";
        send.mailContent = "正文";
        NetManager.Instance.SendMsg(send);
        Assert.True(Pump(() => mail.GetEmailCount(0) == 1 && mail.GetEmailCount(1) == 1));
        ShortMessageBaseInfo head = mail.GetEmailInfo(0, 0);
        // head is the cached object itself, so MessageRead updating it in place is what takes
        // cRead from 1 to 0.
        Assert.Equal(1, head.cRead);

        mail.MessageRead(head.iMessageID, 0);
        Assert.True(Pump(() => mail.GetReadEmailInfo() != null));
        Assert.Equal("正文", mail.GetReadEmailInfo().szContent);
        Assert.Equal(0, head.cRead);

        mail.SendMessageGetSentAll();
        Assert.True(Pump(() => mail.GetEmailCount(1) == 1));
        // The marked id is removed by MessageDelete. Box 0 is empty at once, with no pump; box 1
        // only shows the deletion after a fresh fetch.
        mail.AddDeleteMessage(head.iMessageID);
        mail.MessageDelete();
        Assert.Equal(0, mail.GetEmailCount(0));
        Assert.True(Fired(SignalId.EMail_Update, mail.SendMessageGetSentAll));
        Assert.Equal(0, mail.GetEmailCount(1));
    }

    [Fact]
    public void PropsAreUsedAndSold()
    {
        LogIn("hank");
        ItemSystem items = ItemSystem.Instance;
        // Waits for the item list that arrives after login; item 1 then counts 2.
        Assert.True(Pump(() => items.GetAllMyItem().Count == 2));
        Assert.Equal(2, items.GetItemCount(1));
        Assert.Equal(1, items.GetItemAttr(2).Type);

        // Using one item fires Item_Update, and the count drops to 1 once the server's reply is
        // handled.
        Assert.True(Fired(SignalId.Item_Update, () => items.UseItem(items.GetItemAttr(1))));
        Assert.True(Pump(() => items.GetItemCount(1) == 1));

        ulong money = MainPlayer.Instance.PlayerInfo.Money;
        items.SaleItemToSystem(1, 1);
        // Selling the last item must both empty it and pay 50, so a balance of 1000 becomes 1050
        // before the pump stops.
        Assert.True(Pump(() => items.GetItemCount(1) == 0 && MainPlayer.Instance.PlayerInfo.Money == money + 50));
    }

    [Fact]
    public void TransferLowersTheBalanceAndShowsInThePaymentHistory()
    {
        LogIn("ivy");
        GameServer.Player jack = Other("jack");
        ulong money = MainPlayer.Instance.PlayerInfo.Money;

        // Sends 300 to jack; a balance of 1000, say, reads 700 once Money_Update fires.
        Assert.True(Fired(SignalId.Money_Update, () => PlayerOnlineSystem.Instance.SendPaymentMoney("jack", jack.Id, 300)));
        Assert.Equal(money - 300, MainPlayer.Instance.PlayerInfo.Money);

        // The payment history screen was Lua.
        Assert.True(Fired(SignalId.Pay_Update, () => LuaManager.Instance.DoString("MainPlayer.Instance:PayMessageGetPayinfoAll(MainPlayer.Instance.PlayerInfo.PlayerID)"),
            p => MainPlayer.Instance.GetBetPayinfoCount(1) > 0));
        // The money is compared inside Lua, so a boolean comes back rather than a Lua number.
        object[] pay = LuaManager.Instance.DoString("local p = MainPlayer.Instance:GetPayinfo(0); return MainPlayer.Instance:GetBetPayinfoCount(1), p.iMoney == 300, p.szReceiverPlayer");
        Assert.Equal(new object[] { 1.0, true, "jack" }, pay);
    }

    [Fact]
    public void InviteSettingIsKeptByTheServer()
    {
        LogIn("kate");
        // The settings screen was Lua: with all pushes off no push state is sent.
        LuaManager.Instance.DoString("LocalConfigSystem.Instacne:Update('AllPush', 'False'); OptionSystem.Instance:SetAllPush()");
        PushManager.Instance.SendPushState(false);
        // CanInvite is sent as 0 and then set to 1 locally, so only the server's reply can bring
        // it back to 0.
        MainPlayer.Instance.PlayerInfo.CanInvite = 0;
        OptionSystem.Instance.SendSetting();
        // The server's answer writes back the value it keeps.
        MainPlayer.Instance.PlayerInfo.CanInvite = 1;
        Assert.True(Pump(() => MainPlayer.Instance.PlayerInfo.CanInvite == 0));
        // Reads under Sync whether the server has stored a push entry for kate.
        Func<bool> pushed = () => { lock (m_server.Sync) return m_server.FindPlayer("kate").Data.ContainsKey("push"); };
        Assert.False(pushed());
        // With all pushes on, SendPushState reaches the server, which stores the entry.
        LuaManager.Instance.DoString("LocalConfigSystem.Instacne:Update('AllPush', 'True'); OptionSystem.Instance:SetAllPush()");
        PushManager.Instance.SendPushState(false);
        Assert.True(Pump(pushed));
    }

    [Fact]
    public void RacePromptOffersTheRaceRoom()
    {
        LogIn("liam");
        RoomSystem.Instance.SendEnterRoom(Server.FirstRoomId);
        // chessRoom being set marks the entry into the first room as done.
        Assert.True(Pump(() => RoomSystem.Instance.chessRoom != null));
        Room room;
        lock (m_server.Sync)
        {
            room = m_server.Rooms.Values.Last();
            // The server starts a race in its last room while liam sits in the first one.
            SystemsHandlers.RaceStarted(m_server, room);
        }
        // Watching another room, the player is asked to leave it; declined, a later leave offers nothing.
        Assert.True(Pump(() => Shows("ui_msgbox", Utility.UnityLuaUtils.GetLocaleString("3312", room.Id))));
        string prompt = Utility.UnityLuaUtils.GetLocaleString("3311", room.Id);
        // m_btn_close declines the question.
        Click("m_btn_close");
        Assert.True(Fired(SignalId.LeaveRoom, RoomSystem.Instance.SendLeaveRoom));
        Assert.False(Shows("ui_msgbox", prompt));

        // Confirmed, the leave offers the race room.
        RoomSystem.Instance.SendEnterRoom(Server.FirstRoomId);
        // Waits for both the room id and the chess room screen before the race starts again.
        Assert.True(Pump(() => RoomSystem.Instance.CurRoomID == Server.FirstRoomId && UIManager.Instance.CurrentUIName == "ui_chessroom"));
        lock (m_server.Sync)
            SystemsHandlers.RaceStarted(m_server, room);
        Assert.True(Pump(() => Shows("ui_msgbox", Utility.UnityLuaUtils.GetLocaleString("3312", room.Id))));
        // m_btn_ok confirms, which leaves the room, fires LeaveRoom, and then shows the 3311
        // offer.
        Assert.True(Fired(SignalId.LeaveRoom, () => Click("m_btn_ok")));
        Assert.True(Shows("ui_msgbox", prompt));

        // Taken once: leaving the race room later offers it no more.
        Click("m_btn_ok");
        Assert.True(Pump(() => RoomSystem.Instance.CurRoomID == room.Id));
        Assert.True(Fired(SignalId.LeaveRoom, RoomSystem.Instance.SendLeaveRoom));
        Assert.False(Shows("ui_msgbox", prompt));
    }
}
