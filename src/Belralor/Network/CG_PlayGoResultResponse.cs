/*
 * Answers a counted result. The client sends whether it agrees with the result for a room, and
 * GC_PlayGoResultTreatResult tells clients which colour answered and how.
 */
using System;

namespace Belralor.Network
{
    public class CG_PlayGoResultResponse : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        /// <summary>
        /// Agreement is a byte, and no request ID is sent, so an answer refers to its result only
        /// through room and player.
        /// </summary>
        [MessageFiled(2)]
        public byte cAgree;

        public CG_PlayGoResultResponse():
            base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_CountMoku_ResultResponse)
        { 
        }
    }

    /// <summary>
    /// Server-to-client notice of one colour's agree byte for the counted result in a room.
    /// </summary>
    public class GC_PlayGoResultTreatResult : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public bool cIsBlack;

        [MessageFiled(2)]
        public byte cAgree;

        public GC_PlayGoResultTreatResult():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_CountMoku_ResultResponseNotify)
        { 
        }
    }
}
