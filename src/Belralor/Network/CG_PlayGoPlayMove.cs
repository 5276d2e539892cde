/*
 * Client-to-server request to place a stone, giving the mover, room, board point, colour and a
 * base time tick. Its notify form, GC_PlayGoPlayMove, puts the room ID first and adds clock state.
 */
using System;

namespace Belralor.Network
{
    public class CG_PlayGoPlayMove : MessageBase
    {    
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        /// <summary>
        /// Row and col are single bytes, so each coordinate can only be 0 to 255.
        /// </summary>
        [MessageFiled(2)]
        public byte row;

        [MessageFiled(3)]
        public byte col;

        [MessageFiled(4)]
        public bool cIsBlack;

        [MessageFiled(5)]
        public int iBaseTimeTick;

        public CG_PlayGoPlayMove():
            base(EMsgDirection.EMsgDirection_CG,EMsgType.MC_TCPGame_PlayGo,(Int16)EMsgTCPGame_PlayGo.MSG_TCPGame_PlayGo_PlayMove)
        {

         }
    }
}
