/*
 * Gives byte codes for a game's phase. Values 0 to 5 name stages of play, while 6 to 10 give the
 * match's overall status, such as over, playing, replay, ready and adjourned.
 */
namespace Belralor.Network
{
    public enum EBattleState : byte
    {
        PLAYGO_PROCESS_FORECAST = 0,    //预测安定
        PLAYGO_PROCESS_FUSEKI = 1,      //起手
        PLAYGO_PROCESS_JOBAN = 2,       //序盘
        PLAYGO_PROCESS_CHUBAN = 3,      //中盘
        PLAYGO_PROCESS_YOSE = 4,        //余势
        PLAYGO_PROCESS_SHUBAN = 5,      //秀版
        PLAYGO_PROCESS_OVER = 6,
        PLAYGO_PROCESS_PLAYING = 7,     //下棋状态
        PLAYGO_PROCESS_REPLAY = 8,         //复盘状态
        PLAYGO_PROCESS_READY = 9,         //准备状态
        PLAYGO_PROCESS_ADJOURNMENT = 10,  //暂停状态
    }
}
