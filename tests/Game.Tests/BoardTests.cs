// Jobs of the game room (enter/leave, challenge and terms, the game with its board, counting, adjourn,
// reconnect, live broadcast, review board, bets), each run through RoomSystem, the chess room's
// Chessboard and NetManager against the stand-in game server on a free port of 127.0.0.1. The second
// player is a plain TCP peer speaking the game's wire format.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Belralor;
using Belralor.Network;
using GameServer;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

[Collection("Engine")]
public class BoardTests : ServerTests
{
    /// <summary>
    /// Every peer that NewPeer makes. Dispose closes them.
    /// </summary>
    private readonly List<Peer> m_peers = new List<Peer>();

    public override void Dispose()
    {
        // Peers are closed before base.Dispose runs, so their sockets are gone before the base
        // class does its own cleanup.
        foreach (Peer peer in m_peers)
            peer.Dispose();
        base.Dispose();
    }

    #region helpers

    private Peer NewPeer(string _account)
    {
        // The Peer constructor returns only once the login is answered, so a caller can use its Id
        // at once.
        Peer peer = new Peer(m_server.Port, _account);
        m_peers.Add(peer);
        return peer;
    }

    private GameServer.Player ServerPlayer(string _account)
    {
        // Taken under the same lock as every other server read in these tests.
        lock (m_server.Sync)
            return m_server.FindPlayer(_account);
    }

    /// <summary>
    /// Logs in "black" here and "white" as the peer, and has the server start their game in the two-seat room.
    /// </summary>
    private Peer StartGame(int _baseTime = 600)
    {
        // The client logs in as "black" and the peer as "white". The game has a base time of 600
        // seconds by default, three 30-second byo-yomi periods, undo allowed and komi 7.
        LogIn("black");
        Peer white = NewPeer("white");
        TimeSetting time = new TimeSetting();
        time.iBaseTime = _baseTime;
        time.iByoYomiSecond = 30;
        time.cByoYomiTimes = 3;
        BaseSetting setting = new BaseSetting();
        setting.cCanUndo = true;
        setting.fKomi = 7;
        // Starts the game on the server directly and skips the challenge and terms exchange that
        // ChallengeTermsAndTheGameBeginsWithClocks goes through.
        lock (m_server.Sync)
            RoomHandlers.Begin(m_server, m_server.GetRoom(Server.FirstRoomId), m_server.FindPlayer("black"), m_server.FindPlayer("white"), time, setting);
        // Waits until the client has the room, sees it playing, and shows the match board rather
        // than a watching one.
        Assert.True(Pump(() => RoomSystem.Instance.chessRoom != null && RoomSystem.Instance.CurRoomData.CurRoomState == EPlayGoState.PLAYGO_STATE_PLAYING
            && RoomSystem.Instance.chessRoom.curType == ChessType.Match));
        // Takes white's begin message, so both sides are known to be in the game before any move
        // is made.
        white.Wait<GC_PlayGoBegin>();
        return white;
    }

    private bool CounterArrived(ulong _sender)
    {
        // True once the server's game in the first room has _sender as its TreatSender, which
        // happens after that side's counter-offer has been handled.
        lock (m_server.Sync)
            return RoomHandlers.GameOf(m_server.GetRoom(Server.FirstRoomId)).TreatSender == _sender;
    }

    private static T Field<T>(object _owner, string _name)
    {
        // Finds public and non-public instance fields. A misspelt name makes GetField return null,
        // and the call then throws NullReferenceException.
        return (T)_owner.GetType().GetField(_name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(_owner);
    }

    private static Chessboard MainBoard
    {
        // The live game board, kept in a private field of the chess room and apart from the review
        // board.
        get { return Field<Chessboard>(RoomSystem.Instance.chessRoom, "m_mainChessboard"); }
    }

    /// <summary>
    /// This client's move as GoMoveMod makes it: on the board first, then to the server.
    /// </summary>
    private static void Play(int _col, int _row)
    {
        Chessboard board = MainBoard;
        // AddPiece returns false for a refused point, so a bad move fails here before anything is
        // sent.
        Assert.True(board.AddPiece(_col, _row, board.CurPieceType));
        RoomSystem.Instance.SendPlayGoPlayMove(_col, _row);
        // step is read after the send. The wait ends on the server's echo: the board's step is one
        // past it, and the side to move is no longer the colour just played.
        int step = RoomSystem.Instance.CurRoomData.CurStep;
        Assert.True(Pump(() => board.CurGoStep == step + 1 && RoomSystem.Instance.CurRoomData.CurPlayerType != board.LastGoPieceType));
    }

    private static void PeerPlay(Peer _peer, int _col, int _row, bool _black = false)
    {
        // The room's move count before the peer's move. The wait below ends when the server's echo
        // raises it by one.
        int step = RoomSystem.Instance.CurRoomData.CurStep;
        CG_PlayGoPlayMove move = new CG_PlayGoPlayMove();
        move.iRoomID = RoomSystem.Instance.CurRoomID;
        move.col = (byte)_col;
        move.row = (byte)_row;
        // Defaults to false, because in StartGame the peer holds white.
        move.cIsBlack = _black;
        _peer.Send(move);
        Assert.True(Pump(() => RoomSystem.Instance.CurRoomData.CurStep == step + 1));
    }

    private static void Click(Component _owner, string _button)
    {
        // onClick.Invoke runs the listeners even when the button is inactive or not interactable,
        // so these presses do not check whether the button could be reached on screen.
        Field<Button>(_owner, _button).onClick.Invoke();
    }

    /// <summary>
    /// Presses a button of the open ui_msgboxEx.
    /// </summary>
    private static void PressMsgBox(int _index)
    {
        GameObject box = GameObject.Find("ui_msgboxEx");
        // GameObject.Find returns only active objects, so a null result means that no box is open.
        Assert.True(box != null && box.activeInHierarchy, "no message box");
        // Index 0 accepts and index 1 refuses.
        Field<Button[]>(box.GetComponent<UI_MsgBoxEx>(), "btns")[_index].onClick.Invoke();
    }

    /// <summary>
    /// One frame of the room's clock, as GameApp.eventUpdate runs it.
    /// </summary>
    private static void Tick(float _seconds)
    {
        // Calls the private per-frame update with _seconds as the frame time. A test can therefore
        // move the clocks forward by large steps without waiting in real time.
        typeof(RoomSystem).GetMethod("update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(RoomSystem.Instance, new object[] { _seconds });
    }

    #endregion

    [Fact]
    public void MoveCapturesTriesAndRefusesAnOccupiedPoint()
    {
        Peer white = StartGame();
        Chessboard board = MainBoard;
        // The arrow and go pad under the chess room's control window.
        GoMoveMod mod = RoomSystem.Instance.chessRoom.transform.Find("m_CtrWin/m_goMoveMod").GetComponent<GoMoveMod>();

        // The first arrow shows the try stone at the centre; it then walks to 0,1.
        Click(mod, "_upButton");
        Assert.True(board.IsShowTryPiece);
        Assert.Equal(new[] { 9, 9 }, new[] { board.TryCol, board.TryRow });
        // Twelve left presses from column 9 would reach -3, yet column 0 is expected, so the try
        // stone stops at the edge. Eight up presses take row 9 to 1, so up lowers the row.
        for (int i = 0; i < 12; i++)
            Click(mod, "_leftButton");
        for (int i = 0; i < 8; i++)
            Click(mod, "_upButton");
        Assert.Equal(new[] { 0, 1 }, new[] { board.TryCol, board.TryRow });
        // Go places the try stone as black's move, sends it, and hides the try stone.
        Click(mod, "_goButton");
        Assert.False(board.IsShowTryPiece);
        // The peer must receive the move as black at 0,1.
        white.Wait<GC_PlayGoPlayMove>(m => m.cIsBlack && m.col == 0 && m.row == 1);
        Assert.True(Pump(() => RoomSystem.Instance.CurRoomData.CurPlayerType == PieceType.White));

        PeerPlay(white, 0, 0);
        Assert.NotNull(board.transform.Find("White 0,0"));

        // Black 1,0 takes the white stone in the corner.
        Click(mod, "_rightButton");
        // After a move, the first right press only brings the try stone back at 0,1, where it was
        // last. This second press moves it to 1,1, and up then moves it to 1,0.
        Click(mod, "_rightButton");
        Click(mod, "_upButton");
        Click(mod, "_goButton");
        // Step 3 counts black 0,1, white 0,0 and black 1,0.
        Assert.True(Pump(() => RoomSystem.Instance.CurRoomData.CurStep == 3 && RoomSystem.Instance.CurRoomData.CurPlayerType == PieceType.White));
        // The white corner stone had only 1,0 and 0,1 as liberties, so black's second stone
        // captures exactly one stone.
        Assert.Equal(1, RoomSystem.Instance.CurRoomData.BlackEatCount);
        Assert.Null(board.transform.Find("White 0,0"));
        Assert.NotNull(board.transform.Find("Black 1,0"));

        // An occupied point is refused and nothing is sent.
        PeerPlay(white, 5, 5);
        // Again the first press only shows the stone, this time at 1,0. The second left moves it
        // to 0,0 and down moves it to 0,1, where black already stands.
        Click(mod, "_leftButton");
        Click(mod, "_leftButton");
        Click(mod, "_downButton");
        Click(mod, "_goButton");
        // After the refusal the try stone is still shown at the same point.
        Assert.Equal(new[] { 0, 1 }, new[] { board.TryCol, board.TryRow });
        Assert.True(board.IsShowTryPiece);
        // Four moves: the three before plus the peer's 5,5. The server's record also holds exactly
        // four colours, so the refused move never reached it.
        Assert.Equal(4, RoomSystem.Instance.CurRoomData.CurStep);
        lock (m_server.Sync)
            Assert.Equal(4, RoomHandlers.GameOf(m_server.GetRoom(Server.FirstRoomId)).Colors.Count);
    }

    [Fact]
    public void ReviewBoardStepsBackAndForwardAndTriesAVariation()
    {
        Peer white = StartGame();
        Play(3, 3);
        PeerPlay(white, 15, 15);
        Play(3, 15);
        PeerPlay(white, 15, 3);
        UI_ChessRoom room = RoomSystem.Instance.chessRoom;
        Chessboard rs = Field<Chessboard>(room, "m_rsChessboard");
        StepCtrMod step = Field<StepCtrMod>(room, "m_StepCtrMod");

        // Opening review copies the four moves onto the separate review board. As on the main
        // board, its step sits one past the last move, which gives 5.
        Click(room, "m_ResearchBtn");
        Assert.Equal(4, rs.AllGoCount);
        Assert.Equal(5, rs.CurGoStep);
        // Each assert gives the step that the button is expected to reach from the step before it.
        Click(step, "_backBtn2");
        Assert.Equal(3, rs.CurGoStep);
        Click(step, "_backBtn3");
        Assert.Equal(1, rs.CurGoStep);
        Click(step, "_forwardBtn1");
        Assert.Equal(2, rs.CurGoStep);
        // Typing move 3 lands on step 4, again one past the move number.
        Field<InputField>(step, "_inputField").text = "3";
        Click(step, "_confirmBtn");
        Assert.Equal(4, rs.CurGoStep);

        // A try move is played on top and taken off again; the record goes on as before.
        Click(step, "_tryPlayBtn");
        // The try button switches the review board to TryResearch, where stones are added on top
        // of the shown position.
        Assert.Equal(ChessType.TryResearch, rs.ChessboardType);
        // At step 4 the position includes black's first move at 3,3, so a try stone there is
        // refused.
        Assert.False(rs.AddPiece(3, 3, rs.CurPieceType));
        Assert.True(rs.AddPiece(10, 10, rs.CurPieceType));
        Assert.Equal(1, rs.AllTryGoCount);
        Click(step, "_closeTryPlayBtn");
        // Closing try play removes every try stone.
        Assert.Equal(0, rs.AllTryGoCount);
        // The forward button reaches step 5, the end of the record, whose last move is white's.
        Click(step, "_forwardBtn3");
        Assert.Equal(5, rs.CurGoStep);
        Assert.Equal(PieceType.White, rs.LastGoPieceType);

        // The game's own record is untouched by the review.
        Assert.Equal(4, RoomSystem.Instance.CurRoomData.CurStep);
        Assert.Equal(5, MainBoard.CurGoStep);
    }

    [Fact]
    public void EnterAndLeaveARoom()
    {
        LogIn("walker");
        // A plain entry into the first room, with no game running.
        RoomSystem.Instance.SendEnterRoom(Server.FirstRoomId);
        Assert.True(Pump(() => RoomSystem.Instance.chessRoom != null && RoomSystem.Instance.CurRoomID == Server.FirstRoomId));
        lock (m_server.Sync)
            Assert.Contains(m_server.FindPlayer("walker"), m_server.GetRoom(Server.FirstRoomId).Members);

        // The leave is passed as the action, and the LeaveRoom signal is expected from it.
        Assert.True(Fired(SignalId.LeaveRoom, RoomSystem.Instance.SendLeaveRoom));
        Assert.Null(RoomSystem.Instance.chessRoom);
        // -1 means the client has no current room.
        Assert.Equal(-1, RoomSystem.Instance.CurRoomID);
        lock (m_server.Sync)
            Assert.Empty(m_server.GetRoom(Server.FirstRoomId).Members);
    }

    [Fact]
    public void ChallengeTermsAndTheGameBeginsWithClocks()
    {
        LogIn("host");
        Peer guest = NewPeer("guest");
        RoomSystem.Instance.SendEnterRoom(Server.FirstRoomId);
        Assert.True(Pump(() => RoomSystem.Instance.chessRoom != null));

        // The challenge is addressed by the guest's player id, which the peer learned at its
        // login.
        RoomSystem.Instance.SendPlayGoReq(guest.Id);
        GC_PlayGoRequest ask = guest.Wait<GC_PlayGoRequest>();
        Assert.Equal(Server.FirstRoomId, ask.iRoomID);
        CG_PlayGoResponse yes = new CG_PlayGoResponse();
        yes.iRequestorID = ask.iRequestorID;
        yes.iAcceptorID = guest.Id;
        // The acceptance echoes the requestor id from the request, so the server can match it to
        // the challenge.
        yes.cResult = (byte)EPlayGoRespone.PLAYGO_RESPONE_AGREE;
        guest.Send(yes);
        // The client stores the acceptor only after the agreement comes back through the server.
        Assert.True(Pump(() => RoomSystem.Instance.iAcceptorID == guest.Id));

        // Terms: the host asks for black, the guest asks for a longer game and takes white.
        PlayGoTreatInfo treat = new PlayGoTreatInfo();
        treat.timeSetting = new TimeSetting();
        treat.timeSetting.iBaseTime = 60;
        treat.timeSetting.iByoYomiSecond = 30;
        treat.timeSetting.cByoYomiTimes = 3;
        treat.baseSetting = new BaseSetting();
        treat.baseSetting.cWhiteOrBlack = 2;
        treat.baseSetting.cPlaceHand = 2;
        RoomSystem.Instance.SendPlayGoTreat(treat);
        GC_PlayGoTreat offer = guest.Wait<GC_PlayGoTreat>();
        Assert.Equal(60, offer.treat.timeSetting.iBaseTime);
        // The received terms are edited in place and sent back whole, so every field the guest
        // leaves alone keeps the host's value, including the two handicap stones.
        offer.treat.timeSetting.iBaseTime = 120;
        offer.treat.baseSetting.cWhiteOrBlack = 1;
        CG_PlayGoTreatUpdate counter = new CG_PlayGoTreatUpdate();
        counter.iPlayerID = guest.Id;
        counter.treat = offer.treat;
        guest.Send(counter);
        // The host's terms screen is already open: wait until the server has the counter-offer.
        Assert.True(Pump(() => GameObject.Find("ui_discuss") != null && GameObject.Find("ui_discuss").activeInHierarchy
            && CounterArrived(guest.Id)));
        // The base-time toggles are one group: one on at a time, and the time shown follows it.
        UI_Discuss discuss = GameObject.Find("ui_discuss").GetComponent<UI_Discuss>();
        Toggle[] times = Field<Toggle[]>(discuss, "m_baseTimeToggle");
        // Turning one toggle on turns the others off and moves the dropdown to 7. Setting the
        // dropdown to 3 turns toggle 1 on and leaves the dropdown at 3, so each control follows
        // the other without undoing the value just set.
        times[2].isOn = true;
        Assert.Single(times, t => t.isOn);
        Assert.Equal(7, Field<Dropdown>(discuss, "m_baseTimeDropDown").value);
        // A time picked in the list stays picked while its toggle follows it.
        Field<Dropdown>(discuss, "m_baseTimeDropDown").value = 3;
        Assert.True(times[1].isOn);
        Assert.Equal(3, Field<Dropdown>(discuss, "m_baseTimeDropDown").value);

        // The host agrees to the terms as they stand after the counter-offer, so the clocks below
        // start from the guest's 120 seconds.
        RoomSystem.Instance.SendPlayGoTreatResponse(EPlayGoRespone.PLAYGO_RESPONE_AGREE);
        Assert.True(Pump(() => RoomSystem.Instance.CurRoomData.CurRoomState == EPlayGoState.PLAYGO_STATE_PLAYING
            && RoomSystem.Instance.chessRoom.curType == ChessType.Match));
        guest.Wait<GC_PlayGoBegin>();
        ChessRoomData data = RoomSystem.Instance.CurRoomData;
        Assert.Equal(PieceType.Black, data.MyColor);
        Assert.Equal(120f, data.BlackRemainTime);
        // Two handicap stones: white moves first.
        CG_PlayGoPlayMove first = new CG_PlayGoPlayMove();
        first.col = first.row = 15;
        // 120000 is sent together with the 120-second base time, and white's clock still reads 120
        // afterwards.
        first.iBaseTimeTick = 120000;
        guest.Send(first);
        Assert.True(Pump(() => data.CurStep == 1 && data.CurPlayerType == PieceType.Black));

        // Black's clock runs; when base time and then a byo-yomi period run out the server is told.
        Tick(20f);
        // 120 less 20 leaves 100, compared to one decimal place. White's clock stands while black
        // is to move.
        Assert.Equal(100f, data.BlackRemainTime, 1);
        Assert.Equal(120f, data.WhiteRemainTime);
        // The next 100 seconds use up the base time, and the peer learns that black's base time is
        // over.
        Tick(100f);
        Assert.True(guest.Wait<GC_PlayGoByoYomiBaseTimeOver>().cIsBlack);
        // Each 30-second tick uses up one period: three become 2, then 1, and the period clock is
        // set back to 30 each time.
        Tick(30f);
        Assert.Equal(2, guest.Wait<GC_PlayGoByoYomiOnceOver>().blackbyoyomitimes);
        Assert.True(Pump(() => data.BlackByoYomiTimes == 2 && data.BlackByoYomiTime == 30f));
        Tick(30f);
        Assert.True(Pump(() => data.BlackByoYomiTimes == 1 && data.BlackByoYomiTime == 30f));
        // When the last remaining period runs out, the game ends instead of the count going to 0.
        Tick(30f);
        Assert.True(Pump(() => data.CurRoomState == EPlayGoState.PLAYGO_STATE_OVER));
        Assert.Equal(Utility.UnityLuaUtils.GetLocaleString(3212) + Utility.UnityLuaUtils.GetLocaleString(3203), RoomSystem.Instance.GetResult(data.CurRoomResult, 2, 1));  // 白超时胜
    }

    [Fact]
    public void PassThenResignOnLeaving()
    {
        Peer white = StartGame();
        UI_ChessRoom room = RoomSystem.Instance.chessRoom;
        // The pass button of the match controls, pressed while black is to move.
        Click(Field<MatchCtrMod>(room, "m_matchCtrMod"), "_pass");
        // The peer must receive the pass as black's.
        Assert.False(white.Wait<GC_PlayGoPass>().cIsBlack == false);
        Assert.True(Pump(() => RoomSystem.Instance.CurRoomData.CurPlayerType == PieceType.White));
        // The pass goes into the record as a move, so the top of ChessGo is a pass.
        Assert.True(RoomSystem.Instance.CurRoomData.ChessManual.ChessGo.Peek().IsPass);

        // Leaving a running game asks first; agreeing resigns and leaves.
        PlayGoResult result = null;
        // Closing the room while the game is running opens a confirmation box instead of leaving
        // at once.
        room.closeRoom();
        // The predicate keeps the signal's first argument as the result. Button 0 agrees to
        // resign.
        Assert.True(Fired(SignalId.GameFinish, () => PressMsgBox(0), p => (result = (PlayGoResult)p[0]) != null));
        // Black resigned by leaving, so both the client's result and the peer's say white wins.
        Assert.Equal((byte)EWinType.WIN_RESIGN, result.cWinType);
        Assert.Equal((byte)EWinner.WINNER_WHITE, result.cWinner);
        Assert.Equal((byte)EWinner.WINNER_WHITE, white.Wait<GC_PlayGoOver>().result.cWinner);
        Assert.True(Pump(() => RoomSystem.Instance.chessRoom == null));
    }

    [Fact]
    public void UndoAgreedTakesBothMovesBack()
    {
        Peer white = StartGame();
        Play(1, 0);
        PeerPlay(white, 0, 0);
        // Black 0,1 takes 0,0; the undo gives it back.
        Play(0, 1);
        PeerPlay(white, 15, 15);
        PlayerGoInfoBox blackInfo = Field<PlayerGoInfoBox>(RoomSystem.Instance.chessRoom, "m_blackInfo");
        // Black's capture of 0,0 shows as one stone on black's info box.
        Assert.Equal(1, blackInfo.EatCount);
        // The undo is sent as black's request, and the peer answers it by echoing the room and
        // request ids.
        Click(Field<MatchCtrMod>(RoomSystem.Instance.chessRoom, "m_matchCtrMod"), "_undo");
        GC_PlayGoUndoMoveRequest ask = white.Wait<GC_PlayGoUndoMoveRequest>();
        Assert.True(ask.cIsBlack);
        CG_PlayGoUndoMoveResponse yes = new CG_PlayGoUndoMoveResponse();
        yes.iRoomID = ask.iRoomID;
        yes.iRequestID = ask.iRequestID;
        yes.cAgree = (byte)EPlayGoRespone.PLAYGO_RESPONE_AGREE;
        white.Send(yes);
        // The undo removes two moves, black 0,1 and white 15,15. The step goes from 4 back to 2,
        // and black is to move again.
        Assert.True(Pump(() => RoomSystem.Instance.CurRoomData.CurStep == 2));
        Assert.Equal(PieceType.Black, RoomSystem.Instance.CurRoomData.CurPlayerType);
        // With black 0,1 gone, the captured white stone is back and black's capture count returns
        // to 0.
        Assert.Null(MainBoard.transform.Find("Black 0,1"));
        Assert.NotNull(MainBoard.transform.Find("White 0,0"));
        Assert.Equal(0, blackInfo.EatCount);
    }

    [Fact]
    public void JigoAgreedEndsInADraw()
    {
        Peer white = StartGame();
        RoomSystem.Instance.SendPlayGoJigoRequest();
        GC_PlayGoJigoRequest ask = white.Wait<GC_PlayGoJigoRequest>();
        CG_PlayGoJigoResponse yes = new CG_PlayGoJigoResponse();
        yes.iRoomID = ask.iRoomID;
        yes.iRequestID = ask.iRequestID;
        yes.cAgree = (byte)EPlayGoRespone.PLAYGO_RESPONE_AGREE;
        // The peer's agreement is what ends the game, so GameFinish must follow from this send.
        Assert.True(Fired(SignalId.GameFinish, () => white.Send(yes)));
        Assert.Equal((byte)EWinType.WIN_TYPE_DRAW, RoomSystem.Instance.CurRoomData.CurRoomResult.cWinType);
        Assert.True(Pump(() => RoomSystem.Instance.CurRoomData.CurRoomState == EPlayGoState.PLAYGO_STATE_OVER));
    }

    [Fact]
    public void CountMarkDeadStonesAndAcceptTheResult()
    {
        Peer white = StartGame();
        Play(3, 3);
        PeerPlay(white, 15, 15);
        UI_ChessRoom room = RoomSystem.Instance.chessRoom;
        MatchCtrMod ctr = Field<MatchCtrMod>(room, "m_matchCtrMod");
        // White's count request refused: black, to move, can play on.
        white.Send(new CG_PlayGoCountMoku());
        Assert.True(Pump(() => GameObject.Find("ui_msgboxEx") != null && GameObject.Find("ui_msgboxEx").activeInHierarchy));
        // Button 1 refuses. The refusal must clear pauseUpdate and make the move controls usable
        // again.
        PressMsgBox(1);
        Assert.True(Pump(() => !Field<bool>(RoomSystem.Instance, "pauseUpdate")));
        Assert.True(Field<CanvasGroup>(room, "m_CtrWinTouch").interactable);
        // Black then asks for the count itself, and the peer agrees by echoing the room and
        // request ids.
        Click(ctr, "_confirmWiner");
        GC_PlayGoCountMoku ask = white.Wait<GC_PlayGoCountMoku>();
        CG_PlayGoCountMokuResponse yes = new CG_PlayGoCountMokuResponse();
        yes.iRoomID = ask.iRoomID;
        yes.iRequestID = ask.iRequestID;
        yes.cAgree = (byte)EPlayGoRespone.PLAYGO_RESPONE_AGREE;
        white.Send(yes);
        // Once the count is agreed, the main board switches to marking dead stones.
        Assert.True(Pump(() => MainBoard.ChessboardType == ChessType.MarkDeadStone));

        // A click on the white stone marks it dead on both sides.
        PointerEventData click = new PointerEventData(null);
        // Assumes 40 units between points, with rows running downward as negative y, so the click
        // lands on 15,15.
        click.position = new Vector2(15 * 40f, -15 * 40f);
        MainBoard.OnPointerClick(click);
        GC_PlayGoMarkDeadStone mark = white.Wait<GC_PlayGoMarkDeadStone>();
        Assert.Equal(new[] { 15, 15 }, new[] { (int)mark.col, (int)mark.row });
        Assert.True(Pump(() => MainBoard.gameObject.GetComponentsInChildren<DeadTagObj>(false).Any(t => t.gameObject.activeSelf && t.pieceType == PieceType.White)));

        // Both sides confirm their marks: black with its button, white with the end message.
        Click(ctr, "_confirmDeadPiece");
        white.Send(new CG_PlayGoMarkDeadStoneEnd());
        // The whole board is black's: 361 less komi 7.
        Assert.True(Pump(() => GameObject.Find("ui_msgboxEx") != null && GameObject.Find("ui_msgboxEx").activeInHierarchy));
        // The peer is offered the result computed from black owning the whole board.
        Assert.Equal(354f, white.Wait<GC_PlayGoResultTreat>().fMoku);
        // Button 0 accepts the offered result on black's side. The peer's acceptance then ends the
        // game.
        PressMsgBox(0);
        CG_PlayGoResultResponse accept = new CG_PlayGoResultResponse();
        accept.cAgree = (byte)EPlayGoRespone.PLAYGO_RESPONE_AGREE;
        Assert.True(Fired(SignalId.GameFinish, () => white.Send(accept)));
        Assert.True(Pump(() => RoomSystem.Instance.CurRoomData.CurRoomState == EPlayGoState.PLAYGO_STATE_OVER));
        // With white's only stone dead, black wins.
        Assert.Equal((byte)EWinner.WINNER_BLACK, RoomSystem.Instance.CurRoomData.CurRoomResult.cWinner);
        // 354 points, shown as stones.
        Assert.Equal("黑胜177", Field<Text>(room, "text_commonInfoState").text);
    }

    [Fact]
    public void AdjournedGameClosesAndShowsAsAdjournedOnReentry()
    {
        StartGame();
        // On adjournment the client shows the game as watching only, without move controls.
        RoomSystem.Instance.SendPlayGoAdjournmentRequest();
        Assert.True(Pump(() => RoomSystem.Instance.CurRoomData.RoomBattleState == EBattleState.PLAYGO_PROCESS_ADJOURNMENT
            && RoomSystem.Instance.chessRoom.curType == ChessType.Look));
        // Closed: no move controls, and the clock stands.
        float left = RoomSystem.Instance.CurRoomData.BlackRemainTime;
        // Ten seconds of clock time change nothing while the game is adjourned.
        Tick(10f);
        Assert.Equal(left, RoomSystem.Instance.CurRoomData.BlackRemainTime);
        Assert.True(Fired(SignalId.LeaveRoom, RoomSystem.Instance.SendLeaveRoom));
        // Entering again after leaving reads the state from the server, which still holds the game
        // as adjourned.
        RoomSystem.Instance.SendEnterRoom(Server.FirstRoomId);
        Assert.True(Pump(() => RoomSystem.Instance.chessRoom != null));
        Assert.Equal(EPlayGoState.PLAYGO_STATE_ADJOURNMENT, RoomSystem.Instance.CurRoomData.CurRoomState);
    }

    [Fact]
    public void DisconnectedPlayerComesBackToTheGame()
    {
        Peer white = StartGame();
        Play(3, 3);
        // Dropping the client's connection is reported to the peer as black's disconnect.
        NetManager.Instance.RequestDisConnect();
        Assert.False(white.Wait<GC_PlayerDisconnect>().cIsBlack == false);

        // Logging in again as black must put the client straight back into the room, with the one
        // move already played.
        LogIn("black");
        Assert.True(Pump(() => RoomSystem.Instance.chessRoom != null && RoomSystem.Instance.CurRoomID == Server.FirstRoomId
            && RoomSystem.Instance.CurRoomData.CurStep == 1));
        // The peer is told that black has resumed.
        Assert.True(white.Wait<GC_ResumePlayGo>().cIsBlack);
        // Black played 3,3 before leaving, so white is to move.
        Assert.Equal(PieceType.White, RoomSystem.Instance.CurRoomData.CurPlayerType);
    }

    [Fact]
    public void LiveBroadcastCreateMoveUndoReplayAndFinish()
    {
        // Chinese locale, so the level text P9段 and other shown strings match what the asserts
        // expect.
        Locale.Instance.Language = LanguageName.zh_cn;
        Locale.Instance.Initialize();
        LogIn("host");
        SLiveBroadcastInfo info = new SLiveBroadcastInfo();
        info.szBlackPlayer = "黑方";
        info.szWhitePlayer = "白方";
        // Named and levelled as the create screen does it (P9段 is its default).
        info.szLBName = "直播        " + Utility.UnityLuaUtils.GetLocaleString(5182, 2026, 5, 3) + " " + Utility.UnityLuaUtils.GetLocaleString(5191, 9, 5);
        info.cBlackGoLevel = 71;
        info.cPlaceHand = 2;
        info.timeSetting = new TimeSetting();
        SRoomInfoBaseForCreate create = new SRoomInfoBaseForCreate();
        create.cRoomType = (byte)GameMode.GAME_MODE_NET;
        // The lobby's room count before the broadcast is created.
        int before = LobbySystem.Instance.GetRoomCount(255);
        RoomSystem.Instance.SendCreateLiveRoom(create, info, false);
        // Creating the broadcast adds exactly one room to the lobby.
        Assert.True(Pump(() => LobbySystem.Instance.GetRoomCount(255) == before + 1));
        int id;
        lock (m_server.Sync)
            id = m_server.Rooms.Keys.Last();
        RoomSystem.Instance.SendEnterRoom(id);
        // Entering shows the board in Live mode, where the broadcaster places stones for both
        // colours.
        Assert.True(Pump(() => RoomSystem.Instance.chessRoom != null && RoomSystem.Instance.chessRoom.curType == ChessType.Live));

        // With two handicap stones white starts; white's fourth stone takes the one at 3,15.
        int[][] moves = { new[] { 2, 15 }, new[] { 10, 10 }, new[] { 4, 15 }, new[] { 10, 11 }, new[] { 3, 14 }, new[] { 10, 12 }, new[] { 3, 16 } };
        // LivePlay places each stone for the side whose turn it is, so the list alternates white
        // and black.
        foreach (int[] move in moves)
            LivePlay(move[0], move[1]);
        Assert.Equal(1, RoomSystem.Instance.CurRoomData.WhiteEatCount);
        // Undoing one move takes back white's 3,16. Step 7 becomes 6, white's captures return to
        // 0, and black's 3,15 is on the board again.
        RoomSystem.Instance.SendLiveUndoMove(1);
        Assert.True(Pump(() => RoomSystem.Instance.CurRoomData.CurStep == 6));
        Assert.Equal(0, RoomSystem.Instance.CurRoomData.WhiteEatCount);
        Assert.NotNull(MainBoard.transform.Find("Black 3,15"));
        // Playing 3,16 again brings the record back to step 7 with the capture.
        LivePlay(3, 16);

        // Entering again replays the record from the server: the setup stone is taken there too.
        Assert.True(Fired(SignalId.LeaveRoom, RoomSystem.Instance.SendLeaveRoom));
        RoomSystem.Instance.SendEnterRoom(id);
        // The record replayed on entry must reach the same step 7 as before.
        Assert.True(Pump(() => RoomSystem.Instance.chessRoom != null && RoomSystem.Instance.CurRoomData.CurStep == 7));
        Assert.Equal(1, RoomSystem.Instance.CurRoomData.WhiteEatCount);

        // The edit box keeps the P level and the time the room shows.
        UI_LivingRoom living = Field<UI_LivingRoom>(RoomSystem.Instance.chessRoom, "LivingInfo");
        Assert.Equal("P9段", Field<Text>(living, "BlackLevel").text);
        // ShowUI returns the opened UI, here the edit box for the broadcast's details.
        UI_ChangeBox box = (UI_ChangeBox)Weiqi.UI.UIManager.Instance.ShowUI("ui_changeBox");
        Field<InputField>(box, "input_blackName").text = "新黑方";
        Click(box, "button_confim");
        // Only the black name is changed, and the level value 71 set at creation must stay as it
        // was.
        Assert.True(Pump(() => LobbySystem.Instance.GetRoomInfo(id).BlackPlayer == "新黑方"));
        Assert.Equal(71, LobbySystem.Instance.GetRoomInfo(id).BlackLevel);
        Assert.Equal("2026-5-3  09:05", Field<Text>(living, "GameTime").text);

        // Finished from the panel: white by the 点目 count typed there and half a point; the broadcaster then leaves.
        UI_FinishLiving finish = (UI_FinishLiving)Weiqi.UI.UIManager.Instance.ShowUI("ui_finishLiving");
        Field<Toggle>(finish, "whiteToggle").isOn = true;
        Field<Toggle[]>(finish, "ResultToggle")[4].isOn = true;
        finish.transform.Find("DianMuResult/InputField").GetComponent<InputField>().text = "3";
        Click(finish, "m_ConfirmBtn");
        PlayGoResult result = null;
        // Confirming opens ui_msgbox, and its OK finishes the game. The predicate keeps the result
        // that the signal carries.
        Assert.True(Fired(SignalId.GameFinish, () => Click(GameObject.Find("ui_msgbox").GetComponent<Weiqi.UI.UI_MessageBox>(), "m_btn_ok"), p => (result = (PlayGoResult)p[0]) != null));
        // The 3 typed in the panel plus half a point gives 3.5.
        Assert.Equal(3.5f, result.fWinMoku);
        // The room's state text is the same string that GetResult builds for this result.
        Assert.Equal(RoomSystem.Instance.GetResult(result, 1, 0), Field<Text>(living, "GameState").text);

        // The finished broadcast leaves the lobby with its last viewer.
        Assert.True(Pump(() => LobbySystem.Instance.GetRoomInfo(id) == null));
    }

    /// <summary>
    /// Plays one live move for the side to move. The stone is added on the board first, then sent;
    /// the wait ends when LiveLaziList is empty and the turn has passed. Finally it checks that
    /// exactly one step was added.
    /// </summary>
    private static void LivePlay(int _col, int _row)
    {
        Chessboard board = MainBoard;
        PieceType type = board.CurPieceType;
        int step = RoomSystem.Instance.CurRoomData.CurStep;
        Assert.True(board.AddPiece(_col, _row, type));
        RoomSystem.Instance.SendLivePlayMove(_col, _row, type);
        Assert.True(Pump(() => RoomSystem.Instance.LiveLaziList.Count == 0 && RoomSystem.Instance.CurRoomData.CurPlayerType != type));
        Assert.Equal(step + 1, RoomSystem.Instance.CurRoomData.CurStep);
    }

    [Fact]
    public void BetIsPlacedAndTheBetDataUpdated()
    {
        // The peer is not needed here, only a running game in the first room.
        StartGame();
        ulong money = MainPlayer.Instance.PlayerInfo.Money;
        // A stake of 500 must raise Bet_Update once the server answers.
        Assert.True(Fired(SignalId.Bet_Update, () => UI_BetSystem.Instance.SendBetMsg(1, 1, "500", 0)));
        // The stake is taken from the player's money.
        Assert.True(Pump(() => MainPlayer.Instance.PlayerInfo.Money == money - 500));
        Assert.Equal(500UL, UI_BetSystem.Instance.NowImpawnTotalInfo.iBlackTotal);
        Assert.True(UI_BetSystem.Instance.MyImpawn.ContainsKey(Server.FirstRoomId));

        Assert.True(Fired(SignalId.Bet_Update, () => UI_BetSystem.Instance.SendBetInfoMsg(Server.FirstRoomId, MainPlayer.Instance.PlayerInfo.PlayerID)));
        // The bet list asked for just above now holds the single 500 bet.
        Assert.Equal(500UL, UI_BetSystem.Instance.GetBetInfo(11).Single().Money);

        // A stake above the balance is refused for the money.
        UI_BetSystem.Instance.SendBetMsg(1, 1, "20000", 0);
        Assert.True(Pump(() => GameObject.Find("ui_msgboxEx") != null
            && Field<Text>(GameObject.Find("ui_msgboxEx").GetComponent<UI_MsgBoxEx>(), "infoText").text == Utility.UnityLuaUtils.GetLocaleString("1044")));

        // The bet history screen was Lua.
        Assert.True(Fired(SignalId.Impawn_Update, () => LuaFramework.LuaManager.Instance.DoString("MainPlayer.Instance:BetMessageGetBetinfoAll(MainPlayer.Instance.PlayerInfo.PlayerID)")));
        // DoString returns the script's results as an array, and the first one must be true.
        Assert.Equal(true, LuaFramework.LuaManager.Instance.DoString("return MainPlayer.Instance:GetBetPayinfoCount(0) == 1 and MainPlayer.Instance:GetImpawninfo(0).u64ImpawnTotal == 500")[0]);

        // A larger stake with a prop comes first in the list, and the prop goes with it.
        Assert.True(Fired(SignalId.Bet_Update, () => UI_BetSystem.Instance.SendBetMsg(1, 1, "600", 5)));
        Assert.True(Fired(SignalId.Bet_Update, () => UI_BetSystem.Instance.SendBetInfoMsg(Server.FirstRoomId, MainPlayer.Instance.PlayerInfo.PlayerID)));
        // The list is ordered by stake, largest first, and each item id stays with its own stake.
        Assert.Equal(new[] { 600UL, 500UL }, UI_BetSystem.Instance.GetBetInfo(11).Select(b => b.Money));
        Assert.Equal(new[] { 5UL, 0UL }, UI_BetSystem.Instance.GetBetInfo(11).Select(b => b.ItemID));

        // Past move 54 the room is in segment 2, whose totals start from the first bet in it.
        for (int step = 1; step <= 55; step++)
            RoomSystem.Instance.CurRoomData.ChessManual.ChessGo.Push(new ChessOneMove(step, 0, 0, new Piece(0, 0), new List<Piece>(), true));
        // 55 moves pushed onto the record take it past move 54. The black total is then the new
        // 700 alone, not 500 + 600 + 700 = 1800.
        Assert.True(Fired(SignalId.Bet_Update, () => UI_BetSystem.Instance.SendBetMsg(1, 2, "700", 0)));
        Assert.Equal(700UL, UI_BetSystem.Instance.NowImpawnTotalInfo.iBlackTotal);

        // The totals request, built in Lua, carries the whole 64-bit player ID on the wire.
        msg_ImpawnTotalInfo_CG request = (msg_ImpawnTotalInfo_CG)LuaFramework.LuaManager.Instance.DoString("local m = Belralor.Network.msg_ImpawnTotalInfo_CG.New(); m.iPlayerID = 4294967297; return m")[0];
        // 4294967297 is 2^32 + 1, so a 32-bit field would keep only 1. Serialising the message and
        // reading it back must return the whole value.
        byte[] data = MessageSerializer.Serialize(request);
        Assert.Equal(4294967297UL, ((msg_ImpawnTotalInfo_CG)MessageSerializer.Deserialize(typeof(msg_ImpawnTotalInfo_CG), data, 0, data.Length)).iPlayerID);
    }

    [Fact]
    public void KoRecaptureAndSuicideAreRefused()
    {
        // No server or room is involved here. The board comes from a freshly instantiated
        // ui_chessroom prefab.
        Chessboard board = Field<Chessboard>(UnityEngine.Object.Instantiate(Resources.Load<GameObject>("ui_chessroom")).GetComponent<UI_ChessRoom>(), "m_mainChessboard");
        board.ChessboardType = ChessType.Live;
        // An empty record with default settings, built without any board data from a server.
        ChessManual manual = ChessAnalysis.AnalysisSeverData((BoardInfo)null, new BaseSetting());
        board.InitPlayboard(manual);
        // Black 1,0 0,1 1,2; white 2,0 3,1 2,2 and 1,1; black 2,1 takes 1,1.
        int[][] moves = { new[] { 1, 0 }, new[] { 2, 0 }, new[] { 0, 1 }, new[] { 3, 1 }, new[] { 1, 2 }, new[] { 2, 2 }, new[] { 9, 9 }, new[] { 1, 1 }, new[] { 2, 1 } };
        // Every one of the nine moves must be accepted, including black's 2,1, which captures 1,1.
        foreach (int[] move in moves)
            Assert.True(board.AddPiece(move[0], move[1], board.CurPieceType));
        // The last move, black's 2,1, records one captured white stone.
        Assert.Equal(1, manual.ChessGo.Peek().BlackEat);

        // The ko is not retaken at once, and white 0,0 would have no liberty.
        Assert.False(board.AddPiece(1, 1, PieceType.White));
        Assert.False(board.AddPiece(0, 0, PieceType.White));
        // Both refused stones leave the record at its nine moves.
        Assert.Equal(9, manual.ChessGo.Count);
        // One exchange elsewhere, white 15,15 and black 9,10, lifts the ko. White may then retake
        // at 1,1 and capture black's 2,1.
        Assert.True(board.AddPiece(15, 15, PieceType.White));
        Assert.True(board.AddPiece(9, 10, PieceType.Black));
        Assert.True(board.AddPiece(1, 1, PieceType.White));
        Assert.Equal(1, manual.ChessGo.Peek().WhiteEat);
    }

    /// <summary>
    /// A second player: a plain connection in the game's wire format, logged in.
    /// </summary>
    private sealed class Peer : IDisposable
    {
        private readonly TcpClient m_client;
        /// <summary>
        /// Filled by the reader thread and emptied by Wait on the test thread, always under a lock
        /// on the list itself.
        /// </summary>
        private readonly List<byte[]> m_inbox = new List<byte[]>();
        /// <summary>
        /// Goes up by one with each send and wraps after 65535.
        /// </summary>
        private ushort m_seqnum;
        /// <summary>
        /// The player id the server gave at login.
        /// </summary>
        public readonly ulong Id;

        public Peer(int _port, string _account)
        {
            m_client = new TcpClient("127.0.0.1", _port);
            // A background thread, so an open peer does not keep the process alive.
            Thread reader = new Thread(_read);
            reader.IsBackground = true;
            reader.Start();
            CG_LoginRequestMsg login = new CG_LoginRequestMsg();
            login.PlayerName = _account;
            login.PlayerPassword = "pw";
            Send(login);
            // Blocks until the login is answered, so every Peer is already logged in when it is
            // used.
            Id = Wait<GC_LoginOK>().PlayerInfo.PlayerID;
        }

        public void Send(MessageBase _msg)
        {
            // Frames the serialised message in the same way the client's NetManager does, with
            // this peer's own sequence number.
            byte[] frame = NetManager.BuildFrame(MessageSerializer.Serialize(_msg), m_seqnum++);
            m_client.GetStream().Write(frame, 0, frame.Length);
        }

        /// <summary>
        /// The first message of type T (matching _cond) that arrived and was not taken yet; the client
        /// is pumped meanwhile.
        /// </summary>
        public T Wait<T>(Func<T, bool> _cond = null) where T : MessageBase
        {
            // Used only to read the message's MsgType and MsgId. Passing true lets Activator use a
            // non-public constructor.
            MessageBase sample = (MessageBase)Activator.CreateInstance(typeof(T), true);
            int key = MessageSerializer.Key(sample.MsgType, sample.MsgId);
            T found = null;
            Pump(() =>
            {
                lock (m_inbox)
                {
                    // Scans in arrival order and stops at the first match.
                    for (int i = 0; i < m_inbox.Count && found == null; i++)
                    {
                        // Compares the key read from the message bytes, so only messages of type T
                        // are deserialised.
                        if (MessageSerializer.KeyOfData(m_inbox[i], 0) != key)
                            continue;
                        T msg = (T)MessageSerializer.Deserialize(typeof(T), m_inbox[i], 0, m_inbox[i].Length);
                        if (_cond == null || _cond(msg))
                        {
                            found = msg;
                            // The matched message is removed, so a later Wait cannot return it
                            // again. Messages that did not match stay for later calls.
                            m_inbox.RemoveAt(i);
                        }
                    }
                }
                return found != null;
            });
            // Fails with the message type's name if no match arrived while pumping.
            Assert.True(found != null, "no " + typeof(T).Name);
            return found;
        }

        private void _read()
        {
            // Any read error, including the one that follows Dispose closing the socket, ends the
            // thread quietly.
            try
            {
                NetworkStream stream = m_client.GetStream();
                byte[] head = new byte[NetManager.RecvHeadSize];
                // Each frame has a header of RecvHeadSize bytes, and bytes 2 and 3 of it hold the
                // body length. Only the body is stored.
                while (Frames.ReadAll(stream, head))
                {
                    // BitConverter reads the length in the machine's own byte order.
                    byte[] message = new byte[BitConverter.ToUInt16(head, 2)];
                    if (!Frames.ReadAll(stream, message))
                        break;
                    lock (m_inbox)
                        m_inbox.Add(message);
                }
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            // Closing the connection also ends the reader's blocking read, and with it the reader
            // thread.
            m_client.Close();
        }
    }
}
