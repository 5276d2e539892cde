/*
 * Server-to-client notice that a colour used up one byo-yomi period in a room.
 */
using System;

namespace Belralor.Network
{
    public class GC_PlayGoByoYomiOnceOver : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public bool cIsBlack;

        /// <summary>
        /// Both colours' counts are sent, whichever colour cIsBlack names.
        /// </summary>
        [MessageFiled(2)]
        public int blackbyoyomitimes;

        [MessageFiled(3)]
        public int whitebyoyomitimes;

        public GC_PlayGoByoYomiOnceOver():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_OneByoYomiOverNotify)
        {
         }
    }
}
