/*
 * Server-to-client result of a draw request in a room, giving a colour and the agree byte but no
 * request ID.
 */
using System;

namespace Belralor.Network
{
    public class GC_PlayGoJigoResponse : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public bool cIsBlack;

        [MessageFiled(2)]
        public byte cAgree;

        public GC_PlayGoJigoResponse():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPGame_PlayGo, (Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_JigoResponseNotify)
        { 
        }
    }
}
