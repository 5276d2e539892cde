/*
 * Server-to-client notice that the game in a room begins. It carries the room ID, then nested
 * TimeSetting and BaseSetting values that the game starts with.
 */
using System;

namespace Belralor.Network 
{
    public class GC_PlayGoBegin : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public TimeSetting timeSetting;

        [MessageFiled(2)]
        public BaseSetting baseSetting;


        public GC_PlayGoBegin():
            base(EMsgDirection.EMsgDirection_GC,EMsgType.MC_TCPGame_PlayGo,(Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_Begin)
        {

         }
    }
}
