/*
 * The Go board of the chess room. It keeps the stones of one ChessManual on a 19x19 grid: a move is
 * checked with ChessRule.TryMovePiece, the captured stones are taken off and the move is pushed onto
 * the manual's ChessGo with running capture totals (ChessRoomData reads them from the top). Moving
 * back takes moves off the board again: on a research board they can be replayed forward, in try
 * play (a variation on top of the research position) only the try moves are stepped, and on a
 * playing board (undo) they are dropped. The try stone marks the point a click or the arrow buttons
 * chose; dead stones are marked while counting.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class Chessboard : MonoBehaviour, IPointerClickHandler
{
    [SerializeField]
    private PieceObj _pieceObj;             // 棋子模板

    /// <summary>
    /// One object that is moved and recoloured in place. It never comes from the pool and is only
    /// shown or hidden.
    /// </summary>
    [SerializeField]
    private PieceObj _tryPiece;             // 试下的棋子

    [SerializeField]
    private PiecePosNode _piecePosNode;     // 试下位置的十字线

    [SerializeField]
    private DeadTagObj _deadTagObj;         // 死子标记模板

    /// <summary>
    /// Used both by piecePos and by OnPointerClick, so stones and clicks share one grid. With
    /// 40x40, intersection (2,3) sits at (80,-120).
    /// </summary>
    [SerializeField]
    private Vector2 _pieceSize = new Vector2(40f, 40f);

    private const int BoardSize = 19;

    /// <summary>
    /// The logical stones, indexed [col,row]. It is built lazily by ensureBoard, so public methods
    /// still work if they run before Awake.
    /// </summary>
    private Piece[,] _board;
    /// <summary>
    /// The visible stone for each point, kept in step with _board by setPoint. It is null wherever
    /// the point is empty.
    /// </summary>
    private PieceObj[,] _pieceObjs = new PieceObj[BoardSize, BoardSize];
    /// <summary>
    /// Keyed by col * BoardSize + row, so (3,5) is 62. CanelAllDeadStone decodes the key back with
    /// / and %.
    /// </summary>
    private Dictionary<int, DeadTagObj> _deadTags = new Dictionary<int, DeadTagObj>();

    /// <summary>
    /// The board pushes and pops moves on this manual's own ChessGo stack, so the caller's manual
    /// changes along with the board.
    /// </summary>
    private ChessManual _manual;
    private Stack<ChessOneMove> _forwardMoves = new Stack<ChessOneMove>();      // 研究时后退的主线棋步
    private Stack<ChessOneMove> _tryForwardMoves = new Stack<ChessOneMove>();   // 试下时后退的棋步
    /// <summary>
    /// How many moves at the top of ChessGo are try moves. ChessGo.Count minus this value is the
    /// main-line part on the board.
    /// </summary>
    private int _tryGoCount;

    private bool _canTouch = true;
    private ChessType _chessboardType = ChessType.UnKnow;
    private ChessboardOnClick _onClick;

    public Action OnHandleChessboard;

    public bool IsShowTryPiece { get; private set; }
    public int TryCol { get; private set; }
    public int TryRow { get; private set; }

    public ChessType ChessboardType
    {
        get { return _chessboardType; }
        // Leaving try play takes every try move off, so the manual keeps only the main line. Those
        // moves are not kept for a later return.
        set
        {
            if (_chessboardType == ChessType.TryResearch && value != ChessType.TryResearch)
            {
                // 关闭试下: 去掉剩余的试下棋步
                moveBackTry(_tryGoCount);
                _tryForwardMoves.Clear();
            }
            if (value == ChessType.MarkDeadStone)
            {
                HideTryPiece();
            }
            _chessboardType = value;
        }
    }

    /// <summary>
    /// 最后一手的颜色; 还没有棋步时, 有让子算黑, 否则算白(黑先)
    /// </summary>
    public PieceType LastGoPieceType
    {
        get
        {
            // The top of ChessGo is the newest move. Before any move, handicap stones mean White
            // plays first, so the last colour is reported as Black.
            if (_manual != null && _manual.ChessGo != null && _manual.ChessGo.Count > 0)
            {
                return _manual.ChessGo.Peek().MovePiece.PieceType;
            }
            return (_manual != null && _manual.PlaceHands != null && _manual.PlaceHands.Length > 0) ? PieceType.Black : PieceType.White;
        }
    }

    /// <summary>
    /// 该下的颜色
    /// </summary>
    public PieceType CurPieceType
    {
        get { return LastGoPieceType == PieceType.Black ? PieceType.White : PieceType.Black; }
    }

    /// <summary>
    /// 主线的总步数
    /// </summary>
    public int AllGoCount
    {
        // Example: 12 moves on ChessGo, 3 of them try moves, and 5 main-line moves stepped back
        // gives 12 - 3 + 5 = 14.
        get { return moveCount - _tryGoCount + _forwardMoves.Count; }
    }

    /// <summary>
    /// 试下的总步数
    /// </summary>
    public int AllTryGoCount
    {
        get { return _tryGoCount + _tryForwardMoves.Count; }
    }

    /// <summary>
    /// 下一手的步数(盘上主线步数 + 1)
    /// </summary>
    public int CurGoStep
    {
        get { return moveCount - _tryGoCount + 1; }
    }

    /// <summary>
    /// 下一手试下的步数(盘上试下步数 + 1)
    /// </summary>
    public int CurTryGoStep
    {
        get { return _tryGoCount + 1; }
    }

    private int moveCount
    {
        get { return (_manual == null || _manual.ChessGo == null) ? 0 : _manual.ChessGo.Count; }
    }

    private void Awake()
    {
        ensureBoard();
    }

    /// <summary>
    /// The _board null check makes this run only once. The try point starts at 19 / 2 = 9, the
    /// board centre.
    /// </summary>
    private void ensureBoard()
    {
        if (_board != null)
        {
            return;
        }
        _board = new Piece[BoardSize, BoardSize];
        for (int c = 0; c < BoardSize; ++c)
        {
            for (int r = 0; r < BoardSize; ++r)
            {
                _board[c, r] = new Piece(c, r);
            }
        }
        _onClick = onClickPoint;
        TryCol = TryRow = BoardSize / 2;
        // 模板不显示
        _pieceObj.gameObject.SetActive(false);
        _deadTagObj.gameObject.SetActive(false);
        _tryPiece.gameObject.SetActive(false);
        _piecePosNode.HidePiecePos();
    }

    #region 落子

    /// <summary>
    /// 落子: 非法(有子, 无气, 打劫)返回false
    /// </summary>
    public bool AddPiece(int col, int row, PieceType pieceType)
    {
        ensureBoard();
        if (_manual == null || pieceType == PieceType.None || col < 0 || row < 0 || col >= BoardSize || row >= BoardSize)
        {
            return false;
        }
        if (_chessboardType == ChessType.Research || _chessboardType == ChessType.MarkDeadStone)
        {
            return false;
        }
        // 自己下的棋子由服务器确认时再来一次: 已在盘上
        if ((_chessboardType == ChessType.Match || _chessboardType == ChessType.Live) && moveCount > 0)
        {
            ChessOneMove top = _manual.ChessGo.Peek();
            if (!top.IsPass && top.MovePiece.Col == col && top.MovePiece.Row == row && top.MovePiece.PieceType == pieceType)
            {
                return true;
            }
        }

        ChessResults result = ChessRule.TryMovePiece(col, row, pieceType, _board);
        // Returning before pushMove leaves both the board and the manual untouched.
        if (result.IsBust || isKo(col, row, result))
        {
            return false;
        }

        Piece movePiece = new Piece(col, row);
        movePiece.PieceType = pieceType;
        // In try play the number continues from the whole stack, try moves included.
        movePiece.GOCount = moveCount + 1;
        pushMove(movePiece, result.DeadList, false);
        if (_chessboardType == ChessType.TryResearch)
        {
            ++_tryGoCount;
            // A new try move starts a new branch, so the try moves that were stepped back can no
            // longer be replayed.
            _tryForwardMoves.Clear();
        }
        HideTryPiece();
        return true;
    }

    /// <summary>
    /// 过手
    /// </summary>
    public void PassPiece(PieceType pieceType)
    {
        ensureBoard();
        if (_manual == null)
        {
            return;
        }
        // A pass has no point; applyMove and revertMove skip it, and showLastTag finds no stone at
        // (-1,-1).
        Piece movePiece = new Piece(-1, -1);
        movePiece.PieceType = pieceType;
        movePiece.GOCount = moveCount + 1;
        // The empty dead list makes pushMove carry the capture totals forward unchanged.
        pushMove(movePiece, new List<Piece>(), true);
        HideTryPiece();
    }

    /// <summary>
    /// 打劫: 上一手只提了一子, 这一手下在那里又只提回上一手的子
    /// </summary>
    private bool isKo(int col, int row, ChessResults result)
    {
        if (moveCount == 0 || result.DeadList.Count != 1)
        {
            return false;
        }
        ChessOneMove last = _manual.ChessGo.Peek();
        if (last.IsPass || last.DeadList == null || last.DeadList.Count != 1)
        {
            return false;
        }
        // Example: Black at (3,3) took White's only stone at (3,4). White playing (3,4) and taking
        // only (3,3) is rejected.
        return last.DeadList[0].Col == col && last.DeadList[0].Row == row
            && result.DeadList[0].Col == last.MovePiece.Col && result.DeadList[0].Row == last.MovePiece.Row;
    }

    /// <summary>
    /// The totals are running sums copied from the top move. If the last move had BlackEat 4 and
    /// Black now takes 2, BlackEat becomes 6 and WhiteEat stays the same. showLastTag runs after
    /// Push because it reads the new top.
    /// </summary>
    private void pushMove(Piece movePiece, List<Piece> deadList, bool isPass)
    {
        int blackEat = 0;
        int whiteEat = 0;
        if (moveCount > 0)
        {
            ChessOneMove last = _manual.ChessGo.Peek();
            blackEat = last.BlackEat;
            whiteEat = last.WhiteEat;
        }
        if (movePiece.PieceType == PieceType.Black)
        {
            blackEat += deadList.Count;
        }
        else
        {
            whiteEat += deadList.Count;
        }
        ChessOneMove oneMove = new ChessOneMove(movePiece.GOCount, blackEat, whiteEat, movePiece, deadList, isPass);
        applyMove(oneMove);
        _manual.ChessGo.Push(oneMove);
        showLastTag();
    }

    private void applyMove(ChessOneMove oneMove)
    {
        if (oneMove.IsPass)
        {
            return;
        }
        // The stone is placed before the captured stones are removed.
        setPoint(oneMove.MovePiece.Col, oneMove.MovePiece.Row, oneMove.MovePiece.PieceType, oneMove.MovePiece.GOCount);
        for (int i = 0; i < oneMove.DeadList.Count; ++i)
        {
            setPoint(oneMove.DeadList[i].Col, oneMove.DeadList[i].Row, PieceType.None, -1);
        }
    }

    private void revertMove(ChessOneMove oneMove)
    {
        if (oneMove.IsPass)
        {
            return;
        }
        setPoint(oneMove.MovePiece.Col, oneMove.MovePiece.Row, PieceType.None, -1);
        for (int i = 0; i < oneMove.DeadList.Count; ++i)
        {
            // Captured stones come back with the colour and move number stored in the dead list.
            setPoint(oneMove.DeadList[i].Col, oneMove.DeadList[i].Row, oneMove.DeadList[i].PieceType, oneMove.DeadList[i].GOCount);
        }
    }

    /// <summary>
    /// 有没有下过这个颜色的棋子
    /// </summary>
    public bool HaveGoPiece(PieceType pieceType)
    {
        if (_manual == null || _manual.ChessGo == null)
        {
            return false;
        }
        // The whole stack is searched, so try moves on the board count as well.
        foreach (ChessOneMove oneMove in _manual.ChessGo)
        {
            if (!oneMove.IsPass && oneMove.MovePiece.PieceType == pieceType)
            {
                return true;
            }
        }
        return false;
    }

    #endregion

    #region 前进后退

    /// <summary>
    /// 后退step步, 负数退到头. 试下时只退试下的棋步
    /// </summary>
    public void MoveBack(int step)
    {
        ensureBoard();
        if (_manual == null)
        {
            return;
        }
        switch (_chessboardType)
        {
            case ChessType.TryResearch:
                // Only try moves are undone here, and moveBackTry stops at zero, so the main line
                // under them stays on the board.
                moveBackTry(step < 0 ? _tryGoCount : step);
                break;
            case ChessType.Research:
                // A negative step has no bound, so the loop runs until ChessGo is empty.
                for (int i = 0; (step < 0 || i < step) && moveCount > 0; ++i)
                {
                    ChessOneMove oneMove = _manual.ChessGo.Pop();
                    revertMove(oneMove);
                    _forwardMoves.Push(oneMove);
                }
                break;
            default:
                // 悔棋: 棋步不再保留
                for (int i = 0; (step < 0 || i < step) && moveCount > 0; ++i)
                {
                    revertMove(_manual.ChessGo.Pop());
                }
                break;
        }
        showLastTag();
    }

    /// <summary>
    /// 前进step步, 负数进到底
    /// </summary>
    public void MoveForward(int step)
    {
        ensureBoard();
        if (_manual == null)
        {
            return;
        }
        // Both stacks hold the undone moves newest-first, so each Pop replays the earliest of them
        // next.
        Stack<ChessOneMove> forward = _chessboardType == ChessType.TryResearch ? _tryForwardMoves : _forwardMoves;
        for (int i = 0; (step < 0 || i < step) && forward.Count > 0; ++i)
        {
            ChessOneMove oneMove = forward.Pop();
            applyMove(oneMove);
            _manual.ChessGo.Push(oneMove);
            if (forward == _tryForwardMoves)
            {
                // Replayed try moves are counted again, so a later moveBackTry or mode change can
                // still remove them.
                ++_tryGoCount;
            }
        }
        showLastTag();
    }

    private void moveBackTry(int step)
    {
        for (int i = 0; i < step && _tryGoCount > 0; ++i)
        {
            ChessOneMove oneMove = _manual.ChessGo.Pop();
            revertMove(oneMove);
            _tryForwardMoves.Push(oneMove);
            --_tryGoCount;
        }
    }

    #endregion

    #region 棋盘

    /// <summary>
    /// 按棋谱摆好棋盘, 之后的棋步都记在这个棋谱上
    /// </summary>
    public void InitPlayboard(ChessManual chessManual)
    {
        // clearBoard only empties the view and the state of this board. The previous manual's
        // moves are left as they were.
        clearBoard();
        _manual = chessManual;
        if (_manual == null)
        {
            return;
        }
        if (_manual.ChessGo == null)
        {
            _manual.ChessGo = new Stack<ChessOneMove>();
        }
        if (_manual.PlaceHands != null)
        {
            for (int i = 0; i < _manual.PlaceHands.Length; ++i)
            {
                Piece hand = _manual.PlaceHands[i];
                setPoint(hand.Col, hand.Row, hand.PieceType, -1);
            }
        }
        // ToArray lists the top first, so walking it backwards replays the moves from oldest to
        // newest.
        ChessOneMove[] moves = _manual.ChessGo.ToArray();
        for (int i = moves.Length - 1; i >= 0; --i)
        {
            applyMove(moves[i]);
        }
        showLastTag();
    }

    /// <summary>
    /// 清空棋盘和棋步
    /// </summary>
    public void ClearChessboard()
    {
        clearBoard();
        if (_manual != null && _manual.ChessGo != null)
        {
            // Unlike InitPlayboard, this also empties the manual's own move stack.
            _manual.ChessGo.Clear();
        }
    }

    private void clearBoard()
    {
        ensureBoard();
        for (int c = 0; c < BoardSize; ++c)
        {
            for (int r = 0; r < BoardSize; ++r)
            {
                setPoint(c, r, PieceType.None, -1);
            }
        }
        // Every point is empty by now, so these calls remove every dead tag.
        CanelAllDeadStone(PieceType.Black);
        CanelAllDeadStone(PieceType.White);
        _forwardMoves.Clear();
        _tryForwardMoves.Clear();
        _tryGoCount = 0;
        HideTryPiece();
    }

    public void OpenTouch()
    {
        _canTouch = true;
    }

    public void CloseTouch()
    {
        _canTouch = false;
    }

    /// <summary>
    /// 点击棋盘: 点击位置(棋盘左上角为原点)换算成交叉点
    /// </summary>
    public void OnPointerClick(PointerEventData eventData)
    {
        ensureBoard();
        // This inverts piecePos: the y value is negated because rows grow downwards, and rounding
        // snaps to the nearest point. Example: (81, -118) with 40x40 gives (2,3).
        _onClick(Mathf.RoundToInt(eventData.position.x / _pieceSize.x), Mathf.RoundToInt(-eventData.position.y / _pieceSize.y));
    }

    private void onClickPoint(int col, int row)
    {
        if (!_canTouch || col < 0 || row < 0 || col >= BoardSize || row >= BoardSize)
        {
            return;
        }
        if (OnHandleChessboard != null)
        {
            // This fires for any in-range click while touch is open, before the mode decides what
            // the click does.
            OnHandleChessboard();
        }
        if (_chessboardType == ChessType.MarkDeadStone)
        {
            if (_board[col, row].PieceType == PieceType.None)
            {
                return;
            }
            // When marking, a click only sends a request to the server. The dead tags change only
            // through MarkDeadStone and CanelMarkDeadStone.
            if (_deadTags.ContainsKey(col * BoardSize + row))
            {
                RoomSystem.Instance.SendPlayGoUndoMarkedDeadStone(col, row);
            }
            else
            {
                RoomSystem.Instance.SendPlayGoMarkDeadStone(col, row);
            }
            return;
        }
        showTryPiece(col, row);
    }

    private void setPoint(int col, int row, PieceType pieceType, int goCount)
    {
        _board[col, row].PieceType = pieceType;
        _board[col, row].GOCount = goCount;
        PieceObj pieceObj = _pieceObjs[col, row];
        if (pieceType == PieceType.None)
        {
            if (pieceObj != null)
            {
                releaseObj(pieceObj.gameObject);
                _pieceObjs[col, row] = null;
            }
            return;
        }
        // The position is set only when the object is created. A point that changes colour keeps
        // its object and only gets new data.
        if (pieceObj == null)
        {
            pieceObj = newObj(_pieceObj);
            pieceObj.SetPos(piecePos(col, row));
            _pieceObjs[col, row] = pieceObj;
        }
        pieceObj.gameObject.name = string.Format("{0} {1},{2}", pieceType, col, row);
        pieceObj.SetData(_board[col, row]);
    }

    private void showLastTag()
    {
        for (int c = 0; c < BoardSize; ++c)
        {
            for (int r = 0; r < BoardSize; ++r)
            {
                // Every last-move tag is cleared first, so at most the newest stone shows one.
                if (_pieceObjs[c, r] != null) _pieceObjs[c, r].HideLastTag();
            }
        }
        if (moveCount > 0)
        {
            Piece last = _manual.ChessGo.Peek().MovePiece;
            if (last.Col >= 0 && last.Row >= 0 && _pieceObjs[last.Col, last.Row] != null)
            {
                _pieceObjs[last.Col, last.Row].ShowLastTag();
            }
        }
    }

    private Vector2 piecePos(int col, int row)
    {
        return new Vector2(col * _pieceSize.x, -row * _pieceSize.y);
    }

    private T newObj<T>(T template) where T : Component
    {
        // Stones and marks come from the object pool; their Release puts them back.
        ObjectPoolManager.Instance.CreatePool(template.name, template.gameObject);
        T obj = ObjectPoolManager.Instance.Get(template.name).GetComponent<T>();
        obj.transform.SetParent(template.transform.parent, false);
        obj.gameObject.SetActive(true);
        return obj;
    }

    private void releaseObj(GameObject go)
    {
        // An object the pool does not take back is destroyed instead.
        if (!go.Release())
        {
            Destroy(go);
        }
    }

    #endregion

    #region 试下棋子

    public void MoveTryPiece(PieceMoveDir dir)
    {
        ensureBoard();
        if (!_canTouch || _chessboardType == ChessType.MarkDeadStone)
        {
            return;
        }
        if (!IsShowTryPiece)
        {
            // 第一次按方向键: 试下棋子出现在上次的位置(开始在天元)
            showTryPiece(TryCol, TryRow);
            return;
        }
        int col = TryCol;
        int row = TryRow;
        switch (dir)
        {
            case PieceMoveDir.Up: --row; break;
            case PieceMoveDir.Right: ++col; break;
            case PieceMoveDir.Down: ++row; break;
            case PieceMoveDir.Left: --col; break;
        }
        // Clamping keeps the try point on the board: Right from column 18 stays at 18.
        showTryPiece(Mathf.Clamp(col, 0, BoardSize - 1), Mathf.Clamp(row, 0, BoardSize - 1));
    }

    private void showTryPiece(int col, int row)
    {
        TryCol = col;
        TryRow = row;
        IsShowTryPiece = true;
        Piece piece = new Piece(col, row);
        // The try stone shows the colour whose turn it is, so it changes as moves are added or
        // taken back.
        piece.PieceType = CurPieceType;
        _tryPiece.SetData(piece);
        _tryPiece.SetPos(piecePos(col, row));
        _tryPiece.gameObject.name = string.Format("Try {0},{1}", col, row);
        _tryPiece.gameObject.SetActive(true);
        _piecePosNode.ShowPiecePos(col, row);
    }

    public void HideTryPiece()
    {
        IsShowTryPiece = false;
        _tryPiece.gameObject.SetActive(false);
        _piecePosNode.HidePiecePos();
    }

    #endregion

    #region 死子

    public void MarkDeadStone(int col, int row)
    {
        ensureBoard();
        int key = col * BoardSize + row;
        // Empty points and points already tagged are ignored, so marking the same stone twice adds
        // only one tag.
        if (col < 0 || row < 0 || col >= BoardSize || row >= BoardSize || _board[col, row].PieceType == PieceType.None || _deadTags.ContainsKey(key))
        {
            return;
        }
        DeadTagObj tag = newObj(_deadTagObj);
        tag.SetPos(piecePos(col, row));
        tag.pieceType = _board[col, row].PieceType;
        tag.gameObject.name = string.Format("Dead {0},{1}", col, row);
        _deadTags[key] = tag;
        if (_pieceObjs[col, row] != null)
        {
            _pieceObjs[col, row].IsMarkDead = true;
            _pieceObjs[col, row].ShowDeadTag();
        }
    }

    public void CanelMarkDeadStone(int col, int row)
    {
        ensureBoard();
        int key = col * BoardSize + row;
        DeadTagObj tag;
        if (!_deadTags.TryGetValue(key, out tag))
        {
            return;
        }
        releaseObj(tag.gameObject);
        _deadTags.Remove(key);
        if (_pieceObjs[col, row] != null)
        {
            _pieceObjs[col, row].IsMarkDead = false;
            _pieceObjs[col, row].HideDeadTag();
        }
    }

    public void CanelAllDeadStone(PieceType pieceType)
    {
        ensureBoard();
        // The keys are copied because CanelMarkDeadStone removes entries from _deadTags inside
        // this loop.
        List<int> keys = new List<int>(_deadTags.Keys);
        for (int i = 0; i < keys.Count; ++i)
        {
            int col = keys[i] / BoardSize;
            int row = keys[i] % BoardSize;
            // Tags on points that are now empty are removed too, whichever colour is asked for.
            if (_board[col, row].PieceType == pieceType || _board[col, row].PieceType == PieceType.None)
            {
                CanelMarkDeadStone(col, row);
            }
        }
    }

    #endregion
}
