/*
 * Turns clicks on the match control buttons into RoomSystem requests (dead-stone confirm and
 * cancel, undo, pass, resign, draw, adjourn, count), some of them behind a confirmation box.
 * SetMatchState decides which buttons respond. It first shows and enables every button in
 * _allBtns, then disables the dead-stone pair, sets undo from the room's cCanUndo setting and
 * adjusts by state. State changes here only make buttons non-interactive and never hide them.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
public class MatchCtrMod : MonoBehaviour
{
	[SerializeField]Chessboard _chessboard;
	[SerializeField]Button _confirmDeadPiece;
	[SerializeField]Button _canelDeadPiece;
	[SerializeField]Button _clearDeadPiece;
	[SerializeField]Button _undo;
	[SerializeField]Button _pass;
	[SerializeField]Button _gg;
	[SerializeField]Button _makePeace; 
	[SerializeField]Button _saveGame;
	[SerializeField]Button _confirmWiner;

	[SerializeField]Button[] _allBtns;

	void Awake()
	{
		initComponent();
	}

	void initComponent(){
		_confirmDeadPiece.onClick.AddListener (_confirmDeadPieceFunc);
		_canelDeadPiece.onClick.AddListener (_canelDeadPieceFunc);
		_undo.onClick.AddListener (_undoFunc);
		_pass.onClick.AddListener (_passFunc);
		_gg.onClick.AddListener (_ggFunc);
		_makePeace.onClick.AddListener (_makePeaceFunc);
		_saveGame.onClick.AddListener (_saveGameFunc);
		_confirmWiner.onClick.AddListener (_confirmWinerFunc);
    }
	/// <summary>
	/// Shows and enables every button in _allBtns, so each state starts from a fully open set.
	/// </summary>
	void openAll(){
		for (int i= 0 ; i< _allBtns.Length; i++) {
			Button btn = _allBtns [i];
			btn.gameObject.SetActive (true);
			btn.interactable = true;
		}
	}

	/// <summary>
	/// Only disables interaction; the buttons stay visible.
	/// </summary>
	void closeAllTouch(){
		for (int i= 0 ; i< _allBtns.Length; i++) {
			Button btn = _allBtns [i];
			btn.interactable = false;
		}
	}
	void _confirmDeadPieceFunc(){
		RoomSystem.Instance.SendPlayGoMarkDeadStoneEnd ();
	}

	void _canelDeadPieceFunc(){
		RoomSystem.Instance.SendPlayGoCancelMarkDeadStone ();
	}

	void _undoFunc(){
		// Asks for an undo only when the board holds a stone of the local player's color;
		// otherwise the click does nothing.
		if(_chessboard.HaveGoPiece(RoomSystem.Instance.CurRoomData.MyColor))
			RoomSystem.Instance.SendPlayGoUndoMoveRequest ();
	}
	void _passFunc(){
		RoomSystem.Instance.SendPlayGoPass ();
	}
	void _ggFunc(){
		ChessRoomData curChessRoom = RoomSystem.Instance.CurRoomData;

		string title = Utility.UnityLuaUtils.GetLocaleString(209);
		// The opponent is the black player when the local color is White and the white player
		// otherwise; that name fills the locale 368 message.
		string opponentName = curChessRoom.MyColor == PieceType.White ? curChessRoom.RoomInfoBase.BlackPlayer : curChessRoom.RoomInfoBase.WhitePlayer;
		string message = Utility.UnityLuaUtils.GetLocaleString(368,opponentName );

		// Confirm sends the resignation; cancel is an empty action, so closing the box changes
		// nothing.
		UI_MsgBoxEx.OpenMsgBox (title, message, Utility.UnityLuaUtils.GetLocaleString(203),Utility.UnityLuaUtils.GetLocaleString(204), new UnityAction(RoomSystem.Instance.SendPlayGoGiveup),new UnityAction(()=>{}));
		//中盘投降，服务器认投子的玩家输（无论是不是对方读秒阶段超时）。
	}
	void _makePeaceFunc(){
		RoomSystem.Instance.SendPlayGoJigoRequest ();
	}

	void _saveGameFunc(){
		// Below step 200 only an information box with one button appears; from 200 on, confirming
		// sends an adjournment request. So at step 199 the game cannot be adjourned, and at step
		// 200 it can.
		if (RoomSystem.Instance.CurRoomData.CurStep < 200) {
			string title = Utility.UnityLuaUtils.GetLocaleString (209);
			string message = Utility.UnityLuaUtils.GetLocaleString (372);//< 200。
			UI_MsgBoxEx.OpenMsgBox (title, message, Utility.UnityLuaUtils.GetLocaleString (203), new UnityAction(() => {
			}));
		} else {
			string title = Utility.UnityLuaUtils.GetLocaleString (209);
			string message = Utility.UnityLuaUtils.GetLocaleString (371);//>= 200。

			UI_MsgBoxEx.OpenMsgBox (title, message, Utility.UnityLuaUtils.GetLocaleString (203), Utility.UnityLuaUtils.GetLocaleString (204), 
				new UnityAction(() => {
					RoomSystem.Instance.SendPlayGoAdjournmentRequest();
				}), new UnityAction(() => {
				}));
		}
	}
	void _confirmWinerFunc(){
		RoomSystem.Instance.SendPlayGoCountMoku ();
	}

	public void SetMatchState(MatchState state){//启动的时候要先把所有按钮启动,不然直接到success是setTryChessBoard的时候没有修改状态
		openAll ();
		// The dead-stone buttons start disabled in every state and are turned back on only by the
		// two ConfirmDeadPiece states below.
		_confirmDeadPiece.interactable = false;
		_canelDeadPiece.interactable = false;
		bool canUndo = RoomSystem.Instance.CurRoomData.BaseSetting.cCanUndo;
		_undo.interactable = canUndo;
		
		switch (state) {
		case MatchState.NoStart:
		case MatchState.WaitLogin:
		case MatchState.Over:
			// Runs after the defaults above, so nothing in _allBtns responds in these three
			// states.
			closeAllTouch();
			break;
		// MyTurn and WaitTurn differ only in pass; all other buttons keep the defaults set above.
		case MatchState.MyTurn:
			_pass.interactable = true;
			break;
		case MatchState.WaitTurn:
			_pass.interactable = false;
			break;
		case MatchState.ConfirmDeadPiece:
			_confirmDeadPiece.interactable = true;
			_canelDeadPiece.interactable = true;
			// While dead stones are being marked the count button is off; once marking ends,
			// cancel is the only one of the pair still available.
			_confirmWiner.interactable = false;
			break;
		case MatchState.ConfirmDeadPieceOver:
			_confirmDeadPiece.interactable = false;
			_canelDeadPiece.interactable = true;
			_confirmWiner.interactable = false;
			break;
		}
	}

}
