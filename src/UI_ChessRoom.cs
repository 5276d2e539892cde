/*
 * Runs the Go room screen. When shown, it reads the current room data from RoomSystem, fills the
 * two player panels and loads the game record onto the main board. It then picks a mode (live
 * broadcast, match play, watching, or unknown) from the room type, the ownership and the state.
 * Callers pass game events in through the public methods (moves, passes, undos, dead-stone
 * marking, logouts, start and end of game). These update the board and switch the match state,
 * which decides which input and control panels are open. Each frame, Update refreshes the clocks
 * and countdown sounds from the same room data, and the title back button is routed to closeRoom.
 */
using UnityEngine;
using UnityEngine.UI;
using Weiqi;
using Weiqi.UI;
using System;
using Belralor.Network;
using Utility;

public class UI_ChessRoom : UI_Base {
	#region Field Region

	[SerializeField]
	private CanvasGroup m_canvasGroup;
	[SerializeField]
	private Chessboard m_mainChessboard;
	[SerializeField]
	private Chessboard m_rsChessboard;
	[SerializeField]
	private PlayerGoInfoBox m_blackInfo;
	[SerializeField]
	private PlayerGoInfoBox m_whiteInfo;
	[SerializeField]
	private CountDownBox m_countDownBox;
	[SerializeField]
	private MatchCtrMod m_matchCtrMod;
	[SerializeField]
	private StepCtrMod m_StepCtrMod;

	[SerializeField]
	private GameObject m_MainWin;
	[SerializeField]
	private GameObject m_CtrWin;

	[SerializeField]
	private GameObject m_LivingGMWin;
	[SerializeField]
	private Button m_ChangeBtn;
	[SerializeField]
	private Button m_FinishBtn;

	[SerializeField]
	private GameObject Back_msgbox;
	[SerializeField]
	private Button m_BackAddBtn;
	[SerializeField]
	private Button m_BackSubBtn;
	[SerializeField]
	private Button m_BackConfirmBtn;
	[SerializeField]
	private Button m_BackCancelBtn;
	[SerializeField]
	private UIText m_BackText;

	[SerializeField]
	private Button m_BackBtn;

	[SerializeField]
	private CanvasGroup m_CtrWinTouch;

	[SerializeField]
	private GameObject m_PlayWin;
	[SerializeField]
	private GameObject m_LookWin;
	[SerializeField]
	private GameObject m_RsWin;

	[SerializeField]
	private Button m_betBtn;

	[SerializeField]
	private GameObject CommonInfo;

	[SerializeField]
	private UI_LivingRoom LivingInfo;

	[SerializeField]
	private UnityEngine.UI.Button ChatShow;
	[SerializeField]
	private UI_GameResult resultAnim;

	[SerializeField]
	private Text text_commonInfoState;

	[SerializeField]
	private Button m_ResearchBtn;
	[SerializeField]
	private Button m_CloseResearchBtn;

	[SerializeField]
	private Button m_menuBtn;

	#endregion
	
	/// <summary>
	/// Room snapshot taken from RoomSystem.Instance.CurRoomData in PreShow, UpdateLiveRoomInfo and
	/// ReGame. Update and updateTime do nothing while it is null.
	/// </summary>
	private ChessRoomData m_roomData;

	/// <summary>
	/// Mode last applied by setRoomState. AddPiece and PassPiece branch on it, and it is copied to
	/// the main board's ChessboardType.
	/// </summary>
	private ChessType m_curType;

	/// <summary>
	/// Last whole second for which a black countdown sound was played. Zero means none is pending,
	/// so the same second is not announced again on later frames.
	/// </summary>
	private int BlackPlaySoundTime = 0;
	private int WhitePlaySoundTime = 0;


	public ChessType curType {
		get {
			return m_curType;
		}
	}

	/// <summary>
	/// Number of moves on the board currently in view: the research board while its window is open,
	/// otherwise the main board. CurGoStep looks one ahead of the move count, so 31 gives 30.
	/// </summary>
	public int CurStep {
		get {
			if( m_RsWin.activeSelf) {
				return m_rsChessboard.CurGoStep - 1;
			}
			return m_mainChessboard.CurGoStep - 1;
		}
	}

	#region Mono Func Region

	/// <summary>
	/// Signals registered here stay registered for the object's lifetime. They are not undone in
	/// OnHide.
	/// </summary>
	public override void OnLoaded() {
		base.OnLoaded();
		initComponent();
		Belralor.SignalSystem.RegisterSignal(Belralor.SignalId.RoomUpdate, UpdateLiveRoomInfo);
		Belralor.SignalSystem.RegisterSignal( Belralor.SignalId.GameFinish, GameFinish );
	}

	public override float PreShow (UI_Base _pre_ui, params object[] _args) {
		m_roomData = RoomSystem.Instance.CurRoomData;
		setPlayerInfo();
		analysisData();
		// The room ID is passed as the format argument to locale string 388.
		UIManager.Instance.SetTitleName( UnityLuaUtils.GetLocaleString( 388, m_roomData.RoomInfoBase.RoomID ) );
		// Registered on each show and unregistered in OnHide, so the living-room panel only gets
		// updates while the screen is visible.
		Belralor.SignalSystem.RegisterSignal(Belralor.SignalId.LivingRoomUpdate,LivingInfo.UpdateInfo);
		IsShow = true;
		Belralor.SignalSystem.FireSignal( Belralor.SignalId.LiveLazi );

		UpdateYomiInfo();
		ShowLivingInfo();
		// Order matters: analysisData must run before UpdateYomiInfo and ShowLivingInfo, because
		// they read the room data and state it has set up.
		return base.PreShow (_pre_ui, _args);
	}

	public override void OnHide (UI_Base _next_ui) {
		// Hides chat first, then detaches the LivingRoomUpdate handler and clears the title back
		// callback, so closeRoom cannot fire after the screen is gone.
		RoomChat.ChatHide();
		base.OnHide (_next_ui);
		Belralor.SignalSystem.UnregisterSignal(Belralor.SignalId.LivingRoomUpdate,LivingInfo.UpdateInfo);
		UIManager.Instance.SetTitleBackBtnCall(null);
	}

	private void initComponent() {
		m_betBtn.onClick.AddListener(betBtnFunc);

		m_ResearchBtn.onClick.AddListener(researchBtnBtnFunc);
		m_CloseResearchBtn.onClick.AddListener(closeResearchBtnFunc);

		m_menuBtn.onClick.AddListener(menuBtnFunc);

		m_ChangeBtn.onClick.AddListener(changeBtnFunc);
		m_FinishBtn.onClick.AddListener(UI_FinishLiving.OpenFinishLivingBox);

		// The back button only opens the undo-steps box. The add, subtract and confirm buttons
		// below edit and send the chosen step count.
		m_BackBtn.onClick.AddListener(()=>{backBtnFunc(true);});

		m_BackAddBtn.onClick.AddListener(()=>{backStepBtnFunc(1);});
		m_BackSubBtn.onClick.AddListener(()=>{backStepBtnFunc(-1);});
		m_BackConfirmBtn.onClick.AddListener(backConfirmBtnFunc);
		m_BackCancelBtn.onClick.AddListener(()=>{backBtnFunc(false);});

		// Any handling of the main board collapses the match control menu back to the normal
		// control window.
		m_mainChessboard.OnHandleChessboard = changeMenu;
		ChatShow.onClick.AddListener(RoomChat.ChatShow);
	}
	#endregion

	#region public func

	/// <summary>
	/// Set true in PreShow and false in leaveRoomResClear. Other code reads it to know whether the
	/// room screen is active.
	/// </summary>
	public bool IsShow = false;

	/// <summary>
	/// Title back handler. A live host gets a three-way box (close the broadcast, leave, or
	/// cancel). A match player gets a confirm box naming the opponent, and confirming gives up and
	/// leaves. Watchers, unknown modes and colourless match seats leave right away.
	/// </summary>
	public void closeRoom() {
		switch(m_curType) {
		case ChessType.Live:
			UI_MsgBoxEx.OpenMsgBox( string.Empty, UnityLuaUtils.GetLocaleString( 357 ), 
			                       UnityLuaUtils.GetLocaleString( 355 ), 
			                       UnityLuaUtils.GetLocaleString( 356 ), 
			                       UnityLuaUtils.GetLocaleString( 204 ), 
			                       new UnityEngine.Events.UnityAction( closeLiveBtnFunc ), 
			                       new UnityEngine.Events.UnityAction( leaveBtnFunc ),
			                       new UnityEngine.Events.UnityAction( cancelBtnFunc ) );
			break;
		case ChessType.Match:
			{
				string playerName = string.Empty;
				// The opponent is the other colour: a black seat shows the white player's name,
				// and a white seat shows the black player's name.
				switch( m_roomData.MyColor ) {
				case PieceType.Black:
					playerName = m_roomData.RoomInfoBase.WhitePlayer;
					break;
				case PieceType.White:
					playerName = m_roomData.RoomInfoBase.BlackPlayer;
					break;
				case PieceType.None:
					RoomSystem.Instance.SendLeaveRoom();
					return;
				}

				UI_MsgBoxEx.OpenMsgBox(UnityLuaUtils.GetLocaleString( 209 ), UnityLuaUtils.GetLocaleString( 373, playerName), 
				UnityLuaUtils.GetLocaleString( 203 ), 
				UnityLuaUtils.GetLocaleString( 204 ), 
				new UnityEngine.Events.UnityAction( giveUpGame ), new UnityEngine.Events.UnityAction( cancelBtnFunc ) );
				break;
			}
		default:
			RoomSystem.Instance.SendLeaveRoom();
			break;
		}

	}

	/// <summary>
	/// Stops any running countdown and marks the screen as not shown after leaving the room.
	/// </summary>
	public void leaveRoomResClear() {
		m_countDownBox.SetCountDown(0f);
		IsShow = false;
	}
	
	#endregion
	
	#region private func
	
	#region subUI func

	/// <summary>
	/// Resets all mode-specific panels and chat to hidden. setRoomState calls it first and then
	/// turns on only what the chosen mode needs.
	/// </summary>
	private void closeAllWin() {
		m_LivingGMWin.SetActive( false );
		m_CtrWin.SetActive( false );
		m_PlayWin.SetActive( false );
		m_matchCtrMod.gameObject.SetActive( false );
		RoomChat.ChatHide();
		m_LookWin.SetActive( false );
		m_RsWin.SetActive( false );
	}
	
	/// <summary>
	/// Makes the title bar's back button call closeRoom. cancelBtnFunc calls it again to reinstall
	/// the handler after a dismissed dialog.
	/// </summary>
	private void setBackBtnFunc() {
		UIManager.Instance.SetTitleBackBtnCall( closeRoom );
	}
	
	private void updateTime() {
        if (m_roomData == null || m_roomData.TimeSetting == null)
        {
            return;
        }
        // Shows main time while any remains, then the byo-yomi period time, rounded up: 9.2
        // seconds left displays as 10, and 0.1 displays as 1.
        m_blackInfo.LeftTime = m_roomData.BlackRemainTime > 0 ? Mathf.CeilToInt( m_roomData.BlackRemainTime ) : Mathf.CeilToInt( m_roomData.BlackByoYomiTime );
		m_whiteInfo.LeftTime = m_roomData.WhiteRemainTime > 0 ? Mathf.CeilToInt( m_roomData.WhiteRemainTime ) : Mathf.CeilToInt( m_roomData.WhiteByoYomiTime );

		// Countdown sounds depend on the local "CountdownSound" option. The clocks and highlight
		// update either way.
		if( UnityLuaUtils.StringConvertToBool( LocalConfigSystem.Instacne.GetOptionConfig( "CountdownSound" ) ) )
		{
			PlayCountdownSound();
		}

		ShowInfoBackground();
	}
	 //显示特定选手背景亮
	public void ShowInfoBackground()
	{
		if(m_roomData.CurRoomState == EPlayGoState.PLAYGO_STATE_PLAYING)
		{
			if(m_roomData.CurPlayerType == PieceType.Black)
			{
				m_blackInfo.ShoworHideBackground(true);
				m_whiteInfo.ShoworHideBackground(false);
			}else
			{
				m_blackInfo.ShoworHideBackground(false);
				m_whiteInfo.ShoworHideBackground(true);
			}
		}else
		{
			m_blackInfo.ShoworHideBackground(false);
			m_whiteInfo.ShoworHideBackground(false);
		}

	}

	/// <summary>
	/// Fills both panels from the room data. It then refreshes the status text and clocks, so it
	/// must run after m_roomData is set.
	/// </summary>
	private void setPlayerInfo() {
		m_blackInfo.PlayerName = m_roomData.RoomInfoBase.BlackPlayer;
		m_blackInfo.PlayerLv = m_roomData.RoomInfoBase.BlackLevel;
		m_blackInfo.EatCount = m_roomData.BlackEatCount;
		m_blackInfo.SetYomiInfo( m_roomData.TimeSetting );
		m_whiteInfo.PlayerName = m_roomData.RoomInfoBase.WhitePlayer;
		m_whiteInfo.PlayerLv = m_roomData.RoomInfoBase.WhiteLevel;
		m_whiteInfo.EatCount = m_roomData.WhiteEatCount;
		m_whiteInfo.SetYomiInfo( m_roomData.TimeSetting );
		SetcommonInfoState();
		updateTime();
	}
	/// <summary>
	/// A finished room with a known result shows the formatted result. Otherwise the numeric room
	/// state is added to 320 to choose the locale string, so state 2 uses string 322.
	/// </summary>
	private void SetcommonInfoState()
	{
		if(m_roomData.RoomInfoBase.State == (int)EGoStatus.EGOSTATUS_OVER && m_roomData.CurRoomResult!=null)
		{
			text_commonInfoState.text = RoomSystem.Instance.GetResult(m_roomData.CurRoomResult, 2, 1 );
		}else
		{
			string str = UnityLuaUtils.GetLocaleString( 320 + m_roomData.RoomInfoBase.State );
			text_commonInfoState.text = str;
		}
	}
	/// <summary>
	/// Runs every frame through updateTime, but plays at most one sound per displayed second. The
	/// side to move must be in byo-yomi (main time at or below zero) with 10 seconds or less left.
	/// For example, 10 plays Countdown10.wav once, repeated frames at 10 are skipped, and 9 plays
	/// Countdown9.wav. Reaching 0, or being above 10, resets the tracker.
	/// </summary>
	private void PlayCountdownSound() {
		if( m_roomData.CurRoomState == EPlayGoState.PLAYGO_STATE_PLAYING ) {
			if( m_curType == ChessType.Live || m_curType == ChessType.Match || m_curType == ChessType.Look ) {
				if( m_roomData.CurPlayerType == PieceType.Black && m_blackInfo.LeftTime <= 10 && m_roomData.BlackRemainTime <= 0) {
					if( m_blackInfo.LeftTime == 0 ) {
						BlackPlaySoundTime = 0;
					} else if( BlackPlaySoundTime != m_blackInfo.LeftTime ) {
						BlackPlaySoundTime = m_blackInfo.LeftTime;
						string soundName = "Countdown" + m_blackInfo.LeftTime.ToString() + ".wav";
						SoundManager.Instance.Play( soundName );
					}
				} else if( m_blackInfo.LeftTime > 10 ) {
					BlackPlaySoundTime = 0;
				}

				if( m_roomData.CurPlayerType == PieceType.White && m_whiteInfo.LeftTime <= 10 && m_roomData.WhiteRemainTime <= 0 ) {
					if( m_whiteInfo.LeftTime == 0 ) {
						WhitePlaySoundTime = 0;
					} else if( WhitePlaySoundTime != m_whiteInfo.LeftTime ) {
						WhitePlaySoundTime = m_whiteInfo.LeftTime;
						string soundName = "Countdown" + m_whiteInfo.LeftTime.ToString() + ".wav";
						SoundManager.Instance.Play( soundName );
					}
				} else if( m_whiteInfo.LeftTime > 10 ) {
					WhitePlaySoundTime = 0;
				}
			}
		}
	}
	
	#endregion
	
	#region Game State Change

	/// <summary>
	/// Input is closed and all panels are hidden before the null check, so a missing room leaves
	/// the screen hidden and untouched. Modes not listed here also turn off interaction and
	/// raycasts for the whole canvas.
	/// </summary>
	public void setRoomState(ChessType type) {
		closeAllWin();
		m_mainChessboard.CloseTouch();
		if( m_roomData == null ) {
			return;
		}
		m_canvasGroup.interactable = true;
		m_canvasGroup.blocksRaycasts = true;
		m_curType = type;
		m_mainChessboard.ChessboardType = m_curType;
		switch(type) {
		case ChessType.Live:
			m_mainChessboard.OpenTouch();
			m_LivingGMWin.SetActive( true );
			m_CtrWin.SetActive( true );
			m_CtrWinTouch.interactable = true;

			break;
		case ChessType.Look:
			// Watching shows the look window and clears and hides the research board.
			closeResearchBtnFunc();
			break;
		case ChessType.Match:
			m_CtrWin.SetActive( true );
			m_PlayWin.SetActive( true );
			m_matchCtrMod.gameObject.SetActive( false );
			// Match mode starts with my turn when the colour to move equals my colour, otherwise
			// it waits.
			SetMatchState( m_roomData.CurPlayerType == m_roomData.MyColor ? MatchState.MyTurn : MatchState.WaitTurn );
			break;
		default:
			m_canvasGroup.interactable = false;
			m_canvasGroup.blocksRaycasts = false;
			break;
		}
	}

	public void LiveRestart() {
		m_mainChessboard.ClearChessboard();
	}

	/// <summary>
	/// Loads the game record onto the main board, shows the matching info panel, then chooses the
	/// mode. GM rooms: the owner broadcasts live unless the game is over, being force-resumed or
	/// marking dead stones; anyone else watches. Match rooms: players play until the game is over;
	/// others watch. Commentary rooms are always watched, and any other room type is unknown.
	/// </summary>
	private void analysisData() {
		m_mainChessboard.InitPlayboard( m_roomData.ChessManual );
		SetRoomInfoFromState(m_roomData.RoomInfoBase.RoomType);
		switch( m_roomData.RoomInfoBase.RoomType ) {
		case LobbySystem.EROOM_REPORT_GM:  //私教专用
		case LobbySystem.EROOM_REPORT_GM_KEY:
			if( m_roomData.IsOwner ) {
				//播棋
				if( m_roomData.RoomInfoBase.State == (int)EGoStatus.EGOSTATUS_OVER || m_roomData.RoomInfoBase.State == (int)EGoStatus.EGOSTATUS_IN_FORCERESUME || m_roomData.RoomInfoBase.State == (int)EGoStatus.EGOSTATUS_MARK_DEADCHESS  ) {
					setRoomState( ChessType.Look );
				} else {
					setRoomState( ChessType.Live );
				}
			} else {
				//围观
				setRoomState( ChessType.Look );
			}
			break;
		case LobbySystem.EROOM_MATCH_ASSISTANT:
		case LobbySystem.EROOM_MATCH_MASTER:
		case LobbySystem.EROOM_MATCH_MAX:
			if( m_roomData.IsPlayer && m_roomData.RoomInfoBase.State != (int)EGoStatus.EGOSTATUS_OVER) {
				//下棋
				setRoomState( ChessType.Match );
			} else {
				// 观棋
				setRoomState( ChessType.Look );
			}
			break;
		case LobbySystem.EROOM_DIANPING:
			setRoomState( ChessType.Look );
			break;
		default:
			setRoomState( ChessType.UnKnow );
			break;

		}

		// Installed last, so closeRoom sees the mode that was just chosen.
		setBackBtnFunc();
	}
	/// <summary>
	/// The first signal parameter is a room ID. Updates for other rooms are ignored. For the
	/// current room, the shared room data's base info is replaced with the lobby's copy, and the
	/// status text is refreshed.
	/// </summary>
	private void UpdateLiveRoomInfo(Belralor.SignalId _signal_id, Belralor.SignalParameters _parameters) {
		int nRoomID = System.Convert.ToInt32( _parameters[0] );
		if( RoomSystem.Instance.CurRoomID != nRoomID ) {
			return;
		}
		
		RoomSystem.Instance.CurRoomData.RoomInfoBase = LobbySystem.Instance.GetRoomInfo( nRoomID );
		m_roomData = RoomSystem.Instance.CurRoomData;

		SetcommonInfoState();
	}

	/// <summary>
	/// Forfeit and ten-point results open result animations 3 and 2. Other results open the winner
	/// code minus one, and a winner code of 0 opens nothing.
	/// </summary>
	private void GameFinish( Belralor.SignalId _signal_id, Belralor.SignalParameters _parameters ) {
		PlayGoResult result = ( PlayGoResult )_parameters[0];
		switch(result.cWinType) {
		case (byte)ResultWinType.RESULT_TYPE_FORFEIT:  //围棋超时
            resultAnim.Open(3);
			break;
		case (byte)ResultWinType.RESULT_TYPE_TEN_SCORE:  //十目
            resultAnim.Open(2);
			break;
		default:
			if(result.cWinner != 0)
                resultAnim.Open(result.cWinner-1);
			break;
		}
		
		if(result.cWinType != (byte)ResultWinType.RESULT_TYPE_FORFEIT && result.cWinType != (byte)ResultWinType.RESULT_TYPE_TEN_SCORE) {
			// Colour is mapped to a winner code: black 1, white 2, none 3. A player whose code
			// equals cWinner hears lose.wav and returns early. Everyone else, and every forfeit or
			// ten-point result, hears win.wav.
			byte playerType = 3;
			switch(m_roomData.MyColor) {
				case PieceType.None:
					playerType = 3;
					break;
				case PieceType.White:
					playerType = 2;
					break;
				case PieceType.Black:
					playerType = 1;
					break;
			}
			if(m_roomData.IsPlayer && result.cWinner == playerType){
				SoundManager.Instance.Play( "lose.wav" );
				return;
			}
			
		}

		SoundManager.Instance.Play( "win.wav" );
	}

	
	#endregion
	
	#region button event
	
	private void betBtnFunc() {
		UIManager.Instance.ShowUI( "ui_bet" );
	}
	
	private void closeLiveBtnFunc() {
		UI_FinishLiving.OpenFinishLivingBox();
	}

	private void leaveBtnFunc()
	{
		RoomSystem.Instance.SendLeaveRoom();
	}
	private void cancelBtnFunc()
	{
		setBackBtnFunc();
	}

	private void changeBtnFunc()
	{
		UIManager.Instance.ShowUI( "ui_changeBox");
	}

	private void backBtnFunc(bool IsOpen)
	{
		if(IsOpen){
			// Starts the box at the current move count, so confirming without changes sends zero
			// steps.
			m_BackText.text = ( m_mainChessboard.CurGoStep - 1 ).ToString();
			Back_msgbox.SetActive(true);
		}else{
			Back_msgbox.SetActive(false);
		}
	}
	/// <summary>
	/// Adds the step delta to the shown number and clamps it to 0 through the current move count.
	/// Text that does not parse counts as 0.
	/// </summary>
	private void backStepBtnFunc(int AddStep)
	{
		int nCurstep = 0;
		int.TryParse(m_BackText.text, out nCurstep);
		nCurstep += AddStep;
		if(nCurstep > (m_mainChessboard.CurGoStep - 1)) {
			nCurstep = m_mainChessboard.CurGoStep - 1;
		} else if(nCurstep < 0) {
			nCurstep = 0;
		}
		
		m_BackText.text = nCurstep.ToString();

	}
	/// <summary>
	/// Sends the difference between the current move count and the chosen target as an Int16. For
	/// example, 30 moves shown with a target of 25 sends 5 steps to undo.
	/// </summary>
	private void backConfirmBtnFunc()
	{
		int nCurstep = 0;
		int.TryParse(m_BackText.text, out nCurstep);

		Int16 uSteps = (Int16)( ( m_mainChessboard.CurGoStep - 1 ) - nCurstep );
		RoomSystem.Instance.SendLiveUndoMove( uSteps );
		Back_msgbox.SetActive(false);

	}

	
	/// <summary>
	/// Opens the research window and initializes its board from the manual returned by GetCopy, not
	/// from m_roomData.ChessManual itself.
	/// </summary>
	private void researchBtnBtnFunc() {
		m_LookWin.SetActive( false );
		m_RsWin.SetActive( true );
		m_rsChessboard.ChessboardType = ChessType.Research;
		ChessManual cm = m_roomData.ChessManual.GetCopy();
		m_rsChessboard.InitPlayboard( cm );
	}
	
	/// <summary>
	/// Also called from setRoomState for watching, so it resets the step control and leaves the
	/// research board empty and hidden.
	/// </summary>
	private void closeResearchBtnFunc() {
		m_StepCtrMod.ResearchBtn();
		m_LookWin.SetActive( true );
		m_RsWin.SetActive( false );
		m_rsChessboard.ChessboardType = ChessType.Research;
		m_rsChessboard.ClearChessboard();
	}
	
	/// <summary>
	/// Toggles between the match menu and the control window. Exactly one of the two ends up
	/// active.
	/// </summary>
	private void menuBtnFunc() {
		bool actiSelf = m_matchCtrMod.gameObject.activeSelf;
		m_matchCtrMod.gameObject.SetActive( !actiSelf );
		m_CtrWin.gameObject.SetActive( actiSelf );
	}
	
	private void changeMenu() {
		if( m_matchCtrMod.gameObject.activeSelf ) {
			menuBtnFunc();
		}
	}

	/// <summary>
	/// The give-up request is skipped when the game is already over, but the leave request is sent
	/// in every case.
	/// </summary>
	private void giveUpGame() {
		if( RoomSystem.Instance.CurRoomData.CurRoomState != EPlayGoState.PLAYGO_STATE_OVER ) {
			RoomSystem.Instance.SendPlayGoGiveup();
		}
		RoomSystem.Instance.SendLeaveRoom();
	}
	
	#endregion
	
	#endregion


	#region 下棋事件
	/// <summary>
	/// After the board places the stone, the capture counts are refreshed from the room data. Live
	/// mode re-applies setRoomState so the host's board and panels reopen. In a match, my own stone
	/// means waiting, and the opponent's stone means my turn. The colour to move is then flipped,
	/// and the living panel highlight is updated.
	/// </summary>
	public void AddPiece( int col, int row, PieceType pieceType ) {
		m_mainChessboard.AddPiece( col, row, pieceType );
		m_blackInfo.EatCount = m_roomData.BlackEatCount;
		m_whiteInfo.EatCount = m_roomData.WhiteEatCount;
		switch( m_curType ) {
		case ChessType.Live:
			LivingInfo.UpdatePiece(m_roomData);
			setRoomState(m_curType);

			break;
		case ChessType.Match:
			SetMatchState( pieceType == m_roomData.MyColor ? MatchState.WaitTurn : MatchState.MyTurn );
			break;
		}
		m_roomData.CurPlayerType = (pieceType == PieceType.Black ? PieceType.White : PieceType.Black);
		ShowLivingInfo();
	}
	//是否显示选手背景亮
	private void ShowLivingInfo()
	{
		if(m_roomData.CurRoomState != EPlayGoState.PLAYGO_STATE_OVER)
		{
			if(m_roomData.CurPlayerType == PieceType.Black)
			{
				LivingInfo.ShoworHideBackground(1);
			}else 
				LivingInfo.ShoworHideBackground(0);
		}else{
			LivingInfo.ShoworHideBackground(2);
		}
	}

	/// <summary>
	/// In live mode a pass only changes the board. In a match it switches the turn like a placed
	/// stone does, but it does not flip CurPlayerType or refresh capture counts.
	/// </summary>
	public void PassPiece( PieceType pieceType ) {
		m_mainChessboard.PassPiece( pieceType );
		switch( m_curType ) {
		case ChessType.Live:
			break;
		case ChessType.Match:
			SetMatchState( pieceType == m_roomData.MyColor ? MatchState.WaitTurn : MatchState.MyTurn );
			break;
		}
	}
	
	public void MarkDeadStone( int col, int row ) {
		m_mainChessboard.MarkDeadStone( col, row );
	}
	
	public void CanelMarkDeadStone( int col, int row ) {
		m_mainChessboard.CanelMarkDeadStone( col, row );
	}
	
	public void CanelAllDeadStone( PieceType pieceType ) {
		m_mainChessboard.CanelAllDeadStone( pieceType );
	}
	
	/// <summary>
	/// After stepping back, the turn comes from the colour of the last remaining move on the board.
	/// If that colour is not mine, it is my turn.
	/// </summary>
	public void UnDoPiece( int step ) {
		m_mainChessboard.MoveBack( step );
		m_blackInfo.EatCount = m_roomData.BlackEatCount;
		m_whiteInfo.EatCount = m_roomData.WhiteEatCount;
		PieceType pieceType = m_mainChessboard.LastGoPieceType;
		if( pieceType != m_roomData.MyColor ) {
			SetMatchState( MatchState.MyTurn );
		} else {
			SetMatchState( MatchState.WaitTurn );
		}
	}
	
	/// <summary>
	/// Live undo only rewinds the board. Capture counts and match state are left as they are.
	/// </summary>
	public void LiveUnDoPiece(int step) {
		m_mainChessboard.MoveBack( step );
	}

	/// <summary>
	/// Rebuilds panels and mode from the room data. For players, match mode is forced even when the
	/// room type would have chosen otherwise. The match state is then set again from the colour to
	/// move.
	/// </summary>
	public void StartGame() {
		setPlayerInfo();
		analysisData();
		if( m_roomData.IsPlayer ) {
			setRoomState( ChessType.Match );
		} else {
			setRoomState( ChessType.Look );
		}
		//开始第一手棋时需要调整比赛游戏的状态
		SetMatchState( m_roomData.CurPlayerType == m_roomData.MyColor ? MatchState.MyTurn : MatchState.WaitTurn );
	}

	/// <summary>
	/// Unlike StartGame, the turn is decided by the main board's current piece colour, not by the
	/// room data's CurPlayerType.
	/// </summary>
	public void ReGame() {
		m_countDownBox.SetCountDown( 0f );
		m_roomData = RoomSystem.Instance.CurRoomData;
		m_mainChessboard.OpenTouch();
		m_CtrWinTouch.interactable = true;
		//开始第一手棋时需要调整比赛游戏的状态
		SetMatchState( m_roomData.MyColor == m_mainChessboard.CurPieceType ? MatchState.MyTurn : MatchState.WaitTurn );
	}

	/// <summary>
	/// The control touch group is switched off first, and only MyTurn turns it back on.
	/// ConfirmDeadPiece starts a 90 second countdown that calls SendGMForceResumePlayGo when it
	/// runs out. States with no case here, such as Over, only reach m_matchCtrMod.
	/// </summary>
	public void SetMatchState( MatchState state ) {
		m_CtrWinTouch.interactable = false;
		switch( state ) {
		case MatchState.MyTurn:
			m_countDownBox.SetCountDown( 0f );
			m_mainChessboard.CanelAllDeadStone( PieceType.Black );
			m_mainChessboard.CanelAllDeadStone( PieceType.White );
			m_CtrWinTouch.interactable = true;
			m_mainChessboard.OpenTouch();
			m_mainChessboard.ChessboardType = m_curType;
			m_matchCtrMod.gameObject.SetActive( false );
			m_CtrWin.gameObject.SetActive( true );
			break;
		case MatchState.ConfirmDeadPiece:
			m_countDownBox.SetCountDown( 90f );
			m_countDownBox.SetCountDownOverCall( RoomSystem.Instance.SendGMForceResumePlayGo );
			m_countDownBox.SetInfo( UnityLuaUtils.GetLocaleString( 383 ) );
			m_mainChessboard.OpenTouch();
			m_mainChessboard.ChessboardType = ChessType.MarkDeadStone;
			m_matchCtrMod.gameObject.SetActive( true );
			m_CtrWin.gameObject.SetActive( false );
			break;
		case MatchState.WaitTurn:
			m_countDownBox.SetCountDown( 0f );
			m_mainChessboard.CanelAllDeadStone( PieceType.Black );
			m_mainChessboard.CanelAllDeadStone( PieceType.White );
			m_mainChessboard.CloseTouch();
			m_mainChessboard.ChessboardType = m_curType;
			break;
		case MatchState.ConfirmDeadPieceOver:
			m_mainChessboard.CloseTouch();
			m_mainChessboard.ChessboardType = ChessType.MarkDeadStone;
			m_matchCtrMod.gameObject.SetActive( true );
			m_CtrWin.gameObject.SetActive( false );

			break;
		}
		m_matchCtrMod.SetMatchState( state );


	}
	
	/// <summary>
	/// Shuts down match input, then switches to watching, which closes all panels. It also clears
	/// dead-stone marks, hides the tentative stone and stops the countdown.
	/// </summary>
	public void OverGame() {
		SetMatchState( MatchState.Over );
		setRoomState( ChessType.Look );
		m_mainChessboard.CanelAllDeadStone( PieceType.Black );
		m_mainChessboard.CanelAllDeadStone( PieceType.White );
		m_mainChessboard.HideTryPiece();
		m_countDownBox.SetCountDown( 0f );
	}
	
	/// <summary>
	/// The two locale names are swapped by colour, and the message uses them with the reconnect
	/// count. The countdown runs for the given time while both the board and the controls take no
	/// input.
	/// </summary>
	public void PlayerLogOut( PieceType color, float time, int times ) {
		string logOutName =  color == PieceType.Black ? UnityLuaUtils.GetLocaleString( 335 ) : UnityLuaUtils.GetLocaleString( 334 );
		string logInName = color == PieceType.Black ? UnityLuaUtils.GetLocaleString( 334 ) : UnityLuaUtils.GetLocaleString( 335 );
		string content = UnityLuaUtils.GetLocaleString( 382, logOutName, logInName, times );
		m_countDownBox.SetCountDown( time );
		m_countDownBox.SetInfo( content );
		if( color == PieceType.Black ) {
			m_blackInfo.LogOut();
		} else if( color == PieceType.White ) {
			m_whiteInfo.LogOut();
		}
		m_mainChessboard.HideTryPiece();
		m_mainChessboard.CloseTouch();
		m_CtrWinTouch.interactable = false;
		m_matchCtrMod.SetMatchState( MatchState.WaitLogin );
	}
	
	public void PlayerLogin( PieceType color ) {
		if( color == PieceType.Black ) {
			m_blackInfo.LogIn();
		} else if( color == PieceType.White ) {
			m_whiteInfo.LogIn();
		}
	}
	
	/// <summary>
	/// Skipped until room data and a time setting exist. Each panel gets the byo-yomi period length
	/// and its own remaining period count.
	/// </summary>
	public void UpdateYomiInfo() {
        if (m_roomData == null || m_roomData.TimeSetting == null)
        {
            return;
        }
		m_blackInfo.UpdateYomiInfo( m_roomData.TimeSetting.iByoYomiSecond, m_roomData.BlackByoYomiTimes );
		m_whiteInfo.UpdateYomiInfo( m_roomData.TimeSetting.iByoYomiSecond, m_roomData.WhiteByoYomiTimes );
	}	
		
	/// <summary>
	/// Both panels are hidden first, so exactly one shows afterwards: the living panel for GM
	/// rooms, and the common panel for all other room types.
	/// </summary>
	private void SetRoomInfoFromState( byte _roomType ) {
		CommonInfo.SetActive( false );
		LivingInfo.gameObject.SetActive( false );
		
		switch( _roomType ) {
		case LobbySystem.EROOM_REPORT_GM:
		case LobbySystem.EROOM_REPORT_GM_KEY:
			{
				LivingInfo.gameObject.SetActive( true );
				LivingInfo.SetLivingRoomInfo( m_roomData,RoomSystem.Instance.CurLivingRoom );
				break;
			}
		default:
			CommonInfo.SetActive( true );
			break;
		}
	}
	
	#endregion
	



	/// <summary>
	/// Refreshes the clocks, sounds and highlight every frame while room data is set.
	/// </summary>
	private void Update() {
		if( m_roomData == null ) {
			return;
		}
		updateTime();
	}
}
