/*
 * Server-to-client result of a count request, giving the agree byte and a colour for the room.
 */
using System;

namespace Belralor.Network
{
    public class GC_PlayGoCountMokuResponse : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public byte cAgree;

        /// <summary>
        /// Unlike the bool cIsBlack in the other PlayGo notices, this one is a byte, so it must be
        /// read and compared as a number.
        /// </summary>
        [MessageFiled(2)]
        public byte cIsBlack;   //  注意这个表示请求点目方是否是黑方

        public GC_PlayGoCountMokuResponse():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_CountMokuResponseNotify)
        { 
        }
    }
}
