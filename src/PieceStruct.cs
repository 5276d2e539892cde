//棋子框，棋子类型
public enum PieceType
{
    /// <summary>
    /// White is -1 and Black is 1, so None falls at 0 and negating a colour turns it into the
    /// other, for example -(-1) = 1.
    /// </summary>
    White = -1, //白
    None,   //无
    Black, //黑
};

//棋子固定移动方向
public enum PieceMoveDir
{
    Up,
    Right,
    Down,
    Left,
}
