/*
 * Server-to-client message that wraps a nested PlayGoOfflineInfo value for one room. It is sent
 * under the hall message type, not the PlayGo one.
 */
using System;

namespace Belralor.Network 
{
    public class GC_PlayGoOfflineInfo : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        [MessageFiled(1)]
        public PlayGoOfflineInfo offlineInfo;

        public GC_PlayGoOfflineInfo():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPHAll, (Int16)EMsgTCPHall.MSG_TCPHall_PlayGoOfflineInfo)
        { 
        }
    }
}
