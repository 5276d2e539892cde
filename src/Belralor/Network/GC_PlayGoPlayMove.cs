/*
 * Server-to-client notice of a placed stone that also carries clock state for both colours:
 * remaining time, byo-yomi counts and byo-yomi time, all in one message.
 */
using System;

namespace Belralor.Network
{
    public class GC_PlayGoPlayMove : MessageBase
    {
        /// <summary>
        /// Room ID comes before player ID here, the reverse of CG_PlayGoPlayMove, so the two
        /// classes cannot share index layouts.
        /// </summary>
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public UInt64 iPlayerID;

        [MessageFiled(2)]
        public byte row;

        [MessageFiled(3)]
        public byte col;

        [MessageFiled(4)]
        public bool cIsBlack;

        [MessageFiled(5)]
        public int iBaseTimeTick;

        [MessageFiled(6)]
        public int blackremaintime;

        [MessageFiled(7)]
        public int whiteremaintime;

        /// <summary>
        /// Fields 8 and 9 (…byoyomitimes) and fields 10 and 11 (…byoyomitime) differ only by a
        /// trailing s, so keep the index pairs straight when reading them.
        /// </summary>
        [MessageFiled(8)]
        public int blackbyoyomitimes;

        [MessageFiled(9)]
        public int whitebyoyomitimes;

        [MessageFiled(10)]
        public int blackbyoyomitime;

        [MessageFiled(11)]
        public int whitebyoyomitime;

        public GC_PlayGoPlayMove():
            base(EMsgDirection.EMsgDirection_GC,EMsgType.MC_TCPGame_PlayGo,(Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_PlayMoveNotify)
        {
         }
    }
}
