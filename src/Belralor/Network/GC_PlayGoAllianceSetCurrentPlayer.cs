/*
 * Server-to-client notice of which team member now moves for one colour in an alliance room. It is
 * filed under the PlayGoAlliance message type, not PlayGo.
 */
using System;

namespace Belralor.Network
{
    public class GC_PlayGoAllianceSetCurrentPlayer : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public bool cIsBlack;

        [MessageFiled(2)]
        public ulong iTeamMemberID;

        public GC_PlayGoAllianceSetCurrentPlayer():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGoAlliance, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_PlayerAllianceSetCurrent)
        {

         }
    }
}
