/*
 * Replays a Go game record onto a static 19x19 board and packages the result as a ChessManual.
 * Each AnalysisSeverData overload first resets the shared board and handicap list, then gathers
 * handicap stones and a queue of moves. It hands the queue to virtualPlay, which asks
 * ChessRule.TryMovePiece about each move, applies stones and captures to virtualChessboard, and
 * stacks ChessOneMove records with running capture totals. All working state is static, so one
 * analysis must finish before the next starts. AnalysisLevel is independent and maps a numeric
 * rank to a string ID and a level number for ChessLevel.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using Belralor.Network;


/// <summary>
/// Holds a replayed game: the handicap stones, and a stack whose top is the last move played.
/// </summary>
public class ChessManual
{
    public ChessManual(Piece[] placeHands,Stack<ChessOneMove> chessGo)
    {
        PlaceHands = placeHands;
        ChessGo = chessGo;
    }
    /// <summary>
    /// 让子位置
    /// </summary>
    public Piece[] PlaceHands { get; private set; }
    /// <summary>
    /// 落子信息
    /// </summary>
    public Stack<ChessOneMove> ChessGo { get; set; }

    /// <summary>
    /// 获取副本
    /// </summary>
    /// <returns></returns>
    public ChessManual GetCopy()
    {
        // Returns null unless both collections are set. Popping everything into tempCopyStack
        // reverses the stack. Popping tempCopyStack then pushes each move into both
        // resultCopyStack and ChessGo, which restores the original and builds a copy with the same
        // top. The moves are structs, so each one is copied, but their DeadList lists stay shared
        // with the source.
        if (ChessGo != null && PlaceHands != null)
        {
            Stack<ChessOneMove> tempCopyStack = new Stack<ChessOneMove>();
            Stack<ChessOneMove> resultCopyStack = new Stack<ChessOneMove>();

            while (ChessGo.Count > 0)
            {
                tempCopyStack.Push(ChessGo.Pop());
            }

            while (tempCopyStack.Count > 0)
            {
                ChessOneMove c = tempCopyStack.Pop();
                resultCopyStack.Push(c);
                ChessGo.Push(c);
            }

            Piece[] newPlaceHands = new Piece[PlaceHands.Length];

            if (PlaceHands.Length > 0)
            {
                System.Array.Copy(PlaceHands, 0, newPlaceHands, 0, PlaceHands.Length);
            }

            ChessManual chessManual = new ChessManual(newPlaceHands, resultCopyStack);
            return chessManual;
        }
        return null;
    }
}

[CustomLuaClass]
public struct ChessLevel
{
    /// <summary>
    /// 描述对应的stringID
    /// </summary>
    public int LevelStrID;

    /// <summary>
    /// 段位
    /// </summary>
    public int Level;

    /// <summary>
    /// 描述
    /// </summary>
    public string LevelStr
    {
        get
        {
            // Looked up on every read, passing Level along with LevelStrID.
            return Utility.UnityLuaUtils.GetLocaleString(LevelStrID, Level);
        }
    }
}
[CustomLuaClass]
public class ChessAnalysis
{
    /// <summary>
    /// 匹配字符串位置
    /// </summary>
    private const string _Pattern = @"[BW]\[[abcdefghijklmnopqrs][abcdefghijklmnopqrs]\]";

    /// <summary>
    /// 所有的让子位置
    /// </summary>
    private static List<Piece> placepiecePos;

    /// <summary>
    /// 对应的让子个数到位置索引的映射
    /// </summary>
    private static List<List<int>> placeMap;

    /// <summary>
    /// 虚拟出的棋盘
    /// </summary>
    private static Piece[,] virtualChessboard;

    /// <summary>
    /// 让子列表
    /// </summary>
    private static List<Piece> placeHandList;

    /// <summary>
    /// 静态构造函数
    /// </summary>
    static ChessAnalysis()
    {
        // Nine handicap points at coordinates 3, 9 and 15. Their order matters because placeMap
        // refers to them by index.
        List<Piece> tempPlacepiecePos = new List<Piece>();

        tempPlacepiecePos.Add(new Piece(3, 15));
        tempPlacepiecePos.Add(new Piece(15, 3));
        tempPlacepiecePos.Add(new Piece(3, 3));
        tempPlacepiecePos.Add(new Piece(15, 15));
        tempPlacepiecePos.Add(new Piece(9, 9));
        tempPlacepiecePos.Add(new Piece(3, 9));
        tempPlacepiecePos.Add(new Piece(9, 3));
        tempPlacepiecePos.Add(new Piece(15, 9));
        tempPlacepiecePos.Add(new Piece(9, 15));

        placepiecePos = tempPlacepiecePos;

        List<List<int>> tempMap = new List<List<int>>();

        // Entry n lists placepiecePos indexes for a handicap of n+2 stones. For example, a
        // handicap of 6 reads entry 4, {0,1,2,3,5,7}, which gives the four corners plus (3,9) and
        // (15,9).
        tempMap.Add(new List<int>() { 0, 1 });
        tempMap.Add(new List<int>() { 0, 1, 2 });
        tempMap.Add(new List<int>() { 0, 1, 2, 3 });
        tempMap.Add(new List<int>() { 0, 1, 2, 3, 4 });
        tempMap.Add(new List<int>() { 0, 1, 2, 3, 5, 7 });
        tempMap.Add(new List<int>() { 0, 1, 2, 3, 4, 5, 7 });
        tempMap.Add(new List<int>() { 0, 1, 2, 3, 5, 6, 7, 8 });
        tempMap.Add(new List<int>() { 0, 1, 2, 3, 4, 5, 6, 7, 8 });

        placeMap = tempMap;

        virtualChessboard = new Piece[19, 19];
        placeHandList = new List<Piece>();

        // Each cell owns a Piece whose coordinates match its array position. Later code only
        // changes PieceType and never replaces the Piece.
        for (int c = 0; c < 19; ++c)
        {
            for (int row = 0; row < 19; ++row)
            {
                virtualChessboard[c, row] = new Piece(c, row);
            }
        }

    }

    /// <summary>
    /// 获取对应的+位置
    /// </summary>
    /// <param name="coordLetter">坐标</param>
    /// <returns></returns>
    private static int getPos(char coordLetter)
    {
        var result = (int)coordLetter;

        // Subtracts the code of 'a' (97), so 'a' gives 0, 'd' gives 3 and 's' gives 18. The regex
        // lets only a to s reach here.
        return result - 97;
    }

    /// <summary>
    /// 清理虚拟棋盘
    /// </summary>
    private static void clearChessboard()
    {
        // Resets state shared by both AnalysisSeverData overloads: the handicap list is emptied
        // and every board cell goes back to None.
        placeHandList.Clear();

        for (int c = 0; c < 19; ++c)
        {
            for (int row = 0; row < 19; ++row)
            {
                virtualChessboard[c, row].PieceType = PieceType.None;
            }
        }
    }

    /// <summary>
    /// 初始化虚拟的棋盘
    /// </summary>
    /// <param name="gameSetting">基本设定</param>
    private static void initChessboard(BaseSetting gameSetting)
    {
        //清理虚拟棋盘
        clearChessboard();

        int handicap = gameSetting.cPlaceHand;

        // Any handicap outside 2 to 9, including 0 or 1, leaves both the board and placeHandList
        // empty.
        if (handicap < 2 || handicap > 9)
        {
            return;
        }

        //让子设定
        int chessIndex = handicap - 2;

        // For example, cPlaceHand 5 gives index 3, whose entries {0,1,2,3,4} put Black on the four
        // corner points and on (9,9).
        var handicapPoints = placeMap[chessIndex];

        for (int c = 0; c < handicapPoints.Count; ++c)
        {
            var handicapStone = placepiecePos[handicapPoints[c]];
            //虚拟上棋子
            handicapStone.PieceType = PieceType.Black;

            //设置带虚拟棋盘
            virtualChessboard[handicapStone.Col, handicapStone.Row].PieceType = PieceType.Black;

            placeHandList.Add(handicapStone);
        }
    }

    /// <summary>
    /// 虚拟进行落子
    /// </summary>
    /// <param name="justGoQueue">复盘的落子顺序</param>
    /// <returns></returns>
    private static Stack<ChessOneMove> virtualPlay(Queue<Piece> justGoQueue)
    {
        // Moves are consumed in queue order, so the board before each step reflects all earlier
        // stones and captures.
        Stack<ChessOneMove> resultStack = new Stack<ChessOneMove>();

        while (justGoQueue.Count > 0)
        {
            //虚拟落子
            var curMove = justGoQueue.Dequeue();

            ChessResults tempResult = ChessRule.TryMovePiece(curMove.Col, curMove.Row, curMove.PieceType, virtualChessboard);

            Piece tempPiece;

            // Only a pass leaves the board untouched. Otherwise the stone is written and every
            // stone in DeadList is set back to None.
            if (!tempResult.IsPass)
            {
                //不是pass就虚拟下棋子
                virtualChessboard[curMove.Col, curMove.Row].PieceType = curMove.PieceType;

                //吃掉相关棋子
                for (int c = 0; c < tempResult.DeadList.Count; ++c)
                {
                    tempPiece = tempResult.DeadList[c];
                    virtualChessboard[tempPiece.Col, tempPiece.Row].PieceType = PieceType.None;
                }
            }

            // Captures are credited to the color that moved. A pass has an empty DeadList, so it
            // adds nothing.
            int blackEat = curMove.PieceType == PieceType.Black ? tempResult.DeadList.Count : 0;
            int whiteEat = curMove.PieceType == PieceType.White ? tempResult.DeadList.Count : 0;


            // BlackEat and WhiteEat are running totals, not per-move counts: each new record adds
            // this move's captures to the previous top. For example, Black captures 0, then White
            // captures 2, then Black captures 1, which gives totals (0,0), (0,2) and (1,2).
            if (resultStack.Count == 0)
            {
                ChessOneMove oneMove = new ChessOneMove(curMove.GOCount, blackEat, whiteEat, curMove, tempResult.DeadList, tempResult.IsPass);
                resultStack.Push(oneMove);
            }
            else
            {
                var lastMove = resultStack.Peek();
                int totalBlackEat = lastMove.BlackEat + blackEat;
                int totalWhiteEat = lastMove.WhiteEat + whiteEat;
                ChessOneMove oneMove = new ChessOneMove(curMove.GOCount, totalBlackEat, totalWhiteEat, curMove, tempResult.DeadList, tempResult.IsPass);
                resultStack.Push(oneMove);
            }
        }

        return resultStack;
    }

    [NoToLua]
    public static ChessManual AnalysisSeverData(string szSGF)

    {
        // Clears the board. The handicap stones found below go into placeHandList and onto
        // virtualChessboard before the replay.
        clearChessboard();
        //remove '\n' 
        string strSGF = szSGF.Replace("\n", string.Empty);

        // Handicap stones are read from the text between ]AN[ and ]DT[. Moves come after ]DT[, up
        // to ])(; when that marker follows, which stops the scan before the first variation.
        int anIndex = strSGF.IndexOf("]AN[");
        int dtIndex = strSGF.IndexOf("]DT[");
        int lastIndex = strSGF.IndexOf("])(;");
        // Both ]AN[ and ]DT[ must occur, with ]AN[ first. Otherwise IndexOf gives -1 or the length
        // goes negative, and Substring throws.
        var handicapText = strSGF.Substring(anIndex, dtIndex - anIndex + 1);
        var collections = Regex.Matches(handicapText, _Pattern);

        for (int c = 0; c < collections.Count; ++c)
        {
            var t = collections[c].Value;

            PieceType tempType = t[0] == 'B' ? PieceType.Black : PieceType.White;

            // The first coordinate letter becomes the first Piece constructor argument, so B[pd]
            // gives (15,3).
            int curRow = getPos(t[2]);
            int curCol = getPos(t[3]);

            Piece tempPice = new Piece(curRow, curCol);
            tempPice.PieceType = tempType;

            //增加上让子的棋子
            placeHandList.Add(tempPice);
            virtualChessboard[tempPice.Col, tempPice.Row].PieceType = tempType;
        }

        string movesText = null;
        // Without a later ])(; marker, everything from ]DT[ to the end is read as moves.
        if (lastIndex > dtIndex)
        {
            movesText = strSGF.Substring(dtIndex, lastIndex - dtIndex + 1);
        }
        else
        {
            movesText = strSGF.Substring(dtIndex);
        }

        var tempCollections = Regex.Matches(movesText, _Pattern);
        Queue<Piece> justGoQueue = new Queue<Piece>();

        for (int c = 0; c < tempCollections.Count; ++c)
        {
            var t = tempCollections[c].Value;

            PieceType curType = t[0] == 'B' ? PieceType.Black : PieceType.White;

            int curRow = getPos(t[2]);
            int curCol = getPos(t[3]);

            Piece tempPice = new Piece(curRow, curCol);
            tempPice.PieceType = curType;
            // Step numbers count matched moves from 1, in text order.
            tempPice.GOCount = c + 1;

            justGoQueue.Enqueue(tempPice);
        }

        ChessManual result = new ChessManual(placeHandList.ToArray(), virtualPlay(justGoQueue));

        return result;
    }

    [NoToLua]
    public static ChessManual AnalysisSeverData(BoardInfo boardInfo, BaseSetting gameSetting)
    {
        // Clears the board and placeHandList, then puts the handicap stones from cPlaceHand into
        // both.
        initChessboard(gameSetting);

        Queue<Piece> justGoQueue = new Queue<Piece>();

        if (boardInfo != null)
        {
            for (int c = 0; c < boardInfo.move_history_color.Length; ++c)
            {
                int curColor = boardInfo.move_history_color[c];

                // A color of 0 marks the end of the recorded history, so any later array slots are
                // ignored.
                if (curColor == 0)
                {
                    break;
                }

                // Color 1 is White; every other nonzero value is Black.
                PieceType curType = curColor == 1 ? PieceType.White : PieceType.Black;

                int curStep = boardInfo.move_history_pos[c];

                // Position 0 is a pass. It is stored as (-1,-1), which TryMovePiece reports as a
                // pass because a coordinate is negative.
                if (curStep == 0)
                {
                    //过手
                    int curRow = -1;
                    int curCol = -1;
                    Piece tempPice = new Piece(curRow, curCol);
                    tempPice.GOCount = c + 1;
                    tempPice.PieceType = curType;
                    justGoQueue.Enqueue(tempPice);
                }
                else
                {
                    int curCol = MsgDefine.Col(curStep);
                    int curRow = MsgDefine.Row(curStep);
         
                    Piece tempPice = new Piece(curCol, curRow);
                    tempPice.GOCount = c + 1;
                    tempPice.PieceType = curType;

                    justGoQueue.Enqueue(tempPice);
                }
             
            }
        }

        // With a null boardInfo the queue stays empty, which yields only the handicap stones and
        // an empty move stack.
        ChessManual result = new ChessManual(placeHandList.ToArray(),virtualPlay(justGoQueue));

        return result;
    }

    /// <summary>
    /// 解析段位
    /// </summary>
    /// <param name="playerLv"></param>
    public static ChessLevel AnalysisLevel(int playerLv)
    {
        ChessLevel result;

        result = new ChessLevel();

        // Values up to 36 count down from 37. Level 36 gives 1, which is odd, so ID 362 and Level
        // 1. Level 35 gives 2, so ID 361 and Level 1. Level 1 gives 36, so ID 361 and Level 18.
        // Each Level number covers two adjacent values, told apart by the string ID.
        if (playerLv <= 36)
        {
            playerLv = 37 - playerLv;

            if (playerLv % 2 == 0)
            {
                result.LevelStrID = 361;
            }
            else
            {
                result.LevelStrID = 362;
            }

            result.Level = Mathf.CeilToInt(playerLv / 2f);
        }
        else if (playerLv <= 54)
        {
            // Values 37 to 54 count up from 36: 37 gives ID 363 and Level 1, 38 gives ID 364 and
            // Level 1, and 54 gives ID 364 and Level 9.
            if ((playerLv - 36) % 2 == 0)
            {
                result.LevelStrID = 364;
            }
            else
            {
                result.LevelStrID = 363;
            }

            result.Level = Mathf.CeilToInt((playerLv - 36) / 2f);
        }
        else
        {
            // Above 54 the same scheme restarts from 54 with IDs 365 and 366: 55 gives ID 365 and
            // Level 1, and 56 gives ID 366 and Level 1.
            if ((playerLv - 54) % 2 == 0)
            {
                result.LevelStrID = 366;
            }
            else
            {
                result.LevelStrID = 365;
            }

            result.Level = Mathf.CeilToInt((playerLv - 54) / 2f);

        }

        return result;
    }
}
