/*
 * Gives the player level values the lobby sorts by; 37 is the first dan level (see
 * ChessAnalysis.AnalysisLevel).
 */
namespace Belralor.Network
{
    public enum EMGoLevel
    {
        MODAN_RANK = 37,
    }
}
