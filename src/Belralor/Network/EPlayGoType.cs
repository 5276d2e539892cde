/*
 * Gives byte codes for the kind of game being played: ranked, friendly, owl, renju, alliance or a
 * new competition game.
 */
namespace Belralor.Network
{
    public enum EPlayGoType : byte
    {
        PLAYGO_TYPE_UP = 0,             // 升级对局
        PLAYGO_TYPE_FRIENDSHIP,         // 友谊对局
        PLAYGO_TYPE_OWL,
        PLAYGO_TYPE_RENJU,              // 连珠
        PLAYGO_TYPE_ALLIANCE,           // 联棋
        PLAYGO_TYPE_NEW_COMPETITION,    // 新赛事
    }
}
