/*
 * Server-to-client notice that a room's game has ended, carrying the outcome as one nested
 * PlayGoResult value.
 */
using System;

namespace Belralor.Network
{
    public class GC_PlayGoOver : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public PlayGoResult result;

        public GC_PlayGoOver():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_GameOver)
        {
          }
    }
}
