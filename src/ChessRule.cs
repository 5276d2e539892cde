/*
 * Decides the outcome of one Go move without changing the board it is given. TryMovePiece copies
 * stone colors into the integer map wqMap with the new stone added, then runs the CheckDead flood
 * fill from each of the four neighbors. After each run, SaveDeadPiece collects any group found
 * without liberties into confirmDeadMap and resets deadMap. If nothing is captured, the new
 * stone's own group is tested. All maps are static and rebuilt on each call, and the caller must
 * apply the stone and remove DeadList itself.
 */
using System.Collections.Generic;

/// <summary>
/// 落子后的判定
/// </summary>
public struct ChessResults
{
    /// <summary>
    /// 提子列表
    /// </summary>
    public List<Piece> DeadList;
    /// <summary>
    /// 上次提子的坐标和颜色
    /// </summary>
    public string LastEatCoordinates;

    /// <summary>
    /// 落子位置是否有子
    /// </summary>
    public bool IsBust;

    /// <summary>
    /// 过手
    /// </summary>
    public bool IsPass;


    /// <summary>
    /// TryMovePiece also sets IsBust when the new stone's group is left with no liberty, not only
    /// when the point is occupied.
    /// </summary>
    public ChessResults(List<Piece> deadList, string lastEatCoordinates, bool isBust,bool isPass = false)
    {
        DeadList = deadList;
        LastEatCoordinates = lastEatCoordinates;
        IsBust = isBust;
        IsPass = isPass;
    }

}

/// <summary>
/// 规则
/// </summary>
public class ChessRule
{
    #region 填地和深潜

    /// <summary>
    /// 死子地图
    /// </summary>
    static bool[,] deadMap = new bool[19, 19];
    /// <summary>
    /// 黑白地图
    /// </summary>
    static int[,] wqMap = new int[19, 19];
    /// <summary>
    /// 最终确认死子Map(游戏逻辑链)
    /// </summary>
    static Dictionary<string, Piece> confirmDeadMap = new Dictionary<string, Piece>();
    /// <summary>
    /// 就要吃的颜色 应为-1/1
    /// </summary>
    static int curEatWQ = 2;
    

    /// <summary>
    /// 清理信息面
    /// </summary>
    static void ClearDead()
    {
        for (int col = 0; col < 19; ++col)
            for (int row = 0; row < 19; ++row)
            {
                deadMap[col, row] = false;
            }
    }

    /// <summary>
    /// 获取黑白地图(重点是确保不越界)
    /// </summary>
    /// <param name="col">横坐标</param>
    /// <param name="row">纵坐标</param>
    /// <returns>该位置的颜色值,越界返回2</returns>
    static int GetWQ(int col, int row)
    {
        // Off-board positions return 2, a nonzero value, so the edge never counts as an empty
        // neighbor.
        if (col >= 0 && col < 19 && row >= 0 && row < 19)
        {
            return wqMap[col, row];
        }
        return 2;
    }

    /// <summary>
    /// 判断四周是否有空位
    /// </summary>
    /// <param name="col">横坐标</param>
    /// <param name="row">纵坐标</param>
    /// <returns>四周颜色值的乘积,0表示有空位</returns>
    static int CheckWQ(int col, int row)
    {
        int a = GetWQ(col, (row - 1));
        int b = GetWQ(col + 1, row);
        int c = GetWQ(col, row + 1);
        int d = GetWQ(col - 1, row);

        // Empty points are 0, so the product is 0 exactly when some neighbor is empty. For
        // example, neighbors 1, -1, 2, 0 give 0, a liberty, while 1, 1, 2, 2 give 4, none.
        return a * b * c * d;
    }

    /// <summary>
    /// 判断是否是死子方阵
    /// </summary>
    /// <param name="col">横坐标</param>
    /// <param name="row">纵坐标</param>
    /// <returns>是否是死亡</returns>
    static bool CheckDead(int col, int row)
    {
        //超出范围的一律没气
        if (col >= 19
            || row >= 19
            || col < 0
            || row < 0)
        {
            return true;
        }

        // Off-board, other-colored and already visited points return true, meaning they give the
        // group no liberty. The walk therefore spreads only through unvisited stones of the color
        // in curEatWQ.
        int nowPieceColor = wqMap[col, row];
        //不是要吃的颜色就不再继续
        if (nowPieceColor != curEatWQ)
        {
            return true;
        }

        if (deadMap[col, row])
        {
            //已经检查过这里
            return true;
        }

        int neighbourProduct = CheckWQ(col, row);
        if (neighbourProduct == 0)
        {
            //四周有空位,有气
            ClearDead();
            // One liberty saves the whole group. The marks are wiped so SaveDeadPiece records
            // nothing, and false passes up through every caller frame without further marking.
            return false;
        }

        //标记已检查
        deadMap[col, row] = true;
        //继续往上下左右走
        if (!CheckDead(col, row - 1))
        {
            // The walk is depth-first, so the first neighbor that finds a liberty stops the
            // remaining directions. If the whole walk returns true, deadMap marks exactly the
            // connected group, which has no liberty.
            return false;
        }
        else if (!CheckDead(col + 1, row))
        {
            return false;
        }
        else if (!CheckDead(col, row + 1))
        {
            return false;
        }
        else if (!CheckDead(col - 1, row))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 初始化填字队列
    /// </summary>
    /// <param name="col">横坐标</param>
    /// <param name="row">纵坐标</param>
    /// <param name="color">落子种类</param>
    static void InitCheckData(int col, int row, PieceType color, Piece[,] _curPieceMap)
    {
        //清理过去的信息
        for (int c = 0; c < 19; ++c)
            for (int row2 = 0; row2 < 19; ++row2)
            {
                deadMap[c, row2] = false;

                //获取当前棋盘地图
                Piece tempPiece = _curPieceMap[c, row2];
                // wqMap is a snapshot of the caller's board, so the flood fill never writes to the
                // real Piece objects.
                wqMap[c, row2] = (int)tempPiece.PieceType;

            }
        //不要忘记标记未落子处
        wqMap[col, row] = (int)color;

        //设置要吃掉的颜色
        curEatWQ = color == PieceType.Black ? -1 : 1;

        // The new stone is already in wqMap, so it fills one liberty of each neighboring group.
        // curEatWQ now holds the opponent's value: -1 for a Black move, 1 otherwise.
        // confirmDeadMap starts empty for this move.
        confirmDeadMap.Clear();
    }
    /// <summary>
    /// 把有效的死子保留下来,并且清理信息面,为下一个棋子判断做好准备
    /// </summary>
    static void SaveDeadPiece(Piece[,] _curPieceMap)
    {
        for (int col = 0; col < 19; ++col)
            for (int row = 0; row < 19; ++row)
            {
                bool dead = deadMap[col, row];

                if (dead)
                {
                    Piece deadPiece = _curPieceMap[col, row];

                    // The key holds position and color. A group touching the new stone from two
                    // sides is walked twice, and the key stops it from being added twice.
                    string key = string.Format("{0},{1},{2}", col, row, deadPiece.PieceType);

                    //如果没加过
                    if (!confirmDeadMap.ContainsKey(key))
                    {
                        //加入
                        confirmDeadMap.Add(key, deadPiece);
                    }

                }
            }
        // Clearing here lets the next direction walk from scratch, including through stones
        // already saved.
        ClearDead();
    }

    /// <summary>
    /// 尝试把子落在指定位置(落点,行动方颜色)
    /// </summary>
    /// <param name="col">横坐标</param>
    /// <param name="row">纵坐标</param>
    /// <param name="color">落子种类</param>
    /// <returns>落子后的判定结果</returns>
    public static ChessResults TryMovePiece(int col, int row, PieceType color, Piece[,] _curPieceMap)
    {
        // A negative coordinate means a pass: no board check, an empty DeadList, and IsPass set to
        // true.
        if (col < 0 || row < 0)
        {
            //过手
            return new ChessResults(new List<Piece>(), null, false,true);

        }

        // Any nonzero PieceType means the point is occupied. The result has IsBust set to true and
        // nothing captured.
        if ((int)_curPieceMap[col, row].PieceType != 0)
        {
            //落点已有子
            return new ChessResults(new List<Piece>(), null, true);
        }

        InitCheckData(col, row, color, _curPieceMap);

        //为了区分多余局面,左右若有可提子,均先提子

        //上
        CheckDead(col, row - 1);
        SaveDeadPiece(_curPieceMap);

        //右
        CheckDead(col + 1, row);
        SaveDeadPiece(_curPieceMap);

        //下
        CheckDead(col, row + 1);
        SaveDeadPiece(_curPieceMap);

        //左
        CheckDead(col-1, row);
        SaveDeadPiece(_curPieceMap);

        //一次性把对应的颜色提了
        var resultDeadList  =new List<Piece>();
        // DeadList holds the Piece objects from the caller's board, so their Col, Row and
        // PieceType describe the captured stones.
        resultDeadList.AddRange(confirmDeadMap.Values);

        string strLast = null;
        // Only a single-stone capture records LastEatCoordinates, in the same col,row,type format
        // as the keys. Any other count leaves it null.
        if (resultDeadList.Count == 1)
        {
            //记录本局打劫点
            strLast = string.Format("{0},{1},{2}", resultDeadList[0].Col,resultDeadList[0].Row,resultDeadList[0].PieceType);
        }

        bool dead = false;

        //没有提子再检查自己
        if (resultDeadList.Count == 0)
        {
            // The self-check runs only when nothing was captured, since a capture always gives the
            // new stone a liberty. deadMap was already cleared by the last SaveDeadPiece. A true
            // result, meaning the stone's group has no liberty, is returned as IsBust.
            curEatWQ = (int)color;
            dead = CheckDead(col, row);
           
        } 
        
       return new ChessResults(resultDeadList, strLast, dead);
    }

    #endregion
}
