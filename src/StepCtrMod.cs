/*
 * Drives the step controls of a review board. The buttons step the board back or forward, switch
 * try-play on and off, and jump to a move typed into the input box. The input is clamped to the
 * move count of the board's current mode. Every action is passed to the Chessboard, and this class
 * only swaps which try-play button is shown and whether the whole group takes input.
 */
using UnityEngine;
using UnityEngine.UI;

public class StepCtrMod : MonoBehaviour
{

    [SerializeField]
    private CanvasGroup _canvasGroup;

    [SerializeField]
    private Chessboard _chessboard;

    [SerializeField]
    private Button _backBtn1;           // 后退1棋盘步

    [SerializeField]
    private Button _backBtn2;           // 后退2棋盘步

    [SerializeField]
    private Button _backBtn3;           // 后退3棋盘步

    [SerializeField]
    private Button _forwardBtn1;        // 前进1棋盘步

    [SerializeField]
    private Button _forwardBtn2;        // 前进2棋盘步

    [SerializeField]
    private Button _forwardBtn3;        // 前进3棋盘步

    [SerializeField]
    private Button _tryPlayBtn;         // 试下按钮

    [SerializeField]
    private Button _closeTryPlayBtn;    // 关闭试下按钮

    [SerializeField]
    private InputField _inputField;     // 跳至指定的棋盘步输入框

    [SerializeField]
    private Button _confirmBtn;         // 确定跳至指定的棋盘步

    /// <summary>
    /// Listeners are added in Awake, so each press reaches one handler as long as initComponent is
    /// not called again.
    /// </summary>
    void Awake()
    {
        initComponent();
    }

    /// <summary>
    /// 初始化组件
    /// </summary>
    void initComponent()
    {
        _inputField.onValueChanged.AddListener(inputValueChange);

        _backBtn1.onClick.AddListener(backBtn1Func);

        _backBtn2.onClick.AddListener(backBtn2Func);

        _backBtn3.onClick.AddListener(backBtn3Func);

        _forwardBtn1.onClick.AddListener(forwardBtn1Func);

        _forwardBtn2.onClick.AddListener(forwardBtn2Func);

        _forwardBtn3.onClick.AddListener(forwardBtn3Func);

        _tryPlayBtn.onClick.AddListener(tryPlayBtnFunc);

        _closeTryPlayBtn.onClick.AddListener(closeTryPlayBtnFunc);

        _confirmBtn.onClick.AddListener(confirmBtnFunc);
    }

    private void inputValueChange( string strs )
    {
        int targetNum = 0;
        // Text that does not parse as an integer, such as an empty box, is left unchanged.
        if( !int.TryParse( strs, out targetNum ) )
        {
            return;
        }

        int totalStep = 0;
        // The limit comes from whichever mode the board is in; in any other mode it stays 0.
        if( _chessboard.ChessboardType == ChessType.Research )
        {
            totalStep = _chessboard.AllGoCount;
        }
        else if( _chessboard.ChessboardType == ChessType.TryResearch )
        {
            totalStep = _chessboard.AllTryGoCount;
        }
        // The lower bound is applied before the upper one, so with a limit of 0 every number ends
        // as 0; with 120 moves, typing 250 becomes 120 and typing 0 becomes 1.
        if( targetNum < 1 )
        {
            targetNum = 1;
        }
        if( targetNum > totalStep )
        {
            targetNum = totalStep;
        }
        _inputField.text = targetNum.ToString();
    }

    /// <summary>
    /// 后退1棋盘步
    /// </summary>
    void backBtn1Func()
    {
        _chessboard.MoveBack( 1 );
    }

    /// <summary>
    /// 后退2棋盘步
    /// </summary>
    void backBtn2Func()
    {
        _chessboard.MoveBack( 2 );
    }

    /// <summary>
    /// 后退3棋盘步
    /// </summary>
    void backBtn3Func()
    {
        // Passes -1 as the count rather than 3; MoveBack decides what that value means.
        _chessboard.MoveBack( -1 );
    }

    /// <summary>
    /// 前进1棋盘步
    /// </summary>
    void forwardBtn1Func()
    {
        _chessboard.MoveForward( 1 );
    }

    /// <summary>
    /// 前进2棋盘步
    /// </summary>
    void forwardBtn2Func()
    {
        _chessboard.MoveForward( 2 );
    }

    /// <summary>
    /// 前进3棋盘步
    /// </summary>
    void forwardBtn3Func()
    {
        // Passes -1 as the count rather than 3, as the back button does.
        _chessboard.MoveForward( -1 );
    }

    /// <summary>
    /// 试下
    /// </summary>
    void tryPlayBtnFunc()
    {
        // Switching the board type is all it takes to start try-play; only the two buttons are
        // swapped here.
        _chessboard.ChessboardType = ChessType.TryResearch;

        _tryPlayBtn.gameObject.SetActive( false );

        _closeTryPlayBtn.gameObject.SetActive( true );
    }

    /// <summary>
    /// 关闭试下
    /// </summary>
    void closeTryPlayBtnFunc()
    {
        // Rewinds by the try-step count while the board is still in TryResearch, before the type
        // is switched back.
        _chessboard.MoveBack( _chessboard.CurTryGoStep );

        _chessboard.ChessboardType = ChessType.Research;

        _tryPlayBtn.gameObject.SetActive( true );

        _closeTryPlayBtn.gameObject.SetActive( false );
    }

    /// <summary>
    /// 确认跳至指定的棋盘步
    /// </summary>
    void confirmBtnFunc()
    {
        int targetNum = 0;
        if( !int.TryParse( _inputField.text, out targetNum ) )
        {
            return;
        }

        int curStep = 0;
        // The current step comes from the mode in use; in any other mode it stays 0.
        if( _chessboard.ChessboardType == ChessType.Research )
        {
            curStep = _chessboard.CurGoStep;
        }
        else if( _chessboard.ChessboardType == ChessType.TryResearch )
        {
            curStep = _chessboard.CurTryGoStep;
        }

        // The jump is the target minus the current step plus one; at step 10, target 15 gives 6
        // forward and target 5 gives -4, so MoveBack(4); target 9 gives 0 and calls MoveBack(0).
        int step = targetNum - curStep + 1;
        if( step > 0 )
        {
            _chessboard.MoveForward( step );
        }
        else
        {
            _chessboard.MoveBack( -step );
        }
    }

    public void OpenTouch()
    {
        // CanvasGroup.interactable turns input on or off for every selectable under the group at
        // once.
        _canvasGroup.interactable = true;
    }

    public void CloseTouch()
    {
        _canvasGroup.interactable = false;
    }

    public void ClearData( byte[] buffer )
    {

    }

    /// <summary>
    /// Puts the buttons in the normal review layout without changing the board type.
    /// </summary>
    public void ResearchBtn()
    {
        _tryPlayBtn.gameObject.SetActive( true );

        _closeTryPlayBtn.gameObject.SetActive( false );
    }
}
