/// <summary>
/// Lists the client's match states, from before the player's role is known through the turns and
/// dead-stone confirmation to the end of the match.
/// </summary>
public enum MatchState
{
	NoStart,//没开始,不知道自己是什么角色，可能需要登录比赛场
    WaitLogin,  //等待登录被客户端进行判定，与NoStart状态一样
	MyTurn,//行棋方
	WaitTurn,//等下方
    ConfirmDeadPiece,   //确认死子
    ConfirmDeadPieceOver,   //确认死子完成，等待对方确认中
    Over,   //结束
    Count = MyTurn,  //数子被拒绝，回到对局，轮到自己
    CanelCount = WaitTurn, //数子被拒绝，回到对局，等对方
}
