/*
 * Account ranks, from normal players to the administrator.
 */
namespace Belralor.Network
{
    public enum EPlayerRank
    {
        USER_NORMAL = 0,
        USER_FORTUNE = 1,
        USER_POPSTAR = 2,
        USER_HOTMAN = 3,
        USER_PROFESSOR = 4,
        USER_LIMIT_GM = 5,
        USER_FRESHMAN_GM = 6,
        USER_SOPHOMORE_GM = 7,
        USER_JUNIOR_GM = 8,
        USER_SENIOR_GM = 9,
        USER_SUPERADMIN = 10,
    }
}
