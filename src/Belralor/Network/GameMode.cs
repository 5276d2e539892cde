/*
 * Gives the room type bytes (RoomInfoBase.RoomType, numbered as ERoomType) by which the lobby
 * files rooms: broadcast and partner rooms in the living list, ranked, timed and arena games in
 * the gaming list, and teaching rooms in their own list.
 */
namespace Belralor.Network
{
    public enum GameMode : byte
    {
        GAME_MODE_CAO_DAO = 1,      // 升级对局
        GAME_TYPE_MOST_TIME = 3,    // 快棋赛
        GAME_MODE_NET = 4,          // 直播
        GAME_MODE_TUTIO = 5,        // 教学
        GAME_TYPE_SHI_MU_JI = 6,    // 施姆吉
        GAME_MODE_ARENA = 8,        // 赛事
        GAME_MODE_SIMUL_NET = 11,   // 链接直播
    }
}
