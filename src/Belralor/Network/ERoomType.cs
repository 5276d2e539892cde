/*
 * Room kinds, in the order of their Lua wrap.
 */
namespace Belralor.Network
{
    public enum ERoomType
    {
        ROOM_TYPE_UNKNOWN = 0,
        ROOM_TYPE_UP = 1,
        ROOM_TYPE_FRIENDSHIP = 2,
        ROOM_TYPE_OWL = 3,
        ROOM_TYPE_LIVEBROADCAST = 4,
        ROOM_TYPE_EXPLAIN = 5,
        ROOM_TYPE_PLAYGO = 6,
        ROOM_TYPE_REDIFFUSION = 7,
        ROOM_TYPE_RACE = 8,
        ROOM_TYPE_ALLIANCE = 9,
        ROOM_TYPE_RENJU = 10,
        ROOM_TYPE_LIVEBROADCAST_LINK = 11,
        ROOM_TYPE_UP_HIGH_LINK = 12,
        ROOM_TYPE_EXPLAIN_LINK = 13,
        ROOM_TYPE_NEW_COMPETITION = 14,
        ROOM_TYPE_SEARCH = 15,
        ROOM_TYPE_MINE = 16,
        ROOM_TYPE_ALL = 17,
    }
}
