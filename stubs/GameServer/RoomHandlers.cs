// Part of the stand-in game server: the room handlers. Entering and leaving a room, a challenge and its
// terms, the game (moves, pass, resign, undo, jigo, counting with dead stones and the result, adjournment,
// byo-yomi, GM resume), disconnect and resume, live broadcasts and bets. Two players seated in a room
// play each other; everyone in the room gets the moves. Each room's game is kept in Room.Data["game"].
// A game that begins in the race (arena) room sends the race prompt to the players online.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Belralor.Network;

namespace GameServer
{
    public static class RoomHandlers
    {
        /// <summary>
        /// The game of one room: settings, the move record (colour 2 black, 1 white; position 0 is a pass),
        /// clocks, pending requests, dead-stone marks and bets.
        /// </summary>
        public class Game
        {
            public TimeSetting Time = new TimeSetting();
            public BaseSetting Base = new BaseSetting();
            public EPlayGoState State = EPlayGoState.PLAYGO_STATE_UNKOWN;
            public readonly List<int> Colors = new List<int>();
            public readonly List<int> Positions = new List<int>();
            public readonly List<int> Setup = new List<int>();       // handicap or live broadcast: black setup stones
            public int BlackTime, WhiteTime, BlackByoYomiTimes, WhiteByoYomiTimes;
            public bool BlackOffline, WhiteOffline;
            public uint NextRequest = 1;
            public readonly HashSet<int> Dead = new HashSet<int>();
            public readonly HashSet<ulong> MarkEnd = new HashSet<ulong>();
            public readonly HashSet<ulong> ResultAgree = new HashSet<ulong>();
            public byte Winner;
            public float Moku;
            public ulong Requestor, Acceptor, TreatSender;
            public PlayGoTreatInfo Treat;
            public readonly List<msg_Impawn_GC> Bets = new List<msg_Impawn_GC>();

            public bool BlackToMove
            {
                get { return Colors.Count == 0 ? Setup.Count == 0 : Colors[Colors.Count - 1] == 1; }
            }
        }

        private const int Black = 2, White = 1;
        private static readonly int[,] s_handicap = { { 3, 15 }, { 15, 3 }, { 3, 3 }, { 15, 15 }, { 9, 9 }, { 3, 9 }, { 9, 3 }, { 15, 9 }, { 9, 15 } };
        private static readonly int[][] s_handicapMap = {
            new[] { 0, 1 }, new[] { 0, 1, 2 }, new[] { 0, 1, 2, 3 }, new[] { 0, 1, 2, 3, 4 }, new[] { 0, 1, 2, 3, 5, 7 },
            new[] { 0, 1, 2, 3, 4, 5, 7 }, new[] { 0, 1, 2, 3, 5, 6, 7, 8 }, new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 } };

        public static void Register(Server _server)
        {
            _server.On<CG_EnterRoom>(Enter);
            _server.On<CG_LeaveRoom>(LeaveRoom);
            _server.On<CG_PlayGoRequest>(Request);
            _server.On<CG_PlayGoResponse>(Response);
            _server.On<CG_PlayGoTreat>((s, m) => Treat(s, m.treat, false));
            _server.On<CG_PlayGoTreatUpdate>((s, m) => Treat(s, m.treat, true));
            _server.On<CG_PlayGoTreatResponse>(TreatResponse);
            _server.On<CG_PlayGoPlayMove>(Move);
            _server.On<CG_PlayGoPass>(Pass);
            _server.On<CG_PlayGoGiveup>((s, m) => Seated(s, (room, game, black) => Over(s.Server, room, game, (byte)EWinType.WIN_RESIGN, black ? EWinner.WINNER_WHITE : EWinner.WINNER_BLACK, 0)));
            _server.On<CG_PlayGoUndoMoveRequest>((s, m) => Seated(s, (room, game, black) =>
            {
                GC_PlayGoUndoMoveRequest ask = new GC_PlayGoUndoMoveRequest();
                ask.iRoomID = room.Id;
                ask.iRequestID = game.NextRequest++;
                ask.cIsBlack = black;
                s.Server.Broadcast(room, ask);
            }));
            _server.On<CG_PlayGoUndoMoveResponse>(UndoResponse);
            _server.On<CG_PlayGoJigoRequest>((s, m) => Seated(s, (room, game, black) =>
            {
                GC_PlayGoJigoRequest ask = new GC_PlayGoJigoRequest();
                ask.iRoomID = room.Id;
                ask.iRequestID = game.NextRequest++;
                ask.cIsBlack = black;
                s.Server.Broadcast(room, ask);
            }));
            _server.On<CG_PlayGoJigoResponse>((s, m) => Seated(s, (room, game, black) =>
            {
                GC_PlayGoJigoResponse answer = new GC_PlayGoJigoResponse();
                answer.iRoomID = room.Id;
                answer.cIsBlack = black;
                answer.cAgree = m.cAgree;
                s.Server.Broadcast(room, answer);
                if (m.cAgree == (byte)EPlayGoRespone.PLAYGO_RESPONE_AGREE)
                    Over(s.Server, room, game, (byte)EWinType.WIN_TYPE_DRAW, EWinner.WINNER_DRAW, 0);
            }));
            _server.On<CG_PlayGoCountMoku>((s, m) => Seated(s, (room, game, black) =>
            {
                GC_PlayGoCountMoku ask = new GC_PlayGoCountMoku();
                ask.iRoomID = room.Id;
                ask.iRequestID = game.NextRequest++;
                ask.cIsBlack = black;
                s.Server.Broadcast(room, ask);
            }));
            _server.On<CG_PlayGoCountMokuResponse>((s, m) => Seated(s, (room, game, black) =>
            {
                GC_PlayGoCountMokuResponse answer = new GC_PlayGoCountMokuResponse();
                answer.iRoomID = room.Id;
                answer.cAgree = m.cAgree;
                answer.cIsBlack = (byte)(black ? 1 : 0);
                if (m.cAgree == (byte)EPlayGoRespone.PLAYGO_RESPONE_AGREE)
                    SetState(room, game, EPlayGoState.PLAYGO_STATE_MARKDEADSTONE);
                s.Server.Broadcast(room, answer);
            }));
            _server.On<CG_PlayGoMarkDeadStone>((s, m) => Seated(s, (room, game, black) =>
            {
                game.Dead.Add(MsgDefine.Pos(m.col, m.row));
                GC_PlayGoMarkDeadStone mark = new GC_PlayGoMarkDeadStone();
                mark.iRoomID = room.Id;
                mark.col = m.col;
                mark.row = m.row;
                s.Server.Broadcast(room, mark);
            }));
            _server.On<CG_PlayGoUndoMarkedDeadStone>((s, m) => Seated(s, (room, game, black) =>
            {
                game.Dead.Remove(MsgDefine.Pos(m.col, m.row));
                GC_PlayGoUndoMarkedDeadStone mark = new GC_PlayGoUndoMarkedDeadStone();
                mark.iRoomID = room.Id;
                mark.col = m.col;
                mark.row = m.row;
                s.Server.Broadcast(room, mark);
            }));
            _server.On<CG_PlayGoCancelMarkDeadStone>((s, m) => Seated(s, (room, game, black) =>
            {
                // All marks go, and both sides mark again: one notice per colour, the sender's first.
                game.Dead.Clear();
                game.MarkEnd.Clear();
                foreach (bool colour in new[] { black, !black })
                {
                    GC_PlayGoCancelMarkDeadStone cancel = new GC_PlayGoCancelMarkDeadStone();
                    cancel.iRoomID = room.Id;
                    cancel.cIsBlack = colour;
                    s.Server.Broadcast(room, cancel);
                }
            }));
            _server.On<CG_PlayGoMarkDeadStoneEnd>(MarkEnd);
            _server.On<CG_PlayGoResultResponse>(ResultResponse);
            _server.On<CG_GMForceResumePlayGo>((s, m) =>
            {
                Room room = s.Server.GetRoom(m.iRoomID);
                if (room == null)
                    return;
                Game game = GameOf(room);
                game.Dead.Clear();
                game.MarkEnd.Clear();
                game.ResultAgree.Clear();
                SetState(room, game, EPlayGoState.PLAYGO_STATE_PLAYING);
                GC_GMForceResumePlayGo resume = new GC_GMForceResumePlayGo();
                resume.iRoomID = room.Id;
                s.Server.Broadcast(room, resume);
            });
            _server.On<CG_PlayGoByoYomiBaseTimeOver>((s, m) => Seated(s, (room, game, black) =>
            {
                if (black) game.BlackTime = 0; else game.WhiteTime = 0;
                GC_PlayGoByoYomiBaseTimeOver over = new GC_PlayGoByoYomiBaseTimeOver();
                over.iRoomID = room.Id;
                over.cIsBlack = black;
                s.Server.Broadcast(room, over);
            }));
            _server.On<CG_PlayGoByoYomiOnceOver>((s, m) => Seated(s, (room, game, black) =>
            {
                int left = black ? --game.BlackByoYomiTimes : --game.WhiteByoYomiTimes;
                if (left <= 0)
                {
                    Over(s.Server, room, game, (byte)EWinType.WIN_TIMEOUT, black ? EWinner.WINNER_WHITE : EWinner.WINNER_BLACK, 0);
                    return;
                }
                GC_PlayGoByoYomiOnceOver over = new GC_PlayGoByoYomiOnceOver();
                over.iRoomID = room.Id;
                over.cIsBlack = black;
                over.blackbyoyomitimes = game.BlackByoYomiTimes;
                over.whitebyoyomitimes = game.WhiteByoYomiTimes;
                s.Server.Broadcast(room, over);
            }));
            _server.On<CG_PlayGoAdjournmentRequest>((s, m) => Seated(s, (room, game, black) =>
            {
                GC_PlayGoAdjournmentResponse answer = new GC_PlayGoAdjournmentResponse();
                answer.iPlayerID = s.Player.Id;
                answer.iRoomID = room.Id;
                answer.cReason = (byte)EPlayGoAdjournmentResponse.PLAYGO_ADJOURNMENT_AGREE;
                SetState(room, game, EPlayGoState.PLAYGO_STATE_ADJOURNMENT);
                s.Send(answer);
                room.Info.State = (byte)EBattleState.PLAYGO_PROCESS_ADJOURNMENT;
                msg_PlayGoStateUpdate_GC state = new msg_PlayGoStateUpdate_GC();
                state.iRoomID = room.Id;
                state.cPlayGoState = room.Info.State;
                s.Server.Broadcast(state);
                // The room as it stands now stops the clocks, and the adjourned result closes the game.
                foreach (Player member in room.Members.Where(p => p.Session != null))
                    SendRoomInfo(member.Session, room);
                GC_PlayGoOver over = new GC_PlayGoOver();
                over.iRoomID = room.Id;
                over.result = new PlayGoResult();
                over.result.cWinType = (byte)EWinType.WIN_TYPE_ADJOURNMENT;
                s.Server.Broadcast(room, over);
            }));
            _server.On<CG_ReplaygoAfterDisonnect>(Replay);
            _server.On<msg_LiveBroadcastCreateRoom_CG>(CreateLive);
            _server.On<CG_LiveBroadcastPlayMove>(LiveMove);
            _server.On<msg_LiveBroadcastUndoMove_CG>(LiveUndo);
            _server.On<msg_LiveBroadcastUpdateInfo_CG>(LiveUpdate);
            _server.On<CG_LiveBroadcastOver>(LiveOver);
            _server.On<msg_ImpawnView_CG>(BetView);
            _server.On<msg_Impawn_CG>(Bet);
            _server.On<msg_ImpawnTotalInfo_CG>((s, m) =>
            {
                Room room = s.Server.GetRoom(m.iRoomID);
                if (room != null)
                    s.Send(BetTotal(room, s.Player));
            });
            _server.Disconnected += Dropped;
            _server.LoggedIn += Returned;
        }

        public static Game GameOf(Room _room)
        {
            object game;
            if (!_room.Data.TryGetValue("game", out game))
            {
                game = new Game();
                _room.Data["game"] = game;
            }
            return (Game)game;
        }

        /// <summary>
        /// Seats the two players in the room and starts the game (what an agreed treat does): the
        /// lobby learns the seats, the players not yet in the room enter it, then the game begins.
        /// </summary>
        public static void Begin(Server _server, Room _room, Player _black, Player _white, TimeSetting _time, BaseSetting _base)
        {
            Game game = GameOf(_room);
            game.Time = _time ?? new TimeSetting();
            game.Base = _base ?? new BaseSetting();
            game.Colors.Clear();
            game.Positions.Clear();
            game.Dead.Clear();
            game.MarkEnd.Clear();
            game.ResultAgree.Clear();
            game.Setup.Clear();
            if (game.Base.cPlaceHand >= 2 && game.Base.cPlaceHand <= 9)
                foreach (int index in s_handicapMap[game.Base.cPlaceHand - 2])
                    game.Setup.Add(MsgDefine.Pos(s_handicap[index, 0], s_handicap[index, 1]));
            game.BlackTime = game.WhiteTime = game.Time.iBaseTime;
            game.BlackByoYomiTimes = game.WhiteByoYomiTimes = game.Time.cByoYomiTimes;
            game.State = EPlayGoState.PLAYGO_STATE_PLAYING;
            game.Requestor = game.Acceptor = 0;
            game.Treat = null;
            RoomInfoBase info = _room.Info;
            info.BlackPlayerID = _black.Id;
            info.BlackPlayer = _black.Info.PlayerName;
            info.BlackLevel = _black.Info.Level;
            info.WhitePlayerID = _white.Id;
            info.WhitePlayer = _white.Info.PlayerName;
            info.WhiteLevel = _white.Info.Level;
            info.State = (byte)EBattleState.PLAYGO_PROCESS_PLAYING;
            _server.BeginRoom(_room);
            if (info.RoomType == (byte)GameMode.GAME_MODE_ARENA)
                SystemsHandlers.RaceStarted(_server, _room);
            foreach (Player player in new[] { _black, _white })
            {
                if (player.Room != _room && player.Session != null)
                    EnterAndShow(player.Session, _room);
            }
            msg_PlayGoStateUpdate_GC state = new msg_PlayGoStateUpdate_GC();
            state.iRoomID = _room.Id;
            state.cPlayGoState = info.State;
            _server.Broadcast(state);
            GC_PlayGoBegin begin = new GC_PlayGoBegin();
            begin.iRoomID = _room.Id;
            begin.timeSetting = game.Time;
            begin.baseSetting = game.Base;
            _server.Broadcast(_room, begin);
        }

        #region enter, leave, challenge

        private static void Enter(Session _session, CG_EnterRoom _msg)
        {
            Room room = _session.Server.GetRoom(_msg.iRoomID);
            if (room == null || _session.Player == null)
                return;
            EnterAndShow(_session, room);
        }

        private static void EnterAndShow(Session _session, Room _room)
        {
            _session.Server.Join(_session.Player, _room);
            GC_EnterRoom enter = new GC_EnterRoom();
            enter.iPlayerID = _session.Player.Id;
            enter.iRoomID = _room.Id;
            _session.Send(enter);
            SendRoomInfo(_session, _room);
        }

        private static bool IsLive(Room _room)
        {
            return _room.Info.RoomType == (byte)GameMode.GAME_MODE_NET || _room.Info.RoomType == (byte)GameMode.GAME_MODE_SIMUL_NET;
        }

        private static void SendRoomInfo(Session _session, Room _room)
        {
            Game game = GameOf(_room);
            if (IsLive(_room))
            {
                GC_LiveBroadcastRoomInfo live = new GC_LiveBroadcastRoomInfo();
                live.iRoomID = _room.Id;
                Player owner = _session.Server.FindPlayer(_room.Info.RoomOwnerID);
                live.szOwnerName = owner != null ? owner.Info.PlayerName : string.Empty;
                live.mainExponentInfo = owner != null ? owner.Info : null;
                live.cRoomType = _room.Info.RoomType;
                live.cLiveType = _room.Info.LiveType;
                live.szSGF = Sgf(_room, game);
                live.iSGFSize = (short)Encoding.GetEncoding(936).GetByteCount(live.szSGF);
                _session.Send(live);
                // The broadcast's state (its room info carries none).
                msg_PlayGoStateUpdate_GC state = new msg_PlayGoStateUpdate_GC();
                state.iRoomID = _room.Id;
                state.cPlayGoState = _room.Info.State;
                _session.Send(state);
                return;
            }
            GC_PlayGoRoomInfo info = new GC_PlayGoRoomInfo();
            info.iRoomID = _room.Id;
            info.cPlayGoState = (byte)game.State;
            PlayGoInfoBase pg = new PlayGoInfoBase();
            pg.iBlackRemainTime = game.BlackTime;
            pg.iWhiteRemainTime = game.WhiteTime;
            pg.iBlackByoYomiTime = pg.iWhiteByoYomiTime = game.Time.iByoYomiSecond;
            pg.cBlackByoYomiTimes = (byte)game.BlackByoYomiTimes;
            pg.cWhiteByoYomiTimes = (byte)game.WhiteByoYomiTimes;
            pg.pgsetting = new PlayGoSetting();
            pg.pgsetting.timeSetting = game.Time;
            pg.pgsetting.baseSetting = game.Base;
            pg.boardInfo = new BoardInfo();
            pg.boardInfo.board_size = 19;
            pg.boardInfo.move_history_color = game.Colors.ToArray();
            pg.boardInfo.move_history_pos = game.Positions.ToArray();
            pg.boardInfo.move_number = game.Colors.Count;
            pg.boardInfo.komi = game.Base.fKomi;
            info.playGoInfoBase = pg;
            info.cBlackBaseTimeIsOver = (byte)(game.State == EPlayGoState.PLAYGO_STATE_PLAYING && game.BlackTime <= 0 ? 1 : 0);
            info.cWhiteBaseTimeIsOver = (byte)(game.State == EPlayGoState.PLAYGO_STATE_PLAYING && game.WhiteTime <= 0 ? 1 : 0);
            _session.Send(info);
        }

        private static void LeaveRoom(Session _session, CG_LeaveRoom _msg)
        {
            if (_session.Player == null)
                return;
            GC_LeaveRoom leave = new GC_LeaveRoom();
            leave.iPlayerID = _session.Player.Id;
            leave.iRoomID = _msg.iRoomID;
            _session.Send(leave);
            Room room = _session.Player.Room;
            _session.Server.Leave(_session.Player);
            // A finished broadcast leaves the lobby once its last viewer has gone.
            if (room != null && room.Members.Count == 0 && IsLive(room) && GameOf(room).State == EPlayGoState.PLAYGO_STATE_OVER)
                _session.Server.RemoveRoom(room.Id);
        }

        private static void Request(Session _session, CG_PlayGoRequest _msg)
        {
            Player requestor = _session.Player;
            Player acceptor = _session.Server.FindPlayer(_msg.iAcceptorID);
            if (requestor == null)
                return;
            EPlayGoRespone failure = requestor.Room == null ? EPlayGoRespone.PLAYGO_RESPONE_PLAYERNOTINROOM
                : acceptor == null || !acceptor.Online ? EPlayGoRespone.PLAYGO_RESPONE_OFFLINE
                : GameOf(requestor.Room).State == EPlayGoState.PLAYGO_STATE_PLAYING ? EPlayGoRespone.PLAYGO_RESPONE_PLAYERERRORSTATE
                : EPlayGoRespone.PLAYGO_RESPONE_AGREE;
            if (failure != EPlayGoRespone.PLAYGO_RESPONE_AGREE)
            {
                Failed(_session, _msg.iAcceptorID, (byte)failure);
                return;
            }
            Game game = GameOf(requestor.Room);
            game.Requestor = requestor.Id;
            game.Acceptor = acceptor.Id;
            game.Treat = null;
            GC_PlayGoRequest ask = new GC_PlayGoRequest();
            ask.iRequestorID = requestor.Id;
            ask.iRoomID = requestor.Room.Id;
            acceptor.Session.Send(ask);
        }

        private static void Failed(Session _session, ulong _other, byte _reason)
        {
            GC_PlayGoRequestFailed failed = new GC_PlayGoRequestFailed();
            failed.iOtherPlayerID = _other;
            failed.cReason = _reason;
            _session.Send(failed);
        }

        private static void Response(Session _session, CG_PlayGoResponse _msg)
        {
            Player requestor = _session.Server.FindPlayer(_msg.iRequestorID);
            if (requestor == null || requestor.Session == null || _session.Player == null)
                return;
            if (_msg.cResult != (byte)EPlayGoRespone.PLAYGO_RESPONE_AGREE || requestor.Room == null)
            {
                Failed(requestor.Session, _session.Player.Id, _msg.cResult);
                return;
            }
            GC_PlayGoRequestOK ok = new GC_PlayGoRequestOK();
            ok.iRequestorID = requestor.Id;
            ok.iAcceptorID = _session.Player.Id;
            ok.u64RequestorMoney = requestor.Info.Money;
            ok.u64AcceptorMoney = _session.Player.Info.Money;
            ok.iRoomID = requestor.Room.Id;
            requestor.Session.Send(ok);
        }

        /// <summary>
        /// The room whose challenge the player takes part in (the requestor's room).
        /// </summary>
        private static Room ChallengeRoom(Server _server, ulong _player)
        {
            return _server.Rooms.Values.FirstOrDefault(r => r.Data.ContainsKey("game")
                && (GameOf(r).Requestor == _player || GameOf(r).Acceptor == _player) && GameOf(r).State != EPlayGoState.PLAYGO_STATE_PLAYING);
        }

        private static void Treat(Session _session, PlayGoTreatInfo _treat, bool _update)
        {
            Player sender = _session.Player;
            Room room = sender == null ? null : ChallengeRoom(_session.Server, sender.Id);
            if (room == null || _treat == null)
                return;
            Game game = GameOf(room);
            _treat.iRoomID = room.Id;
            _treat.RequestorID = game.Requestor;
            _treat.iAcceptorID = game.Acceptor;
            game.Treat = _treat;
            game.TreatSender = sender.Id;
            Player other = _session.Server.FindPlayer(sender.Id == game.Requestor ? game.Acceptor : game.Requestor);
            if (other == null || other.Session == null)
                return;
            Player requestor = _session.Server.FindPlayer(game.Requestor);
            Player acceptor = _session.Server.FindPlayer(game.Acceptor);
            if (_update)
            {
                GC_PlayGoTreatUpdate update = new GC_PlayGoTreatUpdate();
                update.iPlayerID = sender.Id;
                update.treat = _treat;
                update.u64AcceptorMoney = acceptor.Info.Money;
                update.u64RequestorMoney = requestor.Info.Money;
                other.Session.Send(update);
            }
            else
            {
                GC_PlayGoTreat treat = new GC_PlayGoTreat();
                treat.treat = _treat;
                treat.u64AcceptorMoney = acceptor.Info.Money;
                treat.u64RequestorMoney = requestor.Info.Money;
                other.Session.Send(treat);
            }
        }

        private static void TreatResponse(Session _session, CG_PlayGoTreatResponse _msg)
        {
            Server server = _session.Server;
            Room room = _session.Player == null ? null : ChallengeRoom(server, _session.Player.Id);
            if (room == null)
                return;
            Game game = GameOf(room);
            Player requestor = server.FindPlayer(game.Requestor);
            Player acceptor = server.FindPlayer(game.Acceptor);
            GC_PlayGoTreatResponse answer = new GC_PlayGoTreatResponse();
            answer.iRoomID = (uint)room.Id;
            answer.iRequestorID = game.Requestor;
            answer.iAcceptorID = game.Acceptor;
            answer.cAgree = _msg.cAgree;
            foreach (Player player in new[] { requestor, acceptor })
            {
                if (player != null && player.Session != null)
                    player.Session.Send(answer);
            }
            if (_msg.cAgree != (byte)EPlayGoRespone.PLAYGO_RESPONE_AGREE || game.Treat == null || requestor == null || acceptor == null)
            {
                game.Requestor = game.Acceptor = 0;
                return;
            }
            // cWhiteOrBlack is the colour the treat's sender asked for: 1 white, 2 black, else black for the requestor.
            Player sender = server.FindPlayer(game.TreatSender);
            Player other = sender == requestor ? acceptor : requestor;
            bool senderBlack = game.Treat.baseSetting.cWhiteOrBlack != 1;
            if (game.Treat.baseSetting.cWhiteOrBlack != 1 && game.Treat.baseSetting.cWhiteOrBlack != 2)
                senderBlack = sender == requestor;
            Begin(server, room, senderBlack ? sender : other, senderBlack ? other : sender, game.Treat.timeSetting, game.Treat.baseSetting);
        }

        #endregion

        #region the game

        /// <summary>
        /// Runs _action for a message from a player seated in a room (black tells the colour).
        /// </summary>
        private static void Seated(Session _session, Action<Room, Game, bool> _action)
        {
            Player player = _session.Player;
            Room room = player == null ? null : player.Room;
            if (room == null || (room.Info.BlackPlayerID != player.Id && room.Info.WhitePlayerID != player.Id))
                return;
            _action(room, GameOf(room), room.Info.BlackPlayerID == player.Id);
        }

        private static void Move(Session _session, CG_PlayGoPlayMove _msg)
        {
            Seated(_session, (room, game, black) =>
            {
                Board board = Board.Of(game);
                if (game.State != EPlayGoState.PLAYGO_STATE_PLAYING || black != game.BlackToMove || _msg.col >= 19 || _msg.row >= 19
                    || board.At(_msg.col, _msg.row) != 0 || !board.Play(_msg.col, _msg.row, black ? Black : White))
                {
                    // Refused: the sender gets the room as it is, which ends its wait and redraws its board.
                    SendRoomInfo(_session, room);
                    return;
                }
                game.Colors.Add(black ? Black : White);
                game.Positions.Add(MsgDefine.Pos(_msg.col, _msg.row));
                if (black) game.BlackTime = _msg.iBaseTimeTick / 1000; else game.WhiteTime = _msg.iBaseTimeTick / 1000;
                GC_PlayGoPlayMove move = new GC_PlayGoPlayMove();
                move.iRoomID = room.Id;
                move.iPlayerID = _session.Player.Id;
                move.col = _msg.col;
                move.row = _msg.row;
                move.cIsBlack = black;
                move.iBaseTimeTick = _msg.iBaseTimeTick;
                Clocks(game, move);
                _session.Server.Broadcast(room, move);
            });
        }

        private static void Clocks(Game _game, GC_PlayGoPlayMove _move)
        {
            _move.blackremaintime = _game.BlackTime;
            _move.whiteremaintime = _game.WhiteTime;
            _move.blackbyoyomitimes = _game.BlackByoYomiTimes;
            _move.whitebyoyomitimes = _game.WhiteByoYomiTimes;
            _move.blackbyoyomitime = _move.whitebyoyomitime = _game.Time.iByoYomiSecond;
        }

        private static void Pass(Session _session, CG_PlayGoPass _msg)
        {
            Seated(_session, (room, game, black) =>
            {
                if (game.State != EPlayGoState.PLAYGO_STATE_PLAYING || black != game.BlackToMove)
                {
                    SendRoomInfo(_session, room);
                    return;
                }
                game.Colors.Add(black ? Black : White);
                game.Positions.Add(0);
                GC_PlayGoPass pass = new GC_PlayGoPass();
                pass.iRoomID = room.Id;
                pass.cIsBlack = black;
                pass.blackremaintime = game.BlackTime;
                pass.whiteremaintime = game.WhiteTime;
                _session.Server.Broadcast(room, pass);
            });
        }

        private static void UndoResponse(Session _session, CG_PlayGoUndoMoveResponse _msg)
        {
            Seated(_session, (room, game, black) =>
            {
                // cIsBlack is the answering side: when its move is the last one, two moves go back.
                if (_msg.cAgree == (byte)EPlayGoRespone.PLAYGO_RESPONE_AGREE && game.Colors.Count > 0)
                {
                    int steps = game.Colors[game.Colors.Count - 1] == (black ? Black : White) ? 2 : 1;
                    for (int i = 0; i < steps && game.Colors.Count > 0; i++)
                    {
                        game.Colors.RemoveAt(game.Colors.Count - 1);
                        game.Positions.RemoveAt(game.Positions.Count - 1);
                    }
                }
                GC_PlayGoUndoMoveResponse answer = new GC_PlayGoUndoMoveResponse();
                answer.iRoomID = room.Id;
                answer.cIsBlack = black;
                answer.cAgree = _msg.cAgree;
                answer.blackremaintime = game.BlackTime;
                answer.whiteremaintime = game.WhiteTime;
                _session.Server.Broadcast(room, answer);
            });
        }

        private static void MarkEnd(Session _session, CG_PlayGoMarkDeadStoneEnd _msg)
        {
            Seated(_session, (room, game, black) =>
            {
                game.MarkEnd.Add(_session.Player.Id);
                GC_PlayGoMarkDeadStoneEnd end = new GC_PlayGoMarkDeadStoneEnd();
                end.iRoomID = room.Id;
                end.iPlayerID = _session.Player.Id;
                _session.Server.Broadcast(room, end);
                if (game.MarkEnd.Count < 2)
                    return;
                // Both are done: area count, dead stones taken off, komi given to white.
                float margin = Board.Of(game).Score(game.Dead) - game.Base.fKomi;
                game.Winner = (byte)(margin > 0 ? EWinner.WINNER_BLACK : margin < 0 ? EWinner.WINNER_WHITE : EWinner.WINNER_DRAW);
                game.Moku = Math.Abs(margin);
                game.ResultAgree.Clear();
                SetState(room, game, EPlayGoState.PLAYGO_STATE_RESULTTREAT);
                GC_PlayGoResultTreat treat = new GC_PlayGoResultTreat();
                treat.iRoomID = room.Id;
                treat.cWinner = game.Winner;
                treat.fMoku = game.Moku;
                _session.Server.Broadcast(room, treat);
            });
        }

        private static void ResultResponse(Session _session, CG_PlayGoResultResponse _msg)
        {
            Seated(_session, (room, game, black) =>
            {
                GC_PlayGoResultTreatResult answer = new GC_PlayGoResultTreatResult();
                answer.iRoomID = room.Id;
                answer.cIsBlack = black;
                answer.cAgree = _msg.cAgree;
                _session.Server.Broadcast(room, answer);
                if (_msg.cAgree != (byte)EPlayGoRespone.PLAYGO_RESPONE_AGREE)
                {
                    game.Dead.Clear();
                    game.MarkEnd.Clear();
                    SetState(room, game, EPlayGoState.PLAYGO_STATE_PLAYING);
                    return;
                }
                game.ResultAgree.Add(_session.Player.Id);
                if (game.ResultAgree.Count == 2)
                    Over(_session.Server, room, game, (byte)EWinType.WIN_MOKU, (EWinner)game.Winner, game.Moku);
            });
        }

        private static void SetState(Room _room, Game _game, EPlayGoState _state)
        {
            _game.State = _state;
        }

        private static void Over(Server server, Room _room, Game _game, byte _winType, EWinner _winner, float _moku)
        {
            _game.State = EPlayGoState.PLAYGO_STATE_OVER;
            _room.Info.State = (byte)EBattleState.PLAYGO_PROCESS_OVER;
            PlayGoResult result = new PlayGoResult();
            result.cWinType = _winType;
            result.cWinner = (byte)_winner;
            result.fWinMoku = _moku;
            GC_PlayGoResultStatus status = new GC_PlayGoResultStatus();
            status.iRoomID = _room.Id;
            status.Result = result;
            server.Broadcast(_room, status);
            GC_PlayGoOver over = new GC_PlayGoOver();
            over.iRoomID = _room.Id;
            over.result = result;
            server.Broadcast(_room, over);
            msg_PlayGoStateUpdate_GC state = new msg_PlayGoStateUpdate_GC();
            state.iRoomID = _room.Id;
            state.cPlayGoState = _room.Info.State;
            server.Broadcast(state);
        }

        #endregion

        #region disconnect and resume

        private static void Dropped(Session _session)
        {
            Player player = _session.Player;
            Room room = player.Room;
            if (room == null || (room.Info.BlackPlayerID != player.Id && room.Info.WhitePlayerID != player.Id))
                return;
            Game game = GameOf(room);
            if (game.State != EPlayGoState.PLAYGO_STATE_PLAYING)
                return;
            bool black = room.Info.BlackPlayerID == player.Id;
            if (black) game.BlackOffline = true; else game.WhiteOffline = true;
            GC_PlayerDisconnect notice = new GC_PlayerDisconnect();
            notice.iRoomID = room.Id;
            notice.cIsBlack = black;
            notice.cRemainTimes = 3;
            notice.iRemainTime = 300;
            _session.Server.Broadcast(room, notice);
        }

        private static void Returned(Session _session)
        {
            Room room = _session.Player.Room;
            if (room == null || GameOf(room).State != EPlayGoState.PLAYGO_STATE_PLAYING
                || (room.Info.BlackPlayerID != _session.Player.Id && room.Info.WhitePlayerID != _session.Player.Id))
                return;
            GC_IsPlayingWhenDisconnect playing = new GC_IsPlayingWhenDisconnect();
            playing.iRoomID = room.Id;
            _session.Send(playing);
        }

        private static void Replay(Session _session, CG_ReplaygoAfterDisonnect _msg)
        {
            Player player = _session.Player;
            Room room = player == null ? null : _session.Server.GetRoom(_msg.iRoomID);
            if (room == null || (room.Info.BlackPlayerID != player.Id && room.Info.WhitePlayerID != player.Id))
                return;
            Game game = GameOf(room);
            bool black = room.Info.BlackPlayerID == player.Id;
            if (black) game.BlackOffline = false; else game.WhiteOffline = false;
            EnterAndShow(_session, room);
            GC_ResumePlayGo resume = new GC_ResumePlayGo();
            resume.iRoomID = room.Id;
            resume.iPlayerID = player.Id;
            resume.cIsBlack = black;
            _session.Server.Broadcast(room, resume);
        }

        #endregion

        #region live broadcast

        private static void CreateLive(Session _session, msg_LiveBroadcastCreateRoom_CG _msg)
        {
            if (_session.Player == null || _msg.liveInfo == null)
                return;
            SLiveBroadcastInfo live = _msg.liveInfo;
            RoomInfoBase info = Lobby.NewRoom(0, _msg.bNeedLink ? GameMode.GAME_MODE_SIMUL_NET : GameMode.GAME_MODE_NET,
                EBattleState.PLAYGO_PROCESS_PLAYING, live.szLBName ?? string.Empty, live.szWhitePlayer ?? string.Empty, live.szBlackPlayer ?? string.Empty);
            info.RoomOwnerID = _session.Player.Id;
            info.WhiteLevel = live.cWhiteGoLevel;
            info.BlackLevel = live.cBlackGoLevel;
            info.LiveType = live.cLiveType;
            Game game = new Game();
            game.State = EPlayGoState.PLAYGO_STATE_PLAYING;
            game.Time = live.timeSetting ?? new TimeSetting();
            game.Base.fKomi = live.fKomi;
            game.Base.cPlaceHand = live.cPlaceHand;
            if (live.cPlaceHand >= 2 && live.cPlaceHand <= 9)
            {
                foreach (int index in s_handicapMap[live.cPlaceHand - 2])
                    game.Setup.Add(MsgDefine.Pos(s_handicap[index, 0], s_handicap[index, 1]));
            }
            Room added = _session.Server.AddRoom(info);
            added.Data["game"] = game;
        }

        private static void Live(Session _session, int _roomId, Action<Room, Game> _action)
        {
            Room room = _session.Server.GetRoom(_roomId);
            if (room == null || _session.Player == null || room.Info.RoomOwnerID != _session.Player.Id || !IsLive(room))
                return;
            _action(room, GameOf(room));
        }

        private static void LiveMove(Session _session, CG_LiveBroadcastPlayMove _msg)
        {
            Live(_session, _msg.iRoomID, (room, game) =>
            {
                game.Colors.Add(_msg.cIsBlack ? Black : White);
                game.Positions.Add(MsgDefine.Pos(_msg.col, _msg.row));
                GC_LiveBroadcastPlayMove move = new GC_LiveBroadcastPlayMove();
                move.iRoomID = room.Id;
                move.iPlayerID = _session.Player.Id;
                move.cIsBlack = _msg.cIsBlack;
                move.col = _msg.col;
                move.row = _msg.row;
                _session.Server.Broadcast(room, move);
            });
        }

        private static void LiveUndo(Session _session, msg_LiveBroadcastUndoMove_CG _msg)
        {
            Live(_session, _msg.iRoomID, (room, game) =>
            {
                int steps = Math.Min(Math.Max((int)_msg.iStep, 0), game.Colors.Count);
                game.Colors.RemoveRange(game.Colors.Count - steps, steps);
                game.Positions.RemoveRange(game.Positions.Count - steps, steps);
                msg_LiveBroadcastUndoMove_GC undo = new msg_LiveBroadcastUndoMove_GC();
                undo.iRoomID = room.Id;
                undo.iStep = (short)steps;
                _session.Server.Broadcast(room, undo);
            });
        }

        private static void LiveUpdate(Session _session, msg_LiveBroadcastUpdateInfo_CG _msg)
        {
            Live(_session, _msg.iRoomID, (room, game) =>
            {
                if (_msg.liveInfo == null)
                    return;
                room.Info.WhitePlayer = _msg.liveInfo.szWhitePlayer ?? string.Empty;
                room.Info.BlackPlayer = _msg.liveInfo.szBlackPlayer ?? string.Empty;
                room.Info.WhiteLevel = _msg.liveInfo.cWhiteGoLevel;
                room.Info.BlackLevel = _msg.liveInfo.cBlackGoLevel;
                room.Info.Desc = _msg.liveInfo.szLBName ?? string.Empty;
                msg_LiveBroadcastUpdateInfo_GC update = new msg_LiveBroadcastUpdateInfo_GC();
                update.iRoomID = room.Id;
                update.liveInfo = _msg.liveInfo;
                _session.Server.Broadcast(update);
            });
        }

        private static void LiveOver(Session _session, CG_LiveBroadcastOver _msg)
        {
            Live(_session, _msg.iRoomID, (room, game) =>
            {
                game.State = EPlayGoState.PLAYGO_STATE_OVER;
                room.Info.State = (byte)EBattleState.PLAYGO_PROCESS_OVER;
                GC_LiveBroadcastOver over = new GC_LiveBroadcastOver();
                over.iRoomID = room.Id;
                over.result = _msg.result;
                _session.Server.Broadcast(over);
            });
        }

        /// <summary>
        /// The record as the client reads it: setup stones between AN and DT, then the moves.
        /// </summary>
        private static string Sgf(Room _room, Game _game)
        {
            StringBuilder sgf = new StringBuilder("(;GM[1]FF[4]SZ[19]");
            sgf.Append("KM[").Append(_game.Base.fKomi.ToString(System.Globalization.CultureInfo.InvariantCulture)).Append(']');
            sgf.Append("AN[").Append(_room.Info.Desc).Append(']');
            foreach (int pos in _game.Setup)
                sgf.Append("AB").Append(SgfPoint(pos));
            sgf.Append("DT[").Append(DateTime.Now.ToString("yyyy-MM-dd")).Append(']');
            for (int i = 0; i < _game.Colors.Count; i++)
                sgf.Append(';').Append(_game.Colors[i] == Black ? 'B' : 'W').Append(_game.Positions[i] == 0 ? "[]" : SgfPoint(_game.Positions[i]));
            return sgf.Append(')').ToString();
        }

        private static string SgfPoint(int _pos)
        {
            return "[" + (char)('a' + MsgDefine.Col(_pos)) + (char)('a' + MsgDefine.Row(_pos)) + "]";
        }

        #endregion

        #region bets

        private static void BetView(Session _session, msg_ImpawnView_CG _msg)
        {
            Room room = _session.Server.GetRoom(_msg.iRoomID);
            if (room == null)
                return;
            List<msg_Impawn_GC> bets = GameOf(room).Bets;
            var groups = bets.GroupBy(b => new { b.cSectionID, b.cIsBlack }).ToList();
            if (groups.Count == 0)
            {
                msg_ImpawnView_GC empty = new msg_ImpawnView_GC();
                empty.iRoomID = room.Id;
                empty.cSectionID = 1;
                empty.item = new List<SItem>();
                _session.Send(empty);
                return;
            }
            foreach (var group in groups)
            {
                msg_ImpawnView_GC view = new msg_ImpawnView_GC();
                view.iRoomID = room.Id;
                view.iPlayerNum = group.Select(b => b.iPlayerID).Distinct().Count();
                view.cSectionID = group.Key.cSectionID;
                view.cIsBlack = group.Key.cIsBlack;
                view.item = new List<SItem>();
                foreach (msg_Impawn_GC bet in group)
                {
                    SItem player = new SItem();
                    player.cImpawnNo = bet.cImpawnNo;
                    player.szPlayerName = bet.szPlayerName;
                    player.iItemID = 1;
                    player.iItemCount = bet.iMoney;
                    view.item.Add(player);
                    if (bet.ItemID > 1)
                    {
                        SItem item = new SItem();
                        item.iItemID = bet.ItemID;
                        item.iItemCount = 1;
                        view.item.Add(item);
                    }
                }
                view.iItemCount = (short)view.item.Count;
                view.iTotalCount = (uint)view.item.Count;
                _session.Send(view);
            }
        }

        private static void Bet(Session _session, msg_Impawn_CG _msg)
        {
            Player player = _session.Player;
            Room room = player == null ? null : _session.Server.GetRoom(_msg.iRoomID);
            if (room == null)
                return;
            if (_msg.Money == 0 || player.Info.Money < _msg.Money || GameOf(room).State == EPlayGoState.PLAYGO_STATE_OVER)
            {
                msg_ImpawnFail_GC fail = new msg_ImpawnFail_GC();
                fail.iRoomID = room.Id;
                fail.cSectionID = _msg.cSectionID;
                fail.cReason = (byte)(_msg.Money == 0 || player.Info.Money < _msg.Money ? 1 : 0);
                _session.Send(fail);
                return;
            }
            Game game = GameOf(room);
            player.Info.Money -= _msg.Money;
            GC_UpdatePlayerMoney money = new GC_UpdatePlayerMoney();
            money.iMoneyNow = (long)player.Info.Money;
            _session.Send(money);
            msg_Impawn_GC bet = new msg_Impawn_GC();
            bet.iRoomID = room.Id;
            bet.iPlayerID = player.Id;
            bet.szPlayerName = player.Info.PlayerName;
            bet.cImpawnNo = (byte)(game.Bets.Count(b => b.iPlayerID == player.Id) + 1);
            bet.cIsBlack = _msg.cIsBlack;
            bet.iMoney = _msg.Money;
            bet.cSectionID = _msg.cSectionID;
            bet.ItemID = _msg.ItemID;
            game.Bets.Add(bet);
            _session.Server.Broadcast(room, bet);
        }

        private static msg_ImpawnTotalInfo_GC BetTotal(Room _room, Player _player)
        {
            List<msg_Impawn_GC> bets = GameOf(_room).Bets;
            msg_ImpawnTotalInfo_GC total = new msg_ImpawnTotalInfo_GC();
            total.iRoomID = _room.Id;
            total.iBlackTotal = (ulong)bets.Where(b => b.cIsBlack != 0).Sum(b => (decimal)b.iMoney);
            total.iWhiteTotal = (ulong)bets.Where(b => b.cIsBlack == 0).Sum(b => (decimal)b.iMoney);
            msg_Impawn_GC mine = bets.LastOrDefault(b => _player != null && b.iPlayerID == _player.Id);
            total.cImpawnSide = (byte)(mine == null ? 0 : mine.cIsBlack != 0 ? 1 : 2);
            total.cImpawnTimes = (byte)(mine == null ? 0 : mine.cImpawnNo);
            return total;
        }

        #endregion

        /// <summary>
        /// The stones of a game's record (setup stones, moves, captures), for the move check and the count.
        /// </summary>
        private class Board
        {
            private readonly int[,] m_points = new int[19, 19];

            public static Board Of(Game _game)
            {
                Board board = new Board();
                foreach (int pos in _game.Setup)
                    board.m_points[MsgDefine.Col(pos), MsgDefine.Row(pos)] = Black;
                for (int i = 0; i < _game.Colors.Count; i++)
                {
                    if (_game.Positions[i] != 0)
                        board.Play(MsgDefine.Col(_game.Positions[i]), MsgDefine.Row(_game.Positions[i]), _game.Colors[i]);
                }
                return board;
            }

            public int At(int _col, int _row)
            {
                return m_points[_col, _row];
            }

            /// <summary>
            /// Places a stone and takes off the groups it leaves without liberty; false for a suicide.
            /// </summary>
            public bool Play(int _col, int _row, int _color)
            {
                m_points[_col, _row] = _color;
                bool captured = false;
                foreach (int[] n in Neighbours(_col, _row))
                {
                    if (m_points[n[0], n[1]] == 3 - _color && !HasLiberty(n[0], n[1]))
                    {
                        foreach (int[] p in Group(n[0], n[1]))
                            m_points[p[0], p[1]] = 0;
                        captured = true;
                    }
                }
                if (!captured && !HasLiberty(_col, _row))
                {
                    m_points[_col, _row] = 0;
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Black's area minus white's: stones, less the dead ones, plus empty regions only one colour borders.
            /// </summary>
            public float Score(HashSet<int> _dead)
            {
                foreach (int pos in _dead)
                    m_points[MsgDefine.Col(pos), MsgDefine.Row(pos)] = 0;
                int score = 0;
                bool[,] seen = new bool[19, 19];
                for (int c = 0; c < 19; c++)
                {
                    for (int r = 0; r < 19; r++)
                    {
                        if (m_points[c, r] != 0)
                        {
                            score += m_points[c, r] == Black ? 1 : -1;
                            continue;
                        }
                        if (seen[c, r])
                            continue;
                        List<int[]> region = Group(c, r);
                        HashSet<int> borders = new HashSet<int>();
                        foreach (int[] p in region)
                        {
                            seen[p[0], p[1]] = true;
                            foreach (int[] n in Neighbours(p[0], p[1]))
                                borders.Add(m_points[n[0], n[1]]);
                        }
                        borders.Remove(0);
                        if (borders.Count == 1)
                            score += borders.Contains(Black) ? region.Count : -region.Count;
                    }
                }
                return score;
            }

            private static IEnumerable<int[]> Neighbours(int _col, int _row)
            {
                if (_col > 0) yield return new[] { _col - 1, _row };
                if (_col < 18) yield return new[] { _col + 1, _row };
                if (_row > 0) yield return new[] { _col, _row - 1 };
                if (_row < 18) yield return new[] { _col, _row + 1 };
            }

            private List<int[]> Group(int _col, int _row)
            {
                int color = m_points[_col, _row];
                List<int[]> group = new List<int[]>();
                bool[,] seen = new bool[19, 19];
                Stack<int[]> open = new Stack<int[]>();
                open.Push(new[] { _col, _row });
                seen[_col, _row] = true;
                while (open.Count > 0)
                {
                    int[] p = open.Pop();
                    group.Add(p);
                    foreach (int[] n in Neighbours(p[0], p[1]))
                    {
                        if (!seen[n[0], n[1]] && m_points[n[0], n[1]] == color)
                        {
                            seen[n[0], n[1]] = true;
                            open.Push(n);
                        }
                    }
                }
                return group;
            }

            private bool HasLiberty(int _col, int _row)
            {
                return Group(_col, _row).Any(p => Neighbours(p[0], p[1]).Any(n => m_points[n[0], n[1]] == 0));
            }
        }
    }
}
