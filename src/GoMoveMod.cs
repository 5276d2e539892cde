/*
 * Turns five buttons into board input: the four arrows move the trial piece on the linked
 * Chessboard, and the go button commits it. A commit needs a visible trial piece and, on a Match
 * board, a room battle state other than PLAYGO_PROCESS_READY or 0. The piece is placed locally
 * with AddPiece, and only if that succeeds is it reported to RoomSystem as a live move or a match
 * move. OpenTouch and CloseTouch turn interaction for the whole group on and off through the
 * CanvasGroup.
 */
using UnityEngine;
using UnityEngine.UI;

public class GoMoveMod : MonoBehaviour
{
	[SerializeField]CanvasGroup _canvasGroup;
	[SerializeField]Chessboard _chessboard;

	[SerializeField]Button _upButton;
	[SerializeField]Button _rightButton;
	[SerializeField]Button _downButton;
	[SerializeField]Button _leftButton;
	[SerializeField]Button _goButton;

	void Awake()
	{
		initComponent();
	}
		
	void initComponent(){
		_upButton.onClick.AddListener (UpBtnClick);
		_rightButton.onClick.AddListener (RightBtnClick);
		_downButton.onClick.AddListener (DownBtnClick);
		_leftButton.onClick.AddListener (LeftBtnClick);
		_goButton.onClick.AddListener (GoBtnClick);
	}


	void UpBtnClick(){
		_chessboard.MoveTryPiece (PieceMoveDir.Up);
	}
	void RightBtnClick(){
		_chessboard.MoveTryPiece (PieceMoveDir.Right);
	}
	void DownBtnClick(){
		_chessboard.MoveTryPiece (PieceMoveDir.Down);
	}
	void LeftBtnClick(){
		_chessboard.MoveTryPiece (PieceMoveDir.Left);
	}
	void GoBtnClick(){
		if (!_chessboard.IsShowTryPiece)
			return;
		if (_chessboard.ChessboardType == ChessType.Match) {//round 服务器Play还没把状态发回来,要是点击就risesetchessboardmod,这样会导致.
			if(RoomSystem.Instance.CurRoomData.RoomBattleState == Belralor.Network.EBattleState.PLAYGO_PROCESS_READY || RoomSystem.Instance.CurRoomData.RoomBattleState == (Belralor.Network.EBattleState)(0)){// 0 is survice init value,is not state
				// Shows locale text 3313 as a reminder for 1 second and drops the click.
				UI_Reminder.OpenReminder (Utility.UnityLuaUtils.GetLocaleString("3313"), 1f);
				return;
			}
		//round之后下一步才能落子
		}
		// Read before AddPiece so the Live message carries the type that was placed.
		var curType = _chessboard.CurPieceType;
		if(_chessboard.AddPiece (_chessboard.TryCol, _chessboard.TryRow,curType)){
			//在服务器可操做,客户机上再发送行棋过程
			if (_chessboard.ChessboardType == ChessType.Live) {
				RoomSystem.Instance.SendLivePlayMove (_chessboard.TryCol, _chessboard.TryRow,curType);
			} else if (_chessboard.ChessboardType == ChessType.Match) {
				RoomSystem.Instance.SendPlayGoPlayMove (_chessboard.TryCol, _chessboard.TryRow);
			}
		}
	}
	public void OpenTouch(){
		_canvasGroup.interactable = true;
	}
	public void CloseTouch(){
		_canvasGroup.interactable = false;
	}
}
