/*
 * Keeps the client-side state of the single Go room the local player has open and routes every
 * room-related server message into it. Initialize registers one handler per server message type
 * and hooks the per-frame update, and Uninitialize undoes both. Entering a room is a two-step
 * handshake: SendEnterRoom waits for GC_EnterRoom to record the room id, and a later room-info
 * message calls TryInRoom, which opens the board UI only for that id. The handlers, the Send
 * methods and update all share CurRoomData, the chessRoom UI reference, the pauseUpdate flag and
 * the two disconnect flags, and update decides from these whether the game clocks run. Most Send
 * methods Retain the WaitForResponse lock, and the matching reply handler Releases it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Belralor;
using Belralor.Network;
using UnityEngine;
using UnityEngine.Events;

    /// <summary>
    /// Exposed as one shared instance; the handlers registered in Initialize change its fields, and
    /// UI code reads them through the public members and getters.
    /// </summary>
    [CustomLuaClass]
    public class RoomSystem
    {
        /// <summary>
        /// Created eagerly when the class is first used, so Initialize can be called on it at any
        /// time afterwards.
        /// </summary>
        public static readonly RoomSystem Instance = new RoomSystem();

        /// <summary>
        /// Live-broadcast moves are buffered here by _onLiveBroadcastPlayMove until LiveLazi places
        /// them on the board; a restart and ClearData both empty it.
        /// </summary>
        public List<LiveLaziInfo> LiveLaziList = new List<LiveLaziInfo>();
        public Stack<ChessOneMove> ChessGo;

        /// <summary>
        /// Created once and reused: ClearData calls Clear on it rather than replacing it, so any
        /// other holder of this object still sees the current room.
        /// </summary>
        public ChessRoomData CurRoomData = new ChessRoomData();
        /// <summary>
        /// Replaced by every GC_LiveBroadcastRoomInfo message, whichever room it is for.
        /// </summary>
        public GC_LiveBroadcastRoomInfo CurLivingRoom = new GC_LiveBroadcastRoomInfo();

        /// <summary>
        /// Null whenever no room UI is open; many handlers test it first, and ClearData sets it
        /// back to null after leaving.
        /// </summary>
        public UI_ChessRoom chessRoom = null;

        /// <summary>
        /// While true, update stops charging time to either clock; move, undo, draw and count
        /// handlers raise and lower it around their exchanges.
        /// </summary>
        private bool pauseUpdate = false;
        /// <summary>
        /// Handlers compare each message's room id with this value, so -1 (no room info yet) makes
        /// them ignore messages for any real room.
        /// </summary>
        public int CurRoomID { get { return (CurRoomData.RoomInfoBase != null) ? CurRoomData.RoomInfoBase.RoomID : -1; } }

        /// <summary>
        /// The larger of the two players' money figures from the request-accepted and treat
        /// messages; with acceptor 500 and requestor 800 it becomes 800.
        /// </summary>
        public ulong CurRoomCanBetMoney { get; private set; }
        /// <summary>
        /// Stored by _onPlayGoRequestOK and later copied into the treat message by SendPlayGoTreat.
        /// </summary>
        public ulong iAcceptorID { get; private set; }
        /// <summary>
        /// Set when a side disconnects; while either flag is true, update leaves both clocks
        /// frozen.
        /// </summary>
        private bool blackLogOut;
        private bool whiteLogOut;

        /// <summary>
        /// The room id confirmed by GC_EnterRoom; TryInRoom opens the room only when a room-info
        /// message carries this same id, and -1 means no entry is pending.
        /// </summary>
        private int wantInRoom = -1;

        /// <summary>
        /// 当前摆子虚手数
        /// </summary>
        public int CurStep{
            // Comes from the board UI and is 0 when no room is open; GetNowStep reads
            // CurRoomData.CurStep, a separate source.
            get
            {
                if (chessRoom != null)
                    return chessRoom.CurStep;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Counts draw requests made through SendPlayGoJigoRequest, blocked attempts included;
        /// ClearData resets it to 0.
        /// </summary>
        public int CurPeaceCount { get; private set; }

        /// <summary>
        /// Resets all per-room state for the next room; Initialize calls it first, and
        /// _leaveRoomRes calls it after the UI has navigated back. WinCount returns to its starting
        /// cap of 100.
        /// </summary>
        public void ClearData()
        {
            isCountMoku = false;
            pauseUpdate = false;
            blackLogOut = false;
            whiteLogOut = false;
            CurPeaceCount = 0;

            CurRoomData.CurRoomState = EPlayGoState.PLAYGO_STATE_UNKOWN;

            CurRoomCanBetMoney = 0;
            iAcceptorID = 0;
            wantInRoom = -1;

            // Only the reference is dropped here; the UI itself is closed by NavigatorBack in the
            // leave handler before this runs.
            chessRoom = null;
            WinCount = 100;
            CurRoomData.Clear();
            LiveLaziList.Clear();
        }

        /// <summary>
        /// Per-frame clock driver hooked to GameApp.eventUpdate. It runs the side-to-move's clock
        /// only when a room is shown, nobody is paused or disconnected, the game is in the playing
        /// state and the room is neither an AI nor a live-broadcast room.
        /// </summary>
        private void update(float deltaTime)
        {
            if (chessRoom == null)
            {
                return;
            }

            // The accumulator is zeroed here so time that passes while paused or hidden is never
            // charged once the clock resumes.
            if (pauseUpdate || !chessRoom.IsShow)
            {
                CountDownTime = 0;
                return;
            }

            if (whiteLogOut || blackLogOut)
            {
                return;
            }

            if (CurRoomData == null || CurRoomData.RoomInfoBase == null)
            {
                return;
            }

            if (CurRoomID == -1 || CurRoomData.CurRoomState != EPlayGoState.PLAYGO_STATE_PLAYING)
            {
                return;
            }

            // AI and live-broadcast rooms are never timed on the client.
            if(CurRoomData.RoomInfoBase.RoomType == (int)ErENT_ROOM_TYPE.ROOM_TYPE_AI
                || CurRoomData.RoomInfoBase.RoomType == (int)ErENT_ROOM_TYPE.ROOM_TYPE_LIVE_ROOM)
            {
                return;
            }

            // Frame time is collected and charged only in chunks of at least 0.1 s; with 0.03 s
            // frames, 0.12 s is subtracted in one go on the fourth frame.
            CountDownTime += deltaTime;
            if (CountDownTime >= 0.1f)
            {
                // When White is to move, Black's byo-yomi period is topped back up to the full
                // setting. With a 30 s setting and 12.4 s left, Black's period becomes 30 again.
                if (CurRoomData.CurPlayerType == PieceType.White)
                {
                    if (CurRoomData.BlackByoYomiTime < CurRoomData.TimeSetting.iByoYomiSecond)
                        CurRoomData.BlackByoYomiTime = CurRoomData.TimeSetting.iByoYomiSecond;

                    // Base time runs first, and byo-yomi only once base time is at or below zero.
                    // Only the client whose MyColor matches reports the time-over, so each side's
                    // own client sends its time-over message.
                    if (CurRoomData.WhiteRemainTime > 0)
                    {
                        CurRoomData.WhiteRemainTime -= CountDownTime;

                        if (CurRoomData.WhiteRemainTime <= 0 && CurRoomData.MyColor == PieceType.White)
                        {
                            // After this subtraction WhiteRemainTime is no longer positive, so
                            // later ticks take the byo-yomi branch and this message goes out once
                            // per crossing; _onPlayGoByoYomiBaseTimeOver then sets the value to
                            // exactly 0.
                            SendPlayGoByoYomiBaseTimeOver();
                        }
                    }
                    else if (CurRoomData.WhiteByoYomiTime > 0)
                    {
                        CurRoomData.WhiteByoYomiTime -= CountDownTime;
                        if (CurRoomData.WhiteByoYomiTime <= 0 && CurRoomData.MyColor == PieceType.White)
                        {
                            // Once the period reaches zero neither branch runs again until
                            // _onPlayGoByoYomiOnceOver refills the period from the server's reply.
                            SendPlayGoByoYomiOnceOver();
                        }
                    }
                }
                else if (CurRoomData.CurPlayerType == PieceType.Black)
                {
                    // Mirror of the white branch: while Black is to move, White's period is
                    // restored to the full setting.
                    if (CurRoomData.WhiteByoYomiTime < CurRoomData.TimeSetting.iByoYomiSecond)
                        CurRoomData.WhiteByoYomiTime = CurRoomData.TimeSetting.iByoYomiSecond;

                    if (CurRoomData.BlackRemainTime > 0)
                    {
                        CurRoomData.BlackRemainTime -= CountDownTime;

                        if (CurRoomData.BlackRemainTime <= 0 && CurRoomData.MyColor == PieceType.Black)
                        {
                            SendPlayGoByoYomiBaseTimeOver();
                        }
                    }
                    else if (CurRoomData.BlackByoYomiTime > 0)
                    {
                        CurRoomData.BlackByoYomiTime -= CountDownTime;
                        if (CurRoomData.BlackByoYomiTime <= 0 && CurRoomData.MyColor == PieceType.Black)
                        {
                            SendPlayGoByoYomiOnceOver();
                        }
                    }
                }

                // Starts the next 0.1 s accumulation from zero.
                CountDownTime = 0;
            }
        }

        #region 外部接口
        /// <summary>
        /// Must be paired with Uninitialize: each message type gets exactly one handler here, and
        /// the update hook is added last, after the state has been cleared.
        /// </summary>
        public void Initialize()
        {
            ClearData();

            NetManager.Instance.Register<GC_PlayGoOfflineInfo>(_onPlayGoOfflineInfo);
            NetManager.Instance.Register<GC_PlayerDisconnect>(_onPlayerDisconnect);
            NetManager.Instance.Register<GC_ResumePlayGo>(_onResumePlayGo);
            
            NetManager.Instance.Register<GC_EnterRoom>(_enterRoomRes);
            NetManager.Instance.Register<GC_LeaveRoom>(_leaveRoomRes);
            NetManager.Instance.Register<GC_PlayGoResultStatus>(_onPlayGoResultStatus);
            NetManager.Instance.Register<GC_PlayGoRequest>(_onPlayGoRequest);
            NetManager.Instance.Register<GC_PlayGoRequestFailed>(_onPlayGoRequestFailed);
            NetManager.Instance.Register<GC_PlayGoRequestOK>(_onPlayGoRequestOK);
            NetManager.Instance.Register<GC_LiveBroadcastRoomInfo>(_onLiveBroadcastRoomInfoRes);
            NetManager.Instance.Register<GC_LiveBroadcastPlayMove>(_onLiveBroadcastPlayMove);
            NetManager.Instance.Register<msg_LiveBroadcastUndoMove_GC>(_onLiveBroadcastUndoMove);
            NetManager.Instance.Register<msg_LiveBroadcastRestart_GC>(_onLiveBroadcastRestart);
            NetManager.Instance.Register<msg_LiveBroadcastExplain_GC>(_onLiveBroadcastExplain);

            NetManager.Instance.Register<GC_PlayGoRoomInfo>(_onPlayGoRoomInfo);
            NetManager.Instance.Register<msg_PlayGoStateUpdate_GC>(_onPlayGoStateUpdate);
            NetManager.Instance.Register<GC_PlayGoTreat>(_onPlayGoTreat);
            NetManager.Instance.Register<GC_PlayGoTreatUpdate>(_onPlayGoTreatUpdate);
            NetManager.Instance.Register<GC_PlayGoTreatResponse>(_onPlayGoTreatResponse);
            NetManager.Instance.Register<GC_PlayGoAllianceSetCurrentPlayer>(_onPlayGoAllianceSetCurrentPlayer);

            NetManager.Instance.Register<GC_PlayGoBegin>(_onPlayGoBegin);
            NetManager.Instance.Register<GC_PlayGoPlayMove>(_onPlayGoPlayMove);
            NetManager.Instance.Register<GC_PlayGoUndoMoveRequest>(_onPlayGoUndoMoveRequest);
            NetManager.Instance.Register<GC_PlayGoUndoMoveResponse>(_onPlayGoUndoMoveResponse);
            NetManager.Instance.Register<GC_PlayGoJigoRequest>(_onPlayGoJigoRequest);
            NetManager.Instance.Register<GC_PlayGoJigoResponse>(_onPlayGoJigoResponse);
            NetManager.Instance.Register<GC_PlayGoPass>(_onPlayGoPass);
            NetManager.Instance.Register<GC_PlayGoAdjournmentResponse>(_onPlayGoAdjournmentResponse);
            NetManager.Instance.Register<GC_PlayGoOver>(_onPlayGoOver);

            NetManager.Instance.Register<GC_PlayGoCountMoku>(_onPlayGoCountMoku);
            NetManager.Instance.Register<GC_PlayGoCountMokuResponse>(_onPlayGoCountMokuResponse);
            NetManager.Instance.Register<GC_PlayGoMarkDeadStone>(_onPlayGoMarkDeadStone);
            NetManager.Instance.Register<GC_PlayGoUndoMarkedDeadStone>(_onPlayGoUndoMarkedDeadStone);
            NetManager.Instance.Register<GC_PlayGoCancelMarkDeadStone>(_onPlayGoCancelMarkDeadStone);
            NetManager.Instance.Register<GC_PlayGoMarkDeadStoneEnd>(_onPlayGoMarkDeadStoneEnd);

            NetManager.Instance.Register<GC_PlayGoResultTreat>(_onPlayGoResultTreat);
            NetManager.Instance.Register<GC_PlayGoResultTreatResult>(_onPlayGoResultTreatResult);
            NetManager.Instance.Register<GC_GMForceResumePlayGo>(_onGMForceResumePlayGo);

            NetManager.Instance.Register<GC_PlayGoByoYomiBaseTimeOver>(_onPlayGoByoYomiBaseTimeOver);
            NetManager.Instance.Register<GC_PlayGoByoYomiOnceOver>(_onPlayGoByoYomiOnceOver);
            // From here on update runs every frame until Uninitialize removes it.
            GameApp.eventUpdate += update;
        }

        /// <summary>
        /// The update hook is removed first so no clock tick runs once the handlers are gone.
        /// Handlers are unregistered by message type, and any pending wait lock is released at the
        /// end.
        /// </summary>
        public void Uninitialize()
        {
            GameApp.eventUpdate -= update;

            NetManager.Instance.Unregister<GC_PlayGoOfflineInfo>();
            NetManager.Instance.Unregister<GC_PlayerDisconnect>();
            NetManager.Instance.Unregister<GC_ResumePlayGo>();

            NetManager.Instance.Unregister<GC_EnterRoom>();
            NetManager.Instance.Unregister<GC_LeaveRoom>();
            NetManager.Instance.Unregister<GC_PlayGoResultStatus>();
            NetManager.Instance.Unregister<GC_PlayGoRequest>();
            NetManager.Instance.Unregister<GC_PlayGoRequestFailed>();
            NetManager.Instance.Unregister<GC_PlayGoRequestOK>();
            NetManager.Instance.Unregister<GC_LiveBroadcastRoomInfo>();
            NetManager.Instance.Unregister<GC_LiveBroadcastPlayMove>();
            NetManager.Instance.Unregister<msg_LiveBroadcastUndoMove_GC>();
            NetManager.Instance.Unregister<msg_LiveBroadcastRestart_GC>();
            NetManager.Instance.Unregister<msg_LiveBroadcastExplain_GC>();

            NetManager.Instance.Unregister<GC_PlayGoRoomInfo>();
            NetManager.Instance.Unregister<msg_PlayGoStateUpdate_GC>();
            NetManager.Instance.Unregister<GC_PlayGoTreat>();
            NetManager.Instance.Unregister<GC_PlayGoTreatUpdate>();
            NetManager.Instance.Unregister<GC_PlayGoTreatResponse>();
            NetManager.Instance.Unregister<GC_PlayGoAllianceSetCurrentPlayer>();

            NetManager.Instance.Unregister<GC_PlayGoBegin>();
            NetManager.Instance.Unregister<GC_PlayGoPlayMove>();
            NetManager.Instance.Unregister<GC_PlayGoUndoMoveRequest>();
            NetManager.Instance.Unregister<GC_PlayGoUndoMoveResponse>();
            NetManager.Instance.Unregister<GC_PlayGoJigoRequest>();
            NetManager.Instance.Unregister<GC_PlayGoJigoResponse>();
            NetManager.Instance.Unregister<GC_PlayGoPass>();
            NetManager.Instance.Unregister<GC_PlayGoAdjournmentResponse>();
            NetManager.Instance.Unregister<GC_PlayGoOver>();

            NetManager.Instance.Unregister<GC_PlayGoCountMoku>();
            NetManager.Instance.Unregister<GC_PlayGoCountMokuResponse>();
            NetManager.Instance.Unregister<GC_PlayGoMarkDeadStone>();
            NetManager.Instance.Unregister<GC_PlayGoUndoMarkedDeadStone>();
            NetManager.Instance.Unregister<GC_PlayGoCancelMarkDeadStone>();
            NetManager.Instance.Unregister<GC_PlayGoMarkDeadStoneEnd>();

            NetManager.Instance.Unregister<GC_PlayGoResultTreat>();
            NetManager.Instance.Unregister<GC_PlayGoResultTreatResult>();
            NetManager.Instance.Unregister<GC_GMForceResumePlayGo>();

            NetManager.Instance.Unregister<GC_PlayGoByoYomiBaseTimeOver>();
            NetManager.Instance.Unregister<GC_PlayGoByoYomiOnceOver>();
            WaitForResponse.Release();
        }

        /// <summary>
        /// Second half of entering a room, called by both room-info handlers. It does nothing
        /// unless roomID equals the id confirmed by GC_EnterRoom. On a match it releases the wait
        /// taken in SendEnterRoom, takes the room info from the lobby cache, opens the board UI,
        /// closes any message box and zeroes the clock accumulator.
        /// </summary>
        public void TryInRoom(int roomID)
        {
            if (roomID == wantInRoom)
            {
                WaitForResponse.Release();
                var roomInfo = LobbySystem.Instance.GetRoomInfo(wantInRoom);
                CurRoomData.RoomInfoBase = roomInfo;
                // The "as" cast leaves chessRoom null if ShowUI returns something other than a
                // UI_ChessRoom.
                chessRoom = Weiqi.UnitySingleton<Weiqi.UI.UIManager>.Instance.ShowUI("ui_chessroom") as UI_ChessRoom;
                Weiqi.UI.UI_MessageBox.CloseMsgBox();
                CountDownTime = 0.0f;
            }
        }

        /// <summary>
        /// Returns the current room's lobby info, or null before any room info has been set.
        /// </summary>
        public RoomInfoBase GetNowRoomInfo(){
            if(CurRoomData.RoomInfoBase == null)
                return null;
            return CurRoomData.RoomInfoBase;
        }

        public GC_LiveBroadcastRoomInfo GetLiveRoomInfo()
        {
            if (CurLivingRoom == null)
                return null;
            return CurLivingRoom;
        }

        public int GetNowStep(){
            return CurRoomData.CurStep;
        }

        /// <summary>
        /// Signal handler registered in _enterRoomRes. It drains the buffered live moves in arrival
        /// order, places each on the board as Black or White from its cIsBlack flag, fires
        /// LivingRoomUpdate once per move and then empties the buffer; the signal arguments are not
        /// read.
        /// </summary>
        public void LiveLazi(SignalId _signal_id, SignalParameters _parameters)
        {
            for (int i = 0; i < LiveLaziList.Count; i++)
            {
                // Release is called once for every buffered move, not once per drain.
                WaitForResponse.Release();
                chessRoom.AddPiece(LiveLaziList[i].col, LiveLaziList[i].row, LiveLaziList[i].cIsBlack == true ? PieceType.Black : PieceType.White);
                SignalSystem.FireSignal(SignalId.LivingRoomUpdate);
            }
            LiveLaziList.Clear();
        }

        /// <summary>
        /// Switches the board UI into viewing mode, and does nothing if it is already in that mode.
        /// </summary>
        public void LiveOverUpdateRoom()
        {
            if (chessRoom.curType != ChessType.Look)
                chessRoom.setRoomState(ChessType.Look);
        }

        public bool NowRoomIsplayer()
        {
            return CurRoomData.IsPlayer;
        }

        /// <summary>
        /// Buckets CurRoomData.CurStep into a section number: up to 54 is 1, 55 to 80 is 2, 81 to
        /// 110 is 3, and everything from 111 on is 4, including steps above 140 through the final
        /// return. Step 95, for example, gives 3.
        /// </summary>
        public byte GetNowSection()
        {
            if(CurRoomData.CurStep <= 54)
            {
                return 1;
            }
            else if(CurRoomData.CurStep >=55 && CurRoomData.CurStep <= 80)
            {
                return 2;
            }
            else if(CurRoomData.CurStep >=81 && CurRoomData.CurStep <=110)
            {
                return 3;
            }
            else if(CurRoomData.CurStep >=111 && CurRoomData.CurStep <=140)
            {
                return 4;
            }

            return 4;
        }

        /// <summary>
        /// Builds the result text from locale strings. Resignation and forfeit use fixed strings. A
        /// win on points joins a winner-specific string (id 3211 + cWinner) with the margin
        /// fWinMoku / _divisor formatted by FloatConvertFraction. Any other win type joins the
        /// winner string with id 3201 + cWinType. A draw yields an empty string.
        /// </summary>
        public string GetResult(PlayGoResult _result, int _divisor, int _sel)
        {
            string result = string.Empty;

            switch (_result.cWinType)
            {
                case (int)EWinType.WIN_RESIGN:
                    result = Utility.UnityLuaUtils.GetLocaleString("3201");
                    break;
                case (int)EWinType.WIN_FORFEIT:
                    result = Utility.UnityLuaUtils.GetLocaleString("3211");
                    break;
                case (int)EWinType.WIN_MOKU:
                    // A drawn points result leaves the text empty.
                    if (_result.cWinner == (int)EWinner.WINNER_DRAW)
                        break;
                    // For example, fWinMoku 7 with _divisor 2 passes 3.5 to FloatConvertFraction.
                    result = Utility.UnityLuaUtils.GetLocaleString((int)_result.cWinner + 3211) + FloatConvertFraction(_result.fWinMoku / _divisor, _sel);
                    break;
                default:
                    if (_result.cWinner != (int)EWinner.WINNER_DRAW)
                        result = Utility.UnityLuaUtils.GetLocaleString((int)_result.cWinner + 3211) + Utility.UnityLuaUtils.GetLocaleString(3201 + _result.cWinType);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Caps how many trailing characters GetHistoryData keeps. It grows by one each time the
        /// cap is hit, falls back to 76 once it passes 100, and ClearData resets it to 100.
        /// </summary>
        private int WinCount = 100;
        /// <summary>
        /// Read by SendPlayGoCountMoku to decide whether a count request is blocked; ClearData
        /// resets it to false.
        /// </summary>
        private bool isCountMoku;
        /// <summary>
        /// Frame time collected by update since the last clock charge; handlers zero it after moves
        /// and at game start so the next charge starts fresh.
        /// </summary>
        private float CountDownTime;

        /// <summary>
        /// Turns a non-negative float into localized text with a fraction. It splits the
        /// invariant-culture text at the dot, sets the denominator to 10 raised to the number of
        /// decimal digits, scales the fractional part into the numerator and reduces both by their
        /// greatest common divisor. For 3.5 this gives "3" and "5", a denominator of 10 and a
        /// numerator of 5, reduced to 1/2.
        /// </summary>
        public string FloatConvertFraction(float _value, int _sel)
        {
            string Fraction = string.Empty;

            // Invariant culture makes the decimal separator always a dot, whatever the device
            // locale.
            string[] result = _value.ToString(System.Globalization.CultureInfo.InvariantCulture).Split(new char[] { '.' });
            int integerResult = Convert.ToInt32(result[0]);
            // A whole number has no dot, so it is formatted with the integer alone and no
            // fraction.
            if (result.Length == 1)
                return Utility.UnityLuaUtils.GetLocaleString(_sel == 0 ? "3215" : "3214", integerResult, string.Empty);

            float decimalResult = _value - integerResult;

            int decimalDigits = result[1].Length;
            int denominator = Convert.ToInt32(Math.Pow(10, decimalDigits));
            // Convert.ToInt32 rounds to the nearest integer rather than truncating, which absorbs
            // float error in the product; 0.5 × 10 gives 5.
            int numerator = Convert.ToInt32(decimalResult * denominator);

            int gcdA = numerator;
            int gcdB = denominator;
            // Subtractive Euclid: for 75 and 100 the pairs go (75,25), (50,25), (25,25), so the
            // gcd is 25 and the result is 3/4.
            while (gcdA != gcdB)
            {
                if (gcdA > gcdB)
                    gcdA -= gcdB;
                else
                    gcdB -= gcdA;
            }
            numerator = numerator / gcdA;
            denominator = denominator / gcdA;

            string str1 = string.Empty;
            string str2 = string.Empty;
            // With _sel 0 a fraction is shown only when it is exactly 1/2, as string 3217, added
            // after the integer part. When the integer part is 0, string 3217 is used no matter
            // what the reduced fraction is.
            if (_sel == 0)
            {
                if (integerResult > 0)
                {
                    if (numerator == 1 && denominator == 2)
                    {
                        str2 = Utility.UnityLuaUtils.GetLocaleString("3217");
                    }
                    Fraction = Utility.UnityLuaUtils.GetLocaleString("3215", integerResult, str2);
                }
                else
                {
                    str1 = Utility.UnityLuaUtils.GetLocaleString("3217");
                    Fraction = Utility.UnityLuaUtils.GetLocaleString("3215", str1, string.Empty);
                }
            }
            else
            {
                // With any other _sel the reduced fraction is written as "n/d"; when there is a
                // positive integer part it is first combined with the fraction through string
                // 3216.
                if (integerResult > 0)
                {
                    str2 = string.Format("{0}/{1}", numerator, denominator);
                    str1 = Utility.UnityLuaUtils.GetLocaleString("3216", integerResult , str2);
                    Fraction = Utility.UnityLuaUtils.GetLocaleString("3214", str1);
                }
                else
                {
                    str2 = string.Format("{0}/{1}", numerator, denominator);
                    Fraction = Utility.UnityLuaUtils.GetLocaleString("3214", str2);
                }
            }

            return Fraction;
        }
        #endregion


        /// <summary>
        /// Marks the named side as disconnected, which freezes update's clocks, and passes the
        /// remaining reconnect time and count to the board UI.
        /// </summary>
        private void _onPlayerDisconnect(int _stream_id, PacketType _packet_type, GC_PlayerDisconnect _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;

            if (_msg.cIsBlack)
            {
                blackLogOut = true;
                chessRoom.PlayerLogOut(PieceType.Black, _msg.iRemainTime, _msg.cRemainTimes);
            }
            else
            {
                whiteLogOut = true;
                chessRoom.PlayerLogOut(PieceType.White, _msg.iRemainTime, _msg.cRemainTimes);
            }
        }

        /// <summary>
        /// Applies a full offline snapshot, setting or clearing each side's flag and UI state.
        /// </summary>
        private void _onPlayGoOfflineInfo(int _stream_id, PacketType _packet_type, GC_PlayGoOfflineInfo _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;

            if (_msg.offlineInfo.cBlackIsOffline == 1)
            {
                // If the local player's own side is reported offline, the handler returns here;
                // for Black this also skips all of White's processing below.
                if (CurRoomData.MyColor == PieceType.Black)
                {
                    return;
                }
                blackLogOut = true;
                chessRoom.PlayerLogOut(PieceType.Black, _msg.offlineInfo.iBlackOfflineRemainTime, _msg.offlineInfo.cBlackOfflineRemainTimes);
            }
            else
            {
                blackLogOut = false;
                chessRoom.PlayerLogin(PieceType.Black);
            }

            if (_msg.offlineInfo.cWhiteIsOffline == 1)
            {
                if (CurRoomData.MyColor == PieceType.White)
                {
                    return;
                }
                whiteLogOut = true;
                chessRoom.PlayerLogOut(PieceType.White, _msg.offlineInfo.iWhiteOfflineRemainTime, _msg.offlineInfo.cWhiteOfflineRemainTimes);
            }
            else
            {
                whiteLogOut = false;
                chessRoom.PlayerLogin(PieceType.White);
            }
        }
        /// <summary>
        /// Clears the returning side's flag, and restarts play in the UI only once both sides are
        /// back online.
        /// </summary>
        private void _onResumePlayGo(int _stream_id, PacketType _packet_type, GC_ResumePlayGo _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;

            if (_msg.cIsBlack)
            {
                blackLogOut = false;
                chessRoom.PlayerLogin(PieceType.Black);
            }
            else
            {
                whiteLogOut = false;
                chessRoom.PlayerLogin(PieceType.White);
            }

            if (!whiteLogOut && !blackLogOut)
            {
                chessRoom.ReGame();
            }
        }

        /// <summary>
        /// First half of entering a room: it only records the confirmed id, and the board opens
        /// later when a room-info message reaches TryInRoom. The LiveLazi signal is registered on
        /// each entry and unregistered in _leaveRoomRes.
        /// </summary>
        void _enterRoomRes(int _stream_id, PacketType _packet_type, GC_EnterRoom _msg)
        {
            wantInRoom = _msg.iRoomID;
            SignalSystem.RegisterSignal(SignalId.LiveLazi, LiveLazi);
        }

        /// <summary>
        /// Acts only when the local player left the current room while its UI is open. It clears
        /// chat, bets and the board, releases any wait, navigates back, and only then resets state,
        /// so ClearData runs after the UI has closed.
        /// </summary>
        private void _leaveRoomRes(int _stream_id, PacketType _packet_type, GC_LeaveRoom _msg)
        {
            if (chessRoom == null)
                return;

            if (_msg.iPlayerID == MainPlayer.Instance.PlayerInfo.PlayerID && _msg.iRoomID == CurRoomID)
            {
                ChatSystem.Instance.ClearChat(EChatType.CHAT_ROOM);
                UI_BetSystem.Instance.Clear();
                chessRoom.leaveRoomResClear();
                WaitForResponse.Release();
                Weiqi.UnitySingleton<Weiqi.UI.UIManager>.Instance.NavigatorBack();
                ClearData();
                // The signal is unregistered before LeaveRoom is fired, so buffered live moves
                // cannot be replayed into a room that is gone.
                SignalSystem.UnregisterSignal(SignalId.LiveLazi, LiveLazi);
                SignalSystem.FireSignal(SignalId.LeaveRoom);
            }
        }
        /// <summary>
        /// An incoming challenge is refused automatically while a room is open. Otherwise a dialog
        /// shows the requestor's name, level and win/loss record.
        /// </summary>
        private void _onPlayGoRequest(int _stream_id, PacketType _packet_type, GC_PlayGoRequest _msg)
        {
            if(chessRoom != null)
            {
                SendPlayGoResponse(_msg.iRequestorID,EPlayGoRespone.PLAYGO_RESPONE_REFUSE);
            }
            else
            {
                Weiqi.UnitySingleton<Weiqi.SoundManager>.Instance.Play("treat.wav");

                string title = Utility.UnityLuaUtils.GetLocaleString(523);
                PlayerInfoBase playerInfo = PlayerOnlineSystem.Instance.GetPlayerInfo(_msg.iRequestorID);
                ChessLevel level = ChessAnalysis.AnalysisLevel(playerInfo.Level);
                string content = Utility.UnityLuaUtils.GetLocaleString(649, playerInfo.PlayerName, Utility.UnityLuaUtils.GetLocaleString(level.LevelStrID, level.Level), playerInfo.WinCount, playerInfo.LossCount);
                // The dialog timeout is parsed as a float from locale string 652; each button's
                // callback sends the matching agree or refuse response.
                UI_MsgBoxEx.OpenMsgBox(title, content, float.Parse(Utility.UnityLuaUtils.GetLocaleString(652)), 1, Utility.UnityLuaUtils.GetLocaleString(623), Utility.UnityLuaUtils.GetLocaleString(650), new UnityAction(() =>
                {
                    SendPlayGoResponse(_msg.iRequestorID,EPlayGoRespone.PLAYGO_RESPONE_AGREE);
                }), new UnityAction(() =>
                {
                    SendPlayGoResponse(_msg.iRequestorID,EPlayGoRespone.PLAYGO_RESPONE_REFUSE);
                }));
            }
        }

        /// <summary>
        /// Closes the pending request dialog and shows the reason text at locale id 1988 + cReason;
        /// a cReason of 3 selects id 1991.
        /// </summary>
        private void _onPlayGoRequestFailed(int _stream_id, PacketType _packet_type, GC_PlayGoRequestFailed _msg)
        {
            UI_MsgBoxEx.CloseMsgBox();
            int nReason = 1988 + Convert.ToInt32(_msg.cReason);
            string content = Utility.UnityLuaUtils.GetLocaleString(nReason);
            UI_MsgBoxEx.OpenMsgBox(Utility.UnityLuaUtils.GetLocaleString("209"), content, Utility.UnityLuaUtils.GetLocaleString(203), new UnityAction(() =>
            {
            }));
        }

        /// <summary>
        /// Only the requestor in the current room reacts. It stores the larger money figure and the
        /// acceptor id that SendPlayGoTreat needs later, then opens the negotiation UI.
        /// </summary>
        private void _onPlayGoRequestOK(int _stream_id, PacketType _packet_type, GC_PlayGoRequestOK _msg)
        {
            if (_msg.iRoomID == CurRoomID && _msg.iRequestorID == MainPlayer.Instance.PlayerInfo.PlayerID)
            {
                CurRoomCanBetMoney = _msg.u64AcceptorMoney > _msg.u64RequestorMoney ? _msg.u64AcceptorMoney : _msg.u64RequestorMoney;
                UI_MsgBoxEx.CloseMsgBox();
                iAcceptorID = _msg.iAcceptorID;
                Utility.UnityLuaUtils.ShowUI("ui_discuss");
            }
        }


        /// <summary>
        /// Stores the proposed bet and the larger of the two money figures, then shows the
        /// negotiation UI with the received terms.
        /// </summary>
        private void _onPlayGoTreat(int _stream_id, PacketType _packet_type, GC_PlayGoTreat _msg)
        {
            CurRoomCanBetMoney = _msg.u64AcceptorMoney > _msg.u64RequestorMoney ? _msg.u64AcceptorMoney : _msg.u64RequestorMoney;
            CurRoomData.CurBetMoney = _msg.treat.u64Money;
            Utility.UnityLuaUtils.ShowUI("ui_discuss", _msg.treat);
        }

        /// <summary>
        /// Same handling as a new proposal: the stored amounts are overwritten and the UI is shown
        /// again with the updated terms.
        /// </summary>
        private void _onPlayGoTreatUpdate(int _stream_id, PacketType _packet_type, GC_PlayGoTreatUpdate _msg)
        {
            CurRoomCanBetMoney = _msg.u64AcceptorMoney > _msg.u64RequestorMoney ? _msg.u64AcceptorMoney : _msg.u64RequestorMoney;
            CurRoomData.CurBetMoney = _msg.treat.u64Money;
            Utility.UnityLuaUtils.ShowUI("ui_discuss", _msg.treat);
        }

        /// <summary>
        /// Only a refusal is handled: the pending box is closed and a notice is shown, with one
        /// text for spectators and another for players.
        /// </summary>
        private void _onPlayGoTreatResponse(int _stream_id, PacketType _packet_type, GC_PlayGoTreatResponse _msg)
        {
            if (_msg.cAgree != (byte)EPlayGoRespone.PLAYGO_RESPONE_AGREE)
            {
                UI_MsgBoxEx.CloseMsgBox();
                string content = string.Empty;
                if (!CurRoomData.IsPlayer)
                {
                    content = Utility.UnityLuaUtils.GetLocaleString(393);
                }
                else
                {
                    content = Utility.UnityLuaUtils.GetLocaleString(360);
                }

                UI_MsgBoxEx.OpenMsgBox("", content, 5f, 0, Utility.UnityLuaUtils.GetLocaleString(203), new UnityAction(() =>
                {
                }));
            }
        }

        /// <summary>
        /// Parses the broadcast's SGF into the game record, keeps the message as the live room,
        /// works out whose turn it is and then tries to open the room.
        /// </summary>
        private void _onLiveBroadcastRoomInfoRes(int _stream_id, PacketType _packet_type, GC_LiveBroadcastRoomInfo _msg)
        {
            ChessManual chessManual = ChessAnalysis.AnalysisSeverData(_msg.szSGF);
            CurRoomData.ChessManual = chessManual;
            CurLivingRoom = _msg;

            // With no moves, White is to move if the record's PlaceHands array is non-empty, and
            // Black otherwise. With moves, the side to move is the opposite of the last move's
            // color; a last move by Black gives White.
            if (CurRoomData.ChessManual.ChessGo.Count == 0)
            {
                CurRoomData.CurPlayerType = CurRoomData.ChessManual.PlaceHands.Length > 0 ? PieceType.White : PieceType.Black;
            }
            else
            {
                ChessOneMove topMove = CurRoomData.ChessManual.ChessGo.Peek();
                CurRoomData.CurPlayerType = (topMove.MovePiece.PieceType == PieceType.Black ? PieceType.White : PieceType.Black);
            }
            TryInRoom(_msg.iRoomID);
        }

        /// <summary>
        /// Each move is buffered first. The LiveLazi signal fires only while the room is shown, so
        /// moves that arrive while it is hidden wait in the list until the next signal drains them.
        /// </summary>
        private void _onLiveBroadcastPlayMove(int _stream_id, PacketType _packet_type, GC_LiveBroadcastPlayMove _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;

            var info = new LiveLaziInfo();
            info.cIsBlack = _msg.cIsBlack;
            info.col = _msg.col;
            info.row = _msg.row;
            LiveLaziList.Add(info);
            if(chessRoom != null && chessRoom.IsShow)
            {
                SignalSystem.FireSignal(SignalId.LiveLazi);
                SignalSystem.FireSignal(SignalId.Bet_Update);
            }

        }

        /// <summary>
        /// Hands the step number to the board UI, which removes the moves, then asks the live views
        /// to refresh.
        /// </summary>
        private void _onLiveBroadcastUndoMove(int _stream_id, PacketType _packet_type, msg_LiveBroadcastUndoMove_GC _msg)
        {
            if (null == chessRoom || _msg.iRoomID != CurRoomID)
                return;
            WaitForResponse.Release();

            chessRoom.LiveUnDoPiece(_msg.iStep);
            SignalSystem.FireSignal(SignalId.LivingRoomUpdate);
        }

        /// <summary>
        /// Buffered moves and bets are dropped before the board restarts, so stale moves are not
        /// replayed onto the new game.
        /// </summary>
        private void _onLiveBroadcastRestart(int _stream_id, PacketType _packet_type, msg_LiveBroadcastRestart_GC _msg)
        {
            if (null == chessRoom || _msg.iRoomID != CurRoomID)
                return;
            WaitForResponse.Release();
            LiveLaziList.Clear();
            UI_BetSystem.Instance.Clear();
            chessRoom.LiveRestart();
            SignalSystem.FireSignal(SignalId.Bet_Update);
        }

        /// <summary>
        /// Runs only with the board open, for the current room, when CurRoomID is 37 and the
        /// current window is "ui_bet". Text without a comma is parsed by GetHistoryData into three
        /// Lua calls, and text with a comma is passed through unchanged.
        /// </summary>
        private void _onLiveBroadcastExplain(int _stream_id, PacketType _packet_type, msg_LiveBroadcastExplain_GC _msg)
        {
            if (chessRoom == null || _msg.iRoomID != CurRoomID || CurRoomID != 37 || Weiqi.UnitySingleton<Weiqi.UI.UIManager>.Instance.GetCurrentWindow().name != "ui_bet")
                return;

            if (!_msg.szExplain.Contains(","))
            {
                History data = GetHistoryData(_msg.szExplain);
                // GetHistoryData returns null only for empty text, and nothing is sent to the UI
                // in that case.
                if (data == null)
                    return;
                Utility.UnityLuaUtils.CallMethod("ui_bet", "SetHistory", data.point);
                Utility.UnityLuaUtils.CallMethod("ui_bet", "Setw_winitem", data.w_item);
                Utility.UnityLuaUtils.CallMethod("ui_bet", "Setb_winitem", data.b_item);
            }
            else
            {
                Utility.UnityLuaUtils.CallMethod("ui_bet", "SetHistory", _msg.szExplain.ToString());
            }
            
        }

        /// <summary>
        /// Rebuilds the whole room from a server snapshot: lobby info, the record built from board
        /// and base settings, play state, clocks and side to move. It then calls TryInRoom, which
        /// opens the board only if this is the room being entered.
        /// </summary>
        private void _onPlayGoRoomInfo(int _stream_id, PacketType _packet_type, GC_PlayGoRoomInfo _msg)
        {
            RoomInfoBase roomInfo = LobbySystem.Instance.GetRoomInfo(_msg.iRoomID);
            CurRoomData.RoomInfoBase = roomInfo;
            ChessManual chessManual = ChessAnalysis.AnalysisSeverData(_msg.playGoInfoBase.boardInfo, _msg.playGoInfoBase.pgsetting.baseSetting);

            CurRoomData.ChessManual = chessManual;
            CurRoomData.CurRoomState = (EPlayGoState)_msg.cPlayGoState;
            // Only the over and adjourned states are copied into RoomBattleState and the lobby
            // list here; any other state leaves both as they were.
            switch (CurRoomData.CurRoomState)
            {
                case EPlayGoState.PLAYGO_STATE_OVER:
                    CurRoomData.RoomBattleState = EBattleState.PLAYGO_PROCESS_OVER;
                    LobbySystem.Instance.UpdateRoomState(_msg.iRoomID, (byte)EBattleState.PLAYGO_PROCESS_OVER);
                    break;
                case EPlayGoState.PLAYGO_STATE_ADJOURNMENT:
                    CurRoomData.RoomBattleState = EBattleState.PLAYGO_PROCESS_ADJOURNMENT;
                    LobbySystem.Instance.UpdateRoomState(_msg.iRoomID, (byte)EBattleState.PLAYGO_PROCESS_ADJOURNMENT);
                    break;
            }
            CurRoomData.TimeSetting = _msg.playGoInfoBase.pgsetting.timeSetting;
            CurRoomData.BaseSetting = _msg.playGoInfoBase.pgsetting.baseSetting;
            // These are the starting values that update counts down from.
            CurRoomData.BlackByoYomiTime = _msg.playGoInfoBase.iBlackByoYomiTime;
            CurRoomData.BlackByoYomiTimes = _msg.playGoInfoBase.cBlackByoYomiTimes;
            CurRoomData.WhiteByoYomiTime = _msg.playGoInfoBase.iWhiteByoYomiTime;
            CurRoomData.WhiteByoYomiTimes = _msg.playGoInfoBase.cWhiteByoYomiTimes;
            CurRoomData.BlackRemainTime = _msg.playGoInfoBase.iBlackRemainTime;
            CurRoomData.WhiteRemainTime = _msg.playGoInfoBase.iWhiteRemainTime;

            if (CurRoomData.ChessManual.ChessGo.Count == 0)
            {
                CurRoomData.CurPlayerType = CurRoomData.ChessManual.PlaceHands.Length > 0 ? PieceType.White : PieceType.Black;
            }
            else
            {
                ChessOneMove topMove = CurRoomData.ChessManual.ChessGo.Peek();
                CurRoomData.CurPlayerType = (topMove.MovePiece.PieceType == PieceType.Black ? PieceType.White : PieceType.Black);
            }
            TryInRoom(_msg.iRoomID);
        }


        /// <summary>
        /// Maps the detailed battle phase onto the coarse play state that update checks: forecast
        /// and ready become unknown, the playing phases become playing and over becomes over, while
        /// any other value leaves CurRoomState as it was.
        /// </summary>
        private void _onPlayGoStateUpdate(int _stream_id, PacketType _packet_type, msg_PlayGoStateUpdate_GC _msg)
        {
            if (_msg.iRoomID == CurRoomID)
            {
                switch ((EBattleState)_msg.cPlayGoState)
                {
                    case EBattleState.PLAYGO_PROCESS_FORECAST:
                    case EBattleState.PLAYGO_PROCESS_READY:
                        CurRoomData.CurRoomState = EPlayGoState.PLAYGO_STATE_UNKOWN;
                        break;
                    case EBattleState.PLAYGO_PROCESS_FUSEKI:
                    case EBattleState.PLAYGO_PROCESS_JOBAN:
                    case EBattleState.PLAYGO_PROCESS_CHUBAN:
                    case EBattleState.PLAYGO_PROCESS_YOSE:
                    case EBattleState.PLAYGO_PROCESS_PLAYING:
                        CurRoomData.CurRoomState = EPlayGoState.PLAYGO_STATE_PLAYING;
                        break;
                    case EBattleState.PLAYGO_PROCESS_OVER:
                        CurRoomData.CurRoomState = EPlayGoState.PLAYGO_STATE_OVER;
                        break;
                }
                // The raw phase is stored and sent to the lobby even when the switch did not match
                // it; messages for other rooms only update the lobby list.
                CurRoomData.RoomBattleState = (EBattleState)_msg.cPlayGoState;
                LobbySystem.Instance.UpdateRoomState(_msg.iRoomID, _msg.cPlayGoState);
            }
            else
            {
                LobbySystem.Instance.UpdateRoomState(_msg.iRoomID, _msg.cPlayGoState);
            }
        }

        /// <summary>
        /// Registered so this message type has a handler, but the handler does nothing.
        /// </summary>
        private void _onPlayGoAllianceSetCurrentPlayer(int _stream_id, PacketType _packet_type, GC_PlayGoAllianceSetCurrentPlayer _msg)
        {

        }

        /// <summary>
        /// Starts a game in the current room. The record is rebuilt empty from the base setting,
        /// and both clocks get the same settings; base 600, byo-yomi 30 and 3 periods gives
        /// 600/30/3 to each side.
        /// </summary>
        private void _onPlayGoBegin(int _stream_id, PacketType _packet_type, GC_PlayGoBegin _msg)
        {
            if (CurRoomData == null)
                return;

            if (CurRoomData.RoomInfoBase == null)
                return;

            if (CurRoomData.RoomInfoBase.RoomID != _msg.iRoomID)
                return;

            CurRoomData.RoomInfoBase = LobbySystem.Instance.GetRoomInfo(_msg.iRoomID);
            CurRoomData.ChessManual = ChessAnalysis.AnalysisSeverData((BoardInfo)null, _msg.baseSetting);

            CurRoomData.TimeSetting = _msg.timeSetting;
            CurRoomData.BaseSetting = _msg.baseSetting;
            CurRoomData.BlackRemainTime = CurRoomData.WhiteRemainTime = _msg.timeSetting.iBaseTime;
            CurRoomData.WhiteByoYomiTime = CurRoomData.BlackByoYomiTime = _msg.timeSetting.iByoYomiSecond;
            CurRoomData.WhiteByoYomiTimes = CurRoomData.BlackByoYomiTimes = _msg.timeSetting.cByoYomiTimes;

            // With no base time at all, base-time-over is reported at once so that play starts
            // directly in byo-yomi.
            if (_msg.timeSetting.iBaseTime == 0)
            {
                SendPlayGoByoYomiBaseTimeOver();
            }

            if (CurRoomData.ChessManual.ChessGo.Count == 0)
            {
                CurRoomData.CurPlayerType = CurRoomData.ChessManual.PlaceHands.Length > 0 ? PieceType.White : PieceType.Black;
            }
            else
            {
                ChessOneMove topMove = CurRoomData.ChessManual.ChessGo.Peek();
                CurRoomData.CurPlayerType = (topMove.MovePiece.PieceType == PieceType.Black ? PieceType.White : PieceType.Black);
            }

            // Betting is closed and cleared before the board starts, and the accumulator is zeroed
            // so the first tick does not charge time from before the start.
            SignalSystem.FireSignal(SignalId.Close_Bet);
            UI_BetSystem.Instance.Clear();
            chessRoom.StartGame();
            Weiqi.UnitySingleton<Weiqi.SoundManager>.Instance.Play("PlayGoStart.wav");
            CountDownTime = 0.0f;
        }

        /// <summary>
        /// Pauses the clock while the move is applied, then resumes it with a fresh accumulator.
        /// </summary>
        private void _onPlayGoPlayMove(int _stream_id, PacketType _packet_type, GC_PlayGoPlayMove _msg)
        {
            pauseUpdate = true;
            if (chessRoom == null || _msg.iRoomID != CurRoomID)
            {
                Debug.Log("_onPlayGoPlayMove return");
                return;
            }
            WaitForResponse.Release();

            // The side to move becomes the opposite of the color that just moved.
            CurRoomData.CurPlayerType = _msg.cIsBlack ? PieceType.White : PieceType.Black;

            chessRoom.AddPiece(_msg.col, _msg.row, _msg.cIsBlack ? PieceType.Black : PieceType.White);

            // Byo-yomi counts are taken from the server with every move, which overrides any local
            // decrement.
            CurRoomData.BlackByoYomiTimes = _msg.blackbyoyomitimes;
            CurRoomData.WhiteByoYomiTimes = _msg.whitebyoyomitimes;
            CountDownTime = 0.0f;
            pauseUpdate = false;

            SignalSystem.FireSignal(SignalId.Bet_Update);
        }

        /// <summary>
        /// Clocks pause for the whole undo exchange. The local player's own request, or one sent
        /// for the local color, is ignored; any other request gets an agree/refuse dialog.
        /// </summary>
        private void _onPlayGoUndoMoveRequest(int _stream_id, PacketType _packet_type, GC_PlayGoUndoMoveRequest _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;

            pauseUpdate = true;

            if (_msg.iRequestID == MainPlayer.Instance.PlayerInfo.PlayerID || _msg.cIsBlack == (CurRoomData.MyColor == PieceType.Black))
            {
                return;
            }

            string title = Utility.UnityLuaUtils.GetLocaleString(651, CurRoomID);

            string content = Utility.UnityLuaUtils.GetLocaleString(343);
            UI_MsgBoxEx.OpenMsgBox(title, content, 5f, 1, Utility.UnityLuaUtils.GetLocaleString(623), Utility.UnityLuaUtils.GetLocaleString(650), new UnityAction(() =>
            {
                SendPlayGoUndoMoveResponse(_msg.iRequestID, EPlayGoRespone.PLAYGO_RESPONE_AGREE);
            }), new UnityAction(() =>
            {
                SendPlayGoUndoMoveResponse(_msg.iRequestID, EPlayGoRespone.PLAYGO_RESPONE_REFUSE);
            }));
        }

        /// <summary>
        /// On agreement, with at least one move on the board, the number of moves removed depends
        /// on the last move's color. If it matches the requester's color two moves are removed,
        /// otherwise one. The turn then goes to the requester's opponent; when Black asks and the
        /// last move was Black, two moves go and White is to move.
        /// </summary>
        private void _onPlayGoUndoMoveResponse(int _stream_id, PacketType _packet_type, GC_PlayGoUndoMoveResponse _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;

            if (_msg.cAgree == (byte)EPlayGoRespone.PLAYGO_RESPONE_AGREE && CurRoomData.CurStep > 0)
            {
                PieceType undoType;
                ChessOneMove oneMove = CurRoomData.ChessManual.ChessGo.Peek();
                undoType = oneMove.MovePiece.PieceType;

                if (_msg.cIsBlack == (undoType == PieceType.Black))
                {
                    chessRoom.UnDoPiece(2);
                }
                else
                {
                    chessRoom.UnDoPiece(1);
                }
                CurRoomData.CurPlayerType = _msg.cIsBlack ? PieceType.White : PieceType.Black;
            }

            // Clocks resume whether or not the undo was agreed; the wait is released only on a
            // player's client.
            pauseUpdate = false;
            if (CurRoomData.IsPlayer)
            {
                WaitForResponse.Release();
            }
        }

        /// <summary>
        /// Pauses the clocks and ignores requests sent for the local color. Players get
        /// agree/refuse buttons, while spectators get a notice with a single button.
        /// </summary>
        private void _onPlayGoJigoRequest(int _stream_id, PacketType _packet_type, GC_PlayGoJigoRequest _msg)
        {
            if (chessRoom == null || _msg.iRoomID != CurRoomID)
                return;

            pauseUpdate = true;
            if (_msg.cIsBlack == (CurRoomData.MyColor == PieceType.Black))
            {
                return;
            }

            string title = Utility.UnityLuaUtils.GetLocaleString(209);

            if (CurRoomData.IsPlayer)
            {
                string content = Utility.UnityLuaUtils.GetLocaleString(369, CurRoomID);
                UI_MsgBoxEx.OpenMsgBox(title, content, 5f, 1, Utility.UnityLuaUtils.GetLocaleString(203), Utility.UnityLuaUtils.GetLocaleString(204), new UnityAction(() =>
                {
                    SendPlayGoJigoResponse(EPlayGoRespone.PLAYGO_RESPONE_AGREE, _msg.iRequestID);
                }), new UnityAction(() =>
                {
                    SendPlayGoJigoResponse(EPlayGoRespone.PLAYGO_RESPONE_REFUSE, _msg.iRequestID);
                }));
            }
            else
            {
                string content = Utility.UnityLuaUtils.GetLocaleString(369, CurRoomID);
                UI_MsgBoxEx.OpenMsgBox(title, content, 5f, 0, Utility.UnityLuaUtils.GetLocaleString(203), new UnityAction(() =>
                {
                }));
            }
        }

        /// <summary>
        /// Ends the draw exchange: the wait is released and the clocks resume.
        /// </summary>
        private void _onPlayGoJigoResponse(int _stream_id, PacketType _packet_type, GC_PlayGoJigoResponse _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;

            WaitForResponse.Release();
            pauseUpdate = false;
        }

        /// <summary>
        /// Records the pass, hands the turn to the other side and, on a player's client, shows who
        /// passed when it was the opponent.
        /// </summary>
        private void _onPlayGoPass(int _stream_id, PacketType _packet_type, GC_PlayGoPass _msg)
        {
            if (chessRoom == null || _msg.iRoomID != CurRoomID)
                return;

            WaitForResponse.Release();
            PieceType passType = _msg.cIsBlack ? PieceType.Black : PieceType.White;
            CurRoomData.CurPlayerType = _msg.cIsBlack ? PieceType.White : PieceType.Black;
            chessRoom.PassPiece(passType);

            if (CurRoomData.IsPlayer && CurRoomData.MyColor != passType)
            {
                string title = Utility.UnityLuaUtils.GetLocaleString(209);
                // The name comes from the side that passed.
                string wbName = _msg.cIsBlack ? CurRoomData.RoomInfoBase.BlackPlayer : CurRoomData.RoomInfoBase.WhitePlayer;
                string content = Utility.UnityLuaUtils.GetLocaleString(367, wbName);

                UI_MsgBoxEx.OpenMsgBox(title, content, Utility.UnityLuaUtils.GetLocaleString(203), new UnityAction(() =>
                {

                }));
            }
        }

        /// <summary>
        /// Only the local player's own adjournment reply is handled; no reason code has special
        /// handling, and the wait is always released.
        /// </summary>
        private void _onPlayGoAdjournmentResponse(int _stream_id, PacketType _packet_type, GC_PlayGoAdjournmentResponse _msg)
        {
            if (_msg.iRoomID != CurRoomID || MainPlayer.Instance.PlayerInfo.PlayerID != _msg.iPlayerID)
                return;

            switch (_msg.cReason)
            {
                case (byte)EPlayGoAdjournmentResponse.PLAYGO_ADJOURNMENT_AGREE:
                    break;
                case (byte)EPlayGoAdjournmentResponse.PLAYGO_ADJOURNMENT_REFUSE:
                    break;
                case (byte)EPlayGoAdjournmentResponse.PLAYGO_ADJOURNMENT_TIME_INVALID_SELF:
                    break;
                case (byte)EPlayGoAdjournmentResponse.PLAYGO_ADJOURNMENT_TIME_INVALID_OPPONENT:
                    break;
            }
            WaitForResponse.Release();
        }

        /// <summary>
        /// Ends the game in the UI, stores the result and broadcasts it through the GameFinish
        /// signal.
        /// </summary>
        private void _onPlayGoOver(int _stream_id, PacketType _packet_type, GC_PlayGoOver _msg)
        {
            if (chessRoom == null || _msg.iRoomID != CurRoomID)
                return;
            WaitForResponse.Release();
            chessRoom.OverGame();
            CurRoomData.CurRoomResult = _msg.result;
            SignalSystem.FireSignal(SignalId.GameFinish, _msg.result);
        }
        /// <summary>
        /// Only stores the result, without touching the UI.
        /// </summary>
        private void _onPlayGoResultStatus(int _stream_id, PacketType _packet_type, GC_PlayGoResultStatus _msg)
        {
            if (CurRoomID != _msg.iRoomID)
                return;

            CurRoomData.CurRoomResult = _msg.Result;
        }

        /// <summary>
        /// Pauses the clocks for a counting request and ignores requests sent for the local color.
        /// Players can agree or refuse; spectators only see a notice.
        /// </summary>
        private void _onPlayGoCountMoku(int _stream_id, PacketType _packet_type, GC_PlayGoCountMoku _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;

            pauseUpdate = true;
            if (_msg.cIsBlack == (CurRoomData.MyColor == PieceType.Black))
            {
                return;
            }

            if (CurRoomData.IsPlayer)
            {
                UI_MsgBoxEx.OpenMsgBox(Utility.UnityLuaUtils.GetLocaleString(375, CurRoomID), Utility.UnityLuaUtils.GetLocaleString(376), 5f, 1, Utility.UnityLuaUtils.GetLocaleString(623), Utility.UnityLuaUtils.GetLocaleString(650), new UnityAction(() =>
                {
                    SendPlayGoCountMokuResponse(_msg.iRequestID, EPlayGoRespone.PLAYGO_RESPONE_AGREE);
                }), new UnityAction(() =>
                {
                    SendPlayGoCountMokuResponse(_msg.iRequestID, EPlayGoRespone.PLAYGO_RESPONE_REFUSE);
                }));
            }
            else
            {
                UI_MsgBoxEx.OpenMsgBox(Utility.UnityLuaUtils.GetLocaleString(375, CurRoomID), Utility.UnityLuaUtils.GetLocaleString(376), 5f, 0, Utility.UnityLuaUtils.GetLocaleString(203), new UnityAction(() =>
                {
                }));
            }
        }

        /// <summary>
        /// A refusal resumes the clocks and returns the board to Count if it is the local player's
        /// turn, or to CanelCount otherwise. Agreement moves to dead-stone confirmation and pauses
        /// the clocks again.
        /// </summary>
        private void _onPlayGoCountMokuResponse(int _stream_id, PacketType _packet_type, GC_PlayGoCountMokuResponse _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;

            pauseUpdate = false;
            WaitForResponse.Release();
            if (_msg.cAgree != (byte)EPlayGoRespone.PLAYGO_RESPONE_AGREE)
            {
                chessRoom.SetMatchState(CurRoomData.CurPlayerType == CurRoomData.MyColor ? MatchState.Count : MatchState.CanelCount);
            }
            else
            {
                chessRoom.SetMatchState(MatchState.ConfirmDeadPiece);
                pauseUpdate = true;
            }

        }

        /// <summary>
        /// Marks the stone at the given column and row as dead on the board.
        /// </summary>
        private void _onPlayGoMarkDeadStone(int _stream_id, PacketType _packet_type, GC_PlayGoMarkDeadStone _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;
            chessRoom.MarkDeadStone(_msg.col, _msg.row);
        }

        /// <summary>
        /// Removes the dead mark from the stone at the given column and row.
        /// </summary>
        private void _onPlayGoUndoMarkedDeadStone(int _stream_id, PacketType _packet_type, GC_PlayGoUndoMarkedDeadStone _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;
            chessRoom.CanelMarkDeadStone(_msg.col, _msg.row);
        }

        /// <summary>
        /// Clears every dead mark for one color and releases the wait; if that color is the local
        /// one, the board returns to confirming dead stones.
        /// </summary>
        private void _onPlayGoCancelMarkDeadStone(int _stream_id, PacketType _packet_type, GC_PlayGoCancelMarkDeadStone _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;

            PieceType deadType = _msg.cIsBlack ? PieceType.Black : PieceType.White;
            chessRoom.CanelAllDeadStone(deadType);
            WaitForResponse.Release();
            if (deadType == CurRoomData.MyColor)
            {
                chessRoom.SetMatchState(MatchState.ConfirmDeadPiece);
            }
        }

        /// <summary>
        /// Only the local player's own end-of-marking moves the board to the finished-marking state
        /// and releases the wait.
        /// </summary>
        private void _onPlayGoMarkDeadStoneEnd(int _stream_id, PacketType _packet_type, GC_PlayGoMarkDeadStoneEnd _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;
            if (_msg.iPlayerID == MainPlayer.Instance.PlayerInfo.PlayerID)
            {
                chessRoom.SetMatchState(MatchState.ConfirmDeadPieceOver);
                WaitForResponse.Release();
            }   
        }

        /// <summary>
        /// Shows the proposed result with both names, levels and a margin of fMoku halved. fMoku 7
        /// gives 3.5, which is whole part 3 and fraction 0.5, written as 3, string 629, "1/2" and
        /// string 630.
        /// </summary>
        private void _onPlayGoResultTreat(int _stream_id, PacketType _packet_type, GC_PlayGoResultTreat _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;

            string blackName = string.Format("{0}[{1}]{2}", CurRoomData.RoomInfoBase.BlackPlayer, ChessAnalysis.AnalysisLevel(CurRoomData.RoomInfoBase.BlackLevel).LevelStr, Utility.UnityLuaUtils.GetLocaleString(617));
            string whiteName = string.Format("{0}[{1}]{2}", CurRoomData.RoomInfoBase.WhitePlayer, ChessAnalysis.AnalysisLevel(CurRoomData.RoomInfoBase.WhiteLevel).LevelStr, Utility.UnityLuaUtils.GetLocaleString(618));

            // The int cast truncates, so fullMove is the whole part and fraction is what remains.
            int fullMove = (int)(_msg.fMoku / 2);
            float fraction = _msg.fMoku / 2 - fullMove;
            string decimalValue = string.Empty;
            if (fraction == 0)
            {
                decimalValue = string.Format("{0}{1}", fullMove, Utility.UnityLuaUtils.GetLocaleString(630));
            }
            else
            {
                string factionValue = string.Empty;
                // Only quarter steps get fraction text; any other remainder leaves it empty.
                if (fraction == 0.25f)
                {
                    factionValue = "1/4";
                }
                else if (fraction == 0.5f)
                {
                    factionValue = "1/2";
                }
                else if (fraction == 0.75f)
                {
                    factionValue = "3/4";
                }


                decimalValue = string.Format("{0}{1}{2}{3}", fullMove, Utility.UnityLuaUtils.GetLocaleString(629), factionValue, Utility.UnityLuaUtils.GetLocaleString(630));
            }

            string title = Utility.UnityLuaUtils.GetLocaleString(377, CurRoomID);
            string content = string.Empty;
            // Any winner value other than draw or black is treated as a white win.
            if (_msg.cWinner == (byte)EWinner.WINNER_DRAW)
            {
                content = Utility.UnityLuaUtils.GetLocaleString(381, blackName, whiteName);
            }
            else if (_msg.cWinner == (byte)EWinner.WINNER_BLACK)
            {
                content = Utility.UnityLuaUtils.GetLocaleString(378, blackName, decimalValue, whiteName);
            }
            else
            {
                content = Utility.UnityLuaUtils.GetLocaleString(378, whiteName, decimalValue, blackName);
            }
            // Each button sends the matching agree or refuse response for the proposed result.
            UI_MsgBoxEx.OpenMsgBox(title, content, Utility.UnityLuaUtils.GetLocaleString(379), Utility.UnityLuaUtils.GetLocaleString(380), new UnityAction(() =>
            {
                SendPlayGoResultResponse(EPlayGoRespone.PLAYGO_RESPONE_AGREE);
            }), new UnityAction(() =>
            {
                SendPlayGoResultResponse(EPlayGoRespone.PLAYGO_RESPONE_REFUSE);
            }));
        }

        /// <summary>
        /// A rejected result resumes the clocks and puts the board back into counting, as Count on
        /// the local player's turn and CanelCount otherwise.
        /// </summary>
        private void _onPlayGoResultTreatResult(int _stream_id, PacketType _packet_type, GC_PlayGoResultTreatResult _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;

            if (_msg.cAgree != (byte)EPlayGoRespone.PLAYGO_RESPONE_AGREE)
            {
                pauseUpdate = false;
                chessRoom.SetMatchState(CurRoomData.CurPlayerType == CurRoomData.MyColor ? MatchState.Count : MatchState.CanelCount);
                UI_MsgBoxEx.CloseMsgBox();
            }
        }

        /// <summary>
        /// Resumes the clocks and the counting state in the same way as a rejected result.
        /// </summary>
        private void _onGMForceResumePlayGo(int _stream_id, PacketType _packet_type, GC_GMForceResumePlayGo _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;

            pauseUpdate = false;
            chessRoom.SetMatchState(CurRoomData.CurPlayerType == CurRoomData.MyColor ? MatchState.Count : MatchState.CanelCount);
        }

        /// <summary>
        /// Confirms a side's base time is used up: setting it to exactly 0 makes update use
        /// byo-yomi from then on.
        /// </summary>
        private void _onPlayGoByoYomiBaseTimeOver(int _stream_id, PacketType _packet_type, GC_PlayGoByoYomiBaseTimeOver _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;
            if (_msg.cIsBlack)
            {
                CurRoomData.BlackRemainTime = 0;
            }
            else
            {
                CurRoomData.WhiteRemainTime = 0;
            }
        }

        /// <summary>
        /// Refills the side's period and takes one from its count, then uses the server's counts
        /// instead whenever neither of them is -1. With 3 periods left locally, one overrun gives 2
        /// unless the server sends both counts.
        /// </summary>
        private void _onPlayGoByoYomiOnceOver(int _stream_id, PacketType _packet_type, GC_PlayGoByoYomiOnceOver _msg)
        {
            if (_msg.iRoomID != CurRoomID)
                return;
            if (_msg.cIsBlack)
            {
                CurRoomData.BlackByoYomiTime = CurRoomData.TimeSetting.iByoYomiSecond;
                --CurRoomData.BlackByoYomiTimes;
            }
            else
            {
                CurRoomData.WhiteByoYomiTime = CurRoomData.TimeSetting.iByoYomiSecond;
                --CurRoomData.WhiteByoYomiTimes;
            }

            if (_msg.whitebyoyomitimes != -1 && _msg.blackbyoyomitimes != -1)
            {
                CurRoomData.WhiteByoYomiTimes = _msg.whitebyoyomitimes;
                CurRoomData.BlackByoYomiTimes = _msg.blackbyoyomitimes;
            }
            chessRoom.UpdateYomiInfo();
        }


        #region C2S

        /// <summary>
        /// Master rooms are rejected locally with a message box. Otherwise the wait is retained, to
        /// be released by TryInRoom once the room opens.
        /// </summary>
        public void SendEnterRoom(int roomID, string passworld = "")
        {
            var roomInfo = LobbySystem.Instance.GetRoomInfo(roomID);
            if (roomInfo.RoomType == (byte)ErENT_ROOM_TYPE.ROOM_TYPE_MASTER)
            {
                Utility.UnityLuaUtils.ShowSingleMsgBoxWithTitle(Utility.UnityLuaUtils.GetLocaleString(205), Utility.UnityLuaUtils.GetLocaleString(203), null, null, Utility.UnityLuaUtils.GetLocaleString(209));
                return;
            }
            var msg = new CG_EnterRoom();
            msg.iRoomID = roomID;
            msg.szPwd = passworld;
            WaitForResponse.Retain();
            NetManager.Instance.SendMsg(msg);
        }

        /// <summary>
        /// Sends the leave request with a Reset of the wait rather than a Retain; _leaveRoomRes
        /// finishes the exit.
        /// </summary>
        public void SendLeaveRoom()
        {
            var msg = new CG_LeaveRoom();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            WaitForResponse.Reset();
            NetManager.Instance.SendMsg(msg);
        }

        /// <summary>
        /// Sends the challenge with room id 0 and shows a waiting box, which the request-OK or
        /// request-failed handler later closes.
        /// </summary>
        public void SendPlayGoReq(ulong AcceptorID)
        {
            var msg = new CG_PlayGoRequest();
            msg.iAcceptorID = AcceptorID;
            msg.iRoomID = 0;
            NetManager.Instance.SendMsg(msg);
            UI_MsgBoxEx.OpenMsgBox(Utility.UnityLuaUtils.GetLocaleString(358), Utility.UnityLuaUtils.GetLocaleString(359));
        }
        public void SendPlayGoResponse(ulong iRequestorID, EPlayGoRespone res)
        {
            var msg = new CG_PlayGoResponse();
            msg.iRequestorID = iRequestorID;
            msg.iAcceptorID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.cResult = (byte)res ;
            NetManager.Instance.SendMsg(msg);
        }

        /// <summary>
        /// Fills in the current room, the local player and the acceptor id stored by
        /// _onPlayGoRequestOK.
        /// </summary>
        public void SendPlayGoTreat(PlayGoTreatInfo info)
        {
            var msg = new CG_PlayGoTreat();
            msg.treat = info;
            info.iRoomID = CurRoomID;
            info.RequestorID = MainPlayer.Instance.PlayerInfo.PlayerID;
            info.iAcceptorID = iAcceptorID;
            NetManager.Instance.SendMsg(msg);
        }

        public void SendPlayGoTreatUpdate(PlayGoTreatInfo info)
        {
            var msg = new CG_PlayGoTreatUpdate();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.treat = info;
            NetManager.Instance.SendMsg(msg);
        }

        public void SendPlayGoTreatResponse(EPlayGoRespone respone)
        {
            var msg = new CG_PlayGoTreatResponse();
            msg.iRoomID = CurRoomID;
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.cAgree = (byte)respone;
            NetManager.Instance.SendMsg(msg);
        }

        /// <summary>
        /// Creates a live-broadcast room with iNeedMoney and cSaveKifu both set to 0.
        /// </summary>
        public void SendCreateLiveRoom(SRoomInfoBaseForCreate RoomInfo, SLiveBroadcastInfo LiveInfo, bool NeedLink)
        {

            msg_LiveBroadcastCreateRoom_CG msg = new msg_LiveBroadcastCreateRoom_CG();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.roomInfoBase = RoomInfo;
            msg.liveInfo = LiveInfo;
            msg.iNeedMoney = 0;
            msg.cSaveKifu = 0;
            msg.bNeedLink = NeedLink;
            NetManager.Instance.SendMsg(msg);
        }

        /// <summary>
        /// Sends the result of a live broadcast built from the given win type, winner and margin.
        /// </summary>
        public void SendLiveBroadcastOver(EWinType wintype, EWinner winner, float winMoku)
        {
            CG_LiveBroadcastOver msg = new CG_LiveBroadcastOver();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            msg.result = new PlayGoResult();
            msg.result.cWinType = (byte)wintype;
            msg.result.cWinner = (byte)winner;
            msg.result.fWinMoku = winMoku;
            NetManager.Instance.SendMsg(msg);
        }

        /// <summary>
        /// Column and row are narrowed to bytes for the message.
        /// </summary>
        public void SendLivePlayMove(int col, int row, PieceType pieceType)
        {
            WaitForResponse.Reset();
            CG_LiveBroadcastPlayMove msg = new CG_LiveBroadcastPlayMove();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.cIsBlack = pieceType == PieceType.Black ? true : false;
            msg.iRoomID = CurRoomID;
            msg.col = (byte)col;
            msg.row = (byte)row;
            NetManager.Instance.SendMsg(msg);
        }

        public void SendLiveUndoMove(short Step)
        {
            msg_LiveBroadcastUndoMove_CG msg = new msg_LiveBroadcastUndoMove_CG();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            msg.iStep = Step;
            NetManager.Instance.SendMsg(msg);
        }

        /// <summary>
        /// The wait is released by _onPlayGoPlayMove. The remaining base time goes in milliseconds,
        /// truncated: 123.4567 s becomes 123456.
        /// </summary>
        public void SendPlayGoPlayMove(int col, int row)
        {
            WaitForResponse.Retain();
            var msg = new CG_PlayGoPlayMove();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            msg.cIsBlack = (CurRoomData.MyColor == PieceType.Black);
            msg.col = (byte)col;
            msg.row = (byte)row;
            msg.iBaseTimeTick = (int)(msg.cIsBlack ? CurRoomData.BlackRemainTime * 1000 : CurRoomData.WhiteRemainTime * 1000);
            Debug.Log("剩余时间:" + msg.iBaseTimeTick);
            NetManager.Instance.SendMsg(msg);
        }

        /// <summary>
        /// Clocks stay paused until _onPlayGoUndoMoveResponse resumes them.
        /// </summary>
        public void SendPlayGoUndoMoveRequest()
        {
            var msg = new CG_PlayGoUndoMoveRequest();
            msg.cIsBlack = (CurRoomData.MyColor == PieceType.Black);
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            NetManager.Instance.SendMsg(msg);
            WaitForResponse.Retain();
            pauseUpdate = true;
        }

        public void SendPlayGoUndoMoveResponse(uint iRequestID, EPlayGoRespone cAgree)
        {
            var msg = new CG_PlayGoUndoMoveResponse();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            msg.iRequestID = iRequestID;
            msg.cAgree = (byte)cAgree;
            NetManager.Instance.SendMsg(msg);
        }

        /// <summary>
        /// The counter rises before the check, so the first five requests are sent and every later
        /// attempt only shows a notice.
        /// </summary>
        public void SendPlayGoJigoRequest()
        {
            CurPeaceCount += 1;
            if (CurPeaceCount > 5)
            {
                string title = Utility.UnityLuaUtils.GetLocaleString(209);
                string content = Utility.UnityLuaUtils.GetLocaleString(370);
                UI_MsgBoxEx.OpenMsgBox(title, content, Utility.UnityLuaUtils.GetLocaleString(203), new UnityAction(() =>
                {
                }));
                return;
            }
            var msg = new CG_PlayGoJigoRequest();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            NetManager.Instance.SendMsg(msg);
            WaitForResponse.Retain();
            pauseUpdate = true;
        }

        /// <summary>
        /// The wait retained here is released by _onPlayGoJigoResponse.
        /// </summary>
        public void SendPlayGoJigoResponse(EPlayGoRespone agree, uint peaceReqID)
        {
            WaitForResponse.Retain();
            var msg = new CG_PlayGoJigoResponse();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            msg.cAgree = (byte)agree;
            msg.iRequestID = peaceReqID;
            NetManager.Instance.SendMsg(msg);
        }

        /// <summary>
        /// Sends a pass for the local color; the wait is released when _onPlayGoPass arrives.
        /// </summary>
        public void SendPlayGoPass()
        {
            WaitForResponse.Retain();
            var msg = new CG_PlayGoPass();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            msg.cIsBlack = CurRoomData.MyColor == PieceType.Black;
            NetManager.Instance.SendMsg(msg);
        }

        public void SendPlayGoGiveup()
        {
            WaitForResponse.Retain();
            var msg = new CG_PlayGoGiveup();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            NetManager.Instance.SendMsg(msg);
        }

        /// <summary>
        /// The wait is released by _onPlayGoAdjournmentResponse.
        /// </summary>
        public void SendPlayGoAdjournmentRequest()
        {
            var msg = new CG_PlayGoAdjournmentRequest();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            NetManager.Instance.SendMsg(msg);
            WaitForResponse.Retain();
        }

        /// <summary>
        /// Called by update when the local base time runs out and by _onPlayGoBegin when the base
        /// time is zero.
        /// </summary>
        public void SendPlayGoByoYomiBaseTimeOver()
        {
            var msg = new CG_PlayGoByoYomiBaseTimeOver();
            msg.cIsBlack = CurRoomData.MyColor == PieceType.Black;
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            NetManager.Instance.SendMsg(msg);
        }

        /// <summary>
        /// Called by update when the local byo-yomi period reaches zero; the reply refills the
        /// period.
        /// </summary>
        public void SendPlayGoByoYomiOnceOver()
        {
            var msg = new CG_PlayGoByoYomiOnceOver();
            msg.cIsBlack = CurRoomData.MyColor == PieceType.Black;
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            NetManager.Instance.SendMsg(msg);
        }

        /// <summary>
        /// While isCountMoku is true only a notice is shown and nothing is sent.
        /// </summary>
        public void SendPlayGoCountMoku()
        {
            if (isCountMoku)
            {
                UI_MsgBoxEx.OpenMsgBox(Utility.UnityLuaUtils.GetLocaleString(209), Utility.UnityLuaUtils.GetLocaleString(374), Utility.UnityLuaUtils.GetLocaleString(203), new UnityAction(() =>
                {
                }));
            }
            else
            {
                var msg = new CG_PlayGoCountMoku();
                msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
                msg.iRoomID = CurRoomID;
                NetManager.Instance.SendMsg(msg);
            }
        }

        /// <summary>
        /// The wait is released by _onPlayGoCountMokuResponse.
        /// </summary>
        public void SendPlayGoCountMokuResponse(uint iRequestID, EPlayGoRespone cagree)
        {

            var msg = new CG_PlayGoCountMokuResponse();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRequestID = iRequestID;
            msg.iRoomID = CurRoomID;
            msg.cAgree = (byte)cagree;
            NetManager.Instance.SendMsg(msg);
            WaitForResponse.Retain();
        }

        public void SendPlayGoMarkDeadStone(int col, int row)
        {
            var msg = new CG_PlayGoMarkDeadStone();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            msg.col = (byte)col;
            msg.row = (byte)row;
            NetManager.Instance.SendMsg(msg);
        }

        public void SendPlayGoUndoMarkedDeadStone(int col, int row)
        {
            var msg = new CG_PlayGoUndoMarkedDeadStone();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            msg.col = (byte)col;
            msg.row = (byte)row;
            NetManager.Instance.SendMsg(msg);
        }

        /// <summary>
        /// The wait is released by _onPlayGoCancelMarkDeadStone.
        /// </summary>
        public void SendPlayGoCancelMarkDeadStone()
        {
            var msg = new CG_PlayGoCancelMarkDeadStone();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            NetManager.Instance.SendMsg(msg);
            WaitForResponse.Retain();
        }

        /// <summary>
        /// Ends marking with the local color as cWinner and fMoku 0; the wait is released by
        /// _onPlayGoMarkDeadStoneEnd.
        /// </summary>
        public void SendPlayGoMarkDeadStoneEnd()
        {
            var msg = new CG_PlayGoMarkDeadStoneEnd();
            msg.cWinner = CurRoomData.MyColor == PieceType.Black ? (byte)EWinner.WINNER_BLACK : (byte)EWinner.WINNER_WHITE;
            msg.fMoku = 0;
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            NetManager.Instance.SendMsg(msg);
            WaitForResponse.Retain();
        }

        public void SendPlayGoResultResponse(EPlayGoRespone agree)
        {
            var msg = new CG_PlayGoResultResponse();
            msg.iRoomID = CurRoomID;
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.cAgree = (byte)agree;
            NetManager.Instance.SendMsg(msg);
        }

        public void SendGMForceResumePlayGo()
        {
            var msg = new CG_GMForceResumePlayGo();
            msg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
            msg.iRoomID = CurRoomID;
            NetManager.Instance.SendMsg(msg);
        }

        #endregion
        /// <summary>
        /// Parses explanation text: the digits after the first and second full-width colons become
        /// w_item and b_item. The remaining text, stripped of question marks, colons, digits,
        /// whitespace and CJK ideographs, is cut to its last WinCount characters and grouped in
        /// fives into point, up to 100 characters.
        /// </summary>
        private History GetHistoryData(string _msg)
        {
            if (String.IsNullOrEmpty(_msg))
                return null;

            History _history = new History();

            string strtemp = string.Empty;

            // A cap of 101 drops back to 76 before parsing.
            if (WinCount > 100)
                WinCount = 76;

            var strs = _msg.Split(new char[] { '：' });

            for (int i = 1; i < strs.Length; i++)
            {
                // Only digits are kept before parsing; a segment with no digits leaves an empty
                // string, which int.Parse rejects with a FormatException.
                if (i == 1)
                    _history.w_item = int.Parse(System.Text.RegularExpressions.Regex.Replace(strs[i], @"[^0-9]+", string.Empty));

                else if (i == 2)
                    _history.b_item = int.Parse(System.Text.RegularExpressions.Regex.Replace(strs[i], @"[^0-9]+", string.Empty));
            }

            string tempstr = _msg.Trim();

            tempstr = tempstr.Replace('?', ' ').Replace('：', ' ');
            tempstr = System.Text.RegularExpressions.Regex.Replace(tempstr, @"\d", string.Empty);
            tempstr = System.Text.RegularExpressions.Regex.Replace(tempstr, @"\s", string.Empty);
            // The range covers the CJK Unified Ideographs block, so only the non-Chinese symbols
            // remain.
            tempstr = System.Text.RegularExpressions.Regex.Replace(tempstr, @"[\u4e00-\u9fa5]", string.Empty);

            // Characters are collected from the end, newest first, and reversed further down;
            // "ABCDEFG" with a cap of 3 gives "GFE", then "EFG".
            for (int i = tempstr.Length - 1; i >= 0; i--)
            {
                if (strtemp.Length < WinCount)
                {
                    strtemp += tempstr[i];
                }
                else
                {
                    break;
                }
            }

            // Reaching the cap raises it by one, so each full message allows one more character
            // next time, until it passes 100.
            if (strtemp.Length >= WinCount)
                WinCount += 1;

            char[] arrChar = strtemp.ToCharArray();
            System.Array.Reverse(arrChar);
            strtemp = new string(arrChar);

            // A space follows every fifth character except the 25th, 50th and so on, and never
            // after the last one; 12 characters become "abcde fghij kl".
            for (int i = 0; i < strtemp.Length; i++)
            {
                int tempTest = i + 1;
                if (i < 100)
                {
                    _history.point += strtemp[i];
                    if (tempTest % 5 == 0 && tempTest != 0 && tempTest < strtemp.Length)
                    {
                        if (tempTest % 25 == 0)
                            continue;
                        _history.point += " ";
                    }
                }
                else
                    break;
            }

            return _history;
        }

        /// <summary>
        /// Builds a share link from format string 3408 with the room's RoomGID, the server id and
        /// the room id. The server id is parsed as an integer from the locale entry keyed by the
        /// current server name. The link and both player names go to the share system.
        /// </summary>
        public void ShareChessRoom2H5(string _type)
        {
            string url;
            string _blackname = string.Empty;
            string _whitename = string.Empty;

            int _result_serverid = int.Parse(Locale.Instance[AppConst.curServerName]);

            _blackname = CurRoomData.RoomInfoBase.BlackPlayer;
            _whitename = CurRoomData.RoomInfoBase.WhitePlayer;

            url = string.Format(Utility.UnityLuaUtils.GetLocaleString(3408), CurRoomData.RoomInfoBase.RoomGID, _result_serverid, CurRoomData.RoomInfoBase.RoomID);

            Weiqi.UnitySingleton<TeltaTroSystem>.Instance.Share(_type, new string[] { url, _blackname, _whitename });
        }
    }
