using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using Belralor.Network;
using GameServer;
using Xunit;

[Collection("Engine")]
public class NetTests
{
    static NetTests()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
    }

    [Fact]
    public void PlayGoRoomInfoKeepsNestedBoardAndFullHistory()
    {
        GC_PlayGoRoomInfo msg = new GC_PlayGoRoomInfo();
        msg.iRoomID = 101;
        msg.playGoInfoBase = new PlayGoInfoBase();
        msg.playGoInfoBase.iBlackRemainTime = 600;
        msg.playGoInfoBase.pgsetting = new PlayGoSetting();
        msg.playGoInfoBase.pgsetting.baseSetting = new BaseSetting();
        msg.playGoInfoBase.pgsetting.baseSetting.fKomi = 6.5f;
        msg.playGoInfoBase.boardInfo = new BoardInfo();
        msg.playGoInfoBase.boardInfo.board_size = 19;
        // Two moves given: the wire still carries the 500 entries of each history.
        msg.playGoInfoBase.boardInfo.move_history_color = new int[] { 2, 1 };
        msg.playGoInfoBase.boardInfo.move_history_pos = new int[] { MsgDefine.Pos(3, 3), MsgDefine.Pos(15, 15) };

        byte[] data = MessageSerializer.Serialize(msg);
        GC_PlayGoRoomInfo back = (GC_PlayGoRoomInfo)MessageSerializer.Deserialize(typeof(GC_PlayGoRoomInfo), data, 0, data.Length);

        Assert.Equal(MessageSerializer.Key((byte)EMsgType.TYPE_GAME, (ushort)EGameMsgId.GAME_PLAYGOROOM_INFO_GC), MessageSerializer.KeyOfData(data, 0));
        Assert.Equal(101, back.iRoomID);
        Assert.Equal(600, back.playGoInfoBase.iBlackRemainTime);
        Assert.Equal(6.5f, back.playGoInfoBase.pgsetting.baseSetting.fKomi);
        Assert.NotNull(back.playGoInfoBase.pgsetting.timeSetting);
        BoardInfo board = back.playGoInfoBase.boardInfo;
        Assert.Equal(19, board.board_size);
        Assert.Equal(MsgDefine.MAX_MOVE_HISTORY, board.move_history_color.Length);
        Assert.Equal(MsgDefine.MAX_MOVE_HISTORY, board.move_history_pos.Length);
        Assert.Equal(new[] { 2, 1, 0 }, new[] { board.move_history_color[0], board.move_history_color[1], board.move_history_color[2] });
        Assert.Equal(MsgDefine.Pos(15, 15), board.move_history_pos[1]);
    }

    [Fact]
    public void HallRoomListCarriesCountedRoomsAndNullPartsAsEmpty()
    {
        GC_HallRoomInfoMsg msg = new GC_HallRoomInfoMsg();
        RoomInfoBase first = Lobby.NewRoom(101, GameMode.GAME_MODE_CAO_DAO, EBattleState.PLAYGO_PROCESS_READY, "对弈室", "", "");
        RoomInfoBase second = new RoomInfoBase();
        second.RoomID = 102;
        second.BlackPlayer = "李四";
        msg.Rooms = new List<RoomInfoBase> { first, second };
        msg.Count = 2;
        msg.TotalCount = 2;

        byte[] data = MessageSerializer.Serialize(msg);
        GC_HallRoomInfoMsg back = (GC_HallRoomInfoMsg)MessageSerializer.Deserialize(typeof(GC_HallRoomInfoMsg), data, 0, data.Length);

        Assert.Equal(2, back.Rooms.Count);
        Assert.Equal("对弈室", back.Rooms[0].Desc);
        Assert.Equal((byte)GameMode.GAME_MODE_CAO_DAO, back.Rooms[0].RoomType);
        Assert.Equal(102, back.Rooms[1].RoomID);
        Assert.Equal("李四", back.Rooms[1].BlackPlayer);
        Assert.Equal(string.Empty, back.Rooms[1].WhitePlayer);
        Assert.NotNull(back.Rooms[1].Audio);
    }

    [Fact]
    public void ChatTextIsGb2312InItsFixedWidth()
    {
        CG_ChatMsg msg = new CG_ChatMsg();
        msg.PlayerID = 10001;
        msg.Chat = "你好，围棋";
        msg.ChatLen = (short)(Encoding.GetEncoding("GB2312").GetBytes(msg.Chat).Length + 1);

        byte[] data = MessageSerializer.Serialize(msg);
        CG_ChatMsg back = (CG_ChatMsg)MessageSerializer.Deserialize(typeof(CG_ChatMsg), data, 0, data.Length);

        // head 4, PlayerID 8, ChatType 1, TypeData 8, ChatStyle 16, ChatLen 2, Chat 200
        Assert.Equal(239, data.Length);
        Assert.Equal(0xC4, data[39]);
        Assert.Equal("你好，围棋", back.Chat);
        Assert.Equal(msg.ChatLen, back.ChatLen);
    }

    [Fact]
    public void ServerUndoesEncryptedFrameAndRefusesADamagedOne()
    {
        CG_PlayGoPlayMove msg = new CG_PlayGoPlayMove();
        msg.iRoomID = 101;
        msg.row = 3;
        msg.col = 15;
        byte[] payload = MessageSerializer.Serialize(msg);
        byte[] frame = NetManager.BuildFrame(payload, 7);

        Assert.Equal(payload, Frames.Read(new MemoryStream(frame)));

        frame[NetManager.SendHeadSize + 12] ^= 0x40;
        Assert.Throws<InvalidDataException>(() => Frames.Read(new MemoryStream(frame)));
    }

    [Fact]
    public void ClientLogsInAndRepliesAreHandledOnTheMainThread()
    {
        Server server = TestServer.Start(Lobby.Register);
        NetManager net = NetManager.Instance;
        try
        {
            int mainThread = Thread.CurrentThread.ManagedThreadId;
            int handlerThread = 0;
            GC_LoginOK ok = null;
            GC_HallRoomInfoMsg rooms = null;
            GC_LoginFailedMsg failed = null;
            bool replacedCalled = false;
            net.Unregister<GC_ChangeUsername>();
            net.Register<ConnectMsg>((id, type, msg) => replacedCalled = true);
            net.Register<ConnectMsg>((id, type, msg) => net.SendMsg(Login("棋友", "pw1")));
            net.Register<GC_LoginOK>((id, type, msg) => { ok = msg; handlerThread = Thread.CurrentThread.ManagedThreadId; });
            net.Register<GC_HallRoomInfoMsg>((id, type, msg) => rooms = msg);
            net.Register<GC_LoginFailedMsg>((id, type, msg) => failed = msg);

            net.RequestConnect();
            Pump(() => rooms != null);

            Assert.False(replacedCalled);
            Assert.Equal(mainThread, handlerThread);
            Assert.Equal("棋友", ok.PlayerInfo.PlayerName);
            Assert.Equal(Lobby.StartMoney, ok.PlayerInfo.Money);
            Assert.Equal(4, rooms.Count);
            Assert.Equal(rooms.TotalCount, rooms.Count);

            // The account keeps its first password.
            net.SendMsg(Login("棋友", "other"));
            Pump(() => failed != null);
            Assert.Equal((int)GC_LoginFailedMsg.ReasonInfo.RET_INVALID_PASSWORD, failed.Reason);
        }
        finally
        {
            net.RequestDisConnect();
            net.Unregister<ConnectMsg>();
            net.Unregister<GC_LoginOK>();
            net.Unregister<GC_HallRoomInfoMsg>();
            net.Unregister<GC_LoginFailedMsg>();
            server.Stop();
        }
    }

    [Fact]
    public void ServerDropRaisesDisconnectMsg()
    {
        Server server = TestServer.Start();
        NetManager net = NetManager.Instance;
        try
        {
            bool connected = false;
            PacketType dropped = PacketType.Message;
            net.Register<ConnectMsg>((id, type, msg) => connected = true);
            net.Register<DisconnectMsg>((id, type, msg) => dropped = type);

            net.RequestConnect();
            Pump(() => connected);
            server.Stop();
            Pump(() => dropped != PacketType.Message);

            Assert.Equal(PacketType.Disconnected, dropped);
        }
        finally
        {
            net.Unregister<ConnectMsg>();
            net.Unregister<DisconnectMsg>();
        }
    }

    static CG_LoginRequestMsg Login(string _account, string _password)
    {
        CG_LoginRequestMsg msg = new CG_LoginRequestMsg();
        msg.PlayerName = _account;
        msg.PlayerPassword = _password;
        return msg;
    }

    /// <summary>
    /// Plays the frames of the game on this thread until the condition holds (at most 5 s).
    /// </summary>
    static void Pump(Func<bool> _done)
    {
        DateTime end = DateTime.Now.AddSeconds(5);
        while (!_done() && DateTime.Now < end)
        {
            NetManager.Instance.DispatchPackets();
            Thread.Sleep(5);
        }
        Assert.True(_done(), "no reply in time");
    }
}
