// Stand-in game server: login and lobby. A login (plain or forced) with a new account creates the
// player and keeps its password; a known account must give that password again. An accepted login
// gets GC_LoginOK with the player's full info, then the room list (GC_HallRoomInfoMsg, all rooms in
// one page) and the players online; a login from a second connection takes the account over.
// The server starts with one room of each kind the lobby lists: a two-seat game room, a live
// broadcast, a teaching room and a race (arena) room.
using System;
using System.Collections.Generic;
using System.Linq;
using Belralor.Network;

namespace GameServer
{
    public static class Lobby
    {
        public const ulong StartMoney = 10000;
        public const uint StartGold = 100;
        public const byte StartLevel = 10;

        public static void Register(Server _server)
        {
            _server.On<CG_LoginRequestMsg>((session, msg) => Login(session, msg.PlayerName, msg.PlayerPassword));

            lock (_server.Sync)
            {
                _server.AddRoom(NewRoom(0, GameMode.GAME_MODE_CAO_DAO, EBattleState.PLAYGO_PROCESS_READY, "对弈室", "", ""));
                _server.AddRoom(NewRoom(0, GameMode.GAME_MODE_NET, EBattleState.PLAYGO_PROCESS_PLAYING, "直播室", "张三", "李四"));
                _server.AddRoom(NewRoom(0, GameMode.GAME_MODE_TUTIO, EBattleState.PLAYGO_PROCESS_PLAYING, "教学室", "老师", "学生"));
                _server.AddRoom(NewRoom(0, GameMode.GAME_MODE_ARENA, EBattleState.PLAYGO_PROCESS_READY, "赛事室", "", ""));
            }
        }

        public static RoomInfoBase NewRoom(int _id, GameMode _mode, EBattleState _state, string _desc, string _white, string _black)
        {
            RoomInfoBase info = new RoomInfoBase();
            info.RoomID = _id;
            info.RoomType = (byte)_mode;
            info.State = (byte)_state;
            info.Desc = _desc;
            info.WhitePlayer = _white;
            info.BlackPlayer = _black;
            info.WhiteLevel = StartLevel;
            info.BlackLevel = StartLevel;
            info.WhiteComboHeadPic = new ComboHeadPic();
            info.BlackComboHeadPic = new ComboHeadPic();
            info.Audio = new AudioInfo();
            info.RoomGID = string.Empty;
            return info;
        }

        public static PlayerInfo NewPlayerInfo(ulong _id, string _account)
        {
            PlayerInfo info = new PlayerInfo();
            info.PlayerID = _id;
            info.PlayerName = _account;
            info.EnglishName = _account;
            info.Level = StartLevel;
            info.CanInvite = 1;
            info.Money = StartMoney;
            info.Gold = StartGold;
            info.RecentResult = new List<RecentResult>();
            info.NowLevelAchievement = new SWinResult();
            info.TotalAchievement = new SWinResult();
            info.UpgradeAchievement = new SWinResult();
            info.FriendshipAchievement = new SWinResult();
            info.RegisterTime = Now();
            info.LastLoginTime = Now();
            info.LastLogoutTime = Now();
            info.OnlineTimeInfo = new OnlineTimeInfo();
            info.ComboPic = new ComboHeadPic();
            info.IP = "127.0.0.1";
            info.ClubName = string.Empty;
            info.ClubPositionName = string.Empty;
            info.TotalImpawnInfo = new TotalImpawnInfo();
            return info;
        }

        public static SysTimeData Now()
        {
            DateTime now = DateTime.Now;
            SysTimeData time = new SysTimeData();
            time.Year = (ushort)now.Year;
            time.Month = (ushort)now.Month;
            time.DayOfWeek = (ushort)now.DayOfWeek;
            time.Day = (ushort)now.Day;
            time.Hour = (ushort)now.Hour;
            time.Minute = (ushort)now.Minute;
            time.Second = (ushort)now.Second;
            time.Milliseconds = (ushort)now.Millisecond;
            return time;
        }

        private static void Login(Session _session, string _account, string _password)
        {
            Server server = _session.Server;
            _account = (_account ?? string.Empty).Trim();
            _password = _password ?? string.Empty;
            if (_account.Length == 0)
            {
                Refuse(_session, GC_LoginFailedMsg.ReasonInfo.RET_INVALID_ACCOUNT);
                return;
            }
            Player player = server.GetOrCreatePlayer(_account, _password);
            if (player.Password != _password)
            {
                Refuse(_session, GC_LoginFailedMsg.ReasonInfo.RET_INVALID_PASSWORD);
                return;
            }

            Session old = player.Session;
            _session.Player = player;
            player.Session = _session;
            if (old != null && old != _session)
                old.Close();
            player.Info.LastLoginTime = Now();

            GC_LoginOK ok = new GC_LoginOK();
            ok.PlayerInfo = player.Info;
            _session.Send(ok);
            SendRooms(_session);
            SendPlayers(_session);

            GC_PlayerJoinGame join = new GC_PlayerJoinGame();
            join.Count = 1;
            join.PlayerInfo = new List<PlayerInfoBase> { player.Info };
            server.Broadcast(join, _session);

            server.RaiseLoggedIn(_session);
        }

        private static void Refuse(Session _session, GC_LoginFailedMsg.ReasonInfo _reason)
        {
            GC_LoginFailedMsg failed = new GC_LoginFailedMsg();
            failed.Reason = (int)_reason;
            _session.Send(failed);
        }

        /// <summary>
        /// The whole room list in one page, so TotalCount equals Count.
        /// </summary>
        public static void SendRooms(Session _session)
        {
            GC_HallRoomInfoMsg list = new GC_HallRoomInfoMsg();
            list.Rooms = _session.Server.Rooms.Values.Select(r => r.Info).ToList();
            list.Count = (short)list.Rooms.Count;
            list.TotalCount = list.Count;
            list.Size = list.Count;
            _session.Send(list);
        }

        private static void SendPlayers(Session _session)
        {
            GC_HallPlayerInfo players = new GC_HallPlayerInfo();
            players.PlayerInfo = _session.Server.Players.Values.Where(p => p.Online).Select(p => (PlayerInfoBase)p.Info).ToList();
            players.PlayerCount = (ushort)players.PlayerInfo.Count;
            players.TotalPlayerCount = players.PlayerCount;
            players.Size = players.PlayerCount;
            _session.Send(players);
        }
    }
}
