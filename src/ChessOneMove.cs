/*
 * Records one replayed step: the stone played, the stones it captured and whether it was a pass.
 * Its capture totals are filled by virtualPlay as running sums over all steps so far.
 */
using System.Collections.Generic;

/// <summary>
/// 单步棋谱
/// </summary>
public struct ChessOneMove
{
    /// <summary>
    /// 第几步落子
    /// </summary>
    public int StepNum;

    /// <summary>
    /// 是否过手
    /// </summary>
    public bool IsPass;

    /// <summary>
    /// 落子的位置和颜色
    /// </summary>
    public Piece MovePiece;

    /// <summary>
    /// 落子之后提掉的棋子
    /// </summary>
    public List<Piece> DeadList;

    /// <summary>
    /// 被黑子提的子的数量
    /// </summary>
    public int BlackEat;
    /// <summary>
    /// 被白子提的子的数量
    /// </summary>
    public int WhiteEat;

    /// <summary>
    /// StepNum is the 1-based move number taken from the source record.
    /// </summary>
    public ChessOneMove(int stepNum, int blackEat, int whiteEat, Piece movePiece, List<Piece> deadList, bool isPass = false)
    {
        StepNum = stepNum;
        MovePiece = movePiece;
        DeadList = deadList;
        BlackEat = blackEat;
        WhiteEat = whiteEat;
        IsPass = isPass;
    }
}
