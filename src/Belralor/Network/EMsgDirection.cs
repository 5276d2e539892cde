/*
 * Gives byte tags for message direction, numbered 1 to 14. MSG_MAX takes 255, the largest byte
 * value, as an upper mark.
 */
using System.Net.Security;

namespace Belralor.Network
{
    public enum EMsgDirection : byte
    {
        MSG_CG = 1,
        MSG_GC = 2,
        MSG_GL = 3,
        MSG_LG = 4,
        MSG_GW = 5,
        MSG_WG = 6,
        MSG_GG = 7,
        MSG_LL = 8,
        MSG_WW = 9,
        MSG_MM = 10,
        MSG_GM = 11,
        MSG_MG = 12,
        MSG_MC = 13,
        MSG_CM = 14,
        MSG_MAX = 255,
        CG = MSG_CG,
        EMsgDirection_CG = MSG_CG,
        EMsgDirection_CtoG = MSG_CG,
        CLIENT_GAMESERVER = MSG_CG,
        GC = MSG_GC,
        EMsgDirection_GC = MSG_GC,
        EMsgDirection_GtoC = MSG_GC,
        GAMESERVER_CLIENT = MSG_GC,
        Internal = MSG_MAX,
    }
}
