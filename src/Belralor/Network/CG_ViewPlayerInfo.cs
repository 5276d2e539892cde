/*
 * Profile lookup: the client sends its own ID and a target's ID, and the reply carries one nested
 * PlayerInfo.
 */
using System;
using LitJson;
namespace Belralor.Network
{
    class CG_ViewPlayerInfo : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 PlayerID;

        [MessageFiled(1)]
        public UInt64 TargetPlayerID;

        public CG_ViewPlayerInfo()
            : base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_TCPHAll, (Int16)EMsgTCPHall.MSG_TCPHall_ViewPlayerInfo)
        {       
        }
    }

    /// <summary>
    /// The reply holds no target ID, so the nested PlayerInfo is the only thing that says whose
    /// profile this is.
    /// </summary>
    class GC_ViewPlayerInfo : MessageBase
    {
        [MessageFiled(0)]
        public PlayerInfo playerInfo;

        public GC_ViewPlayerInfo()
            : base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPHAll, (Int16)EMsgTCPHall.MSG_TCPHall_ViewPlayerInfoResponse)
        {      
        }
    }
}
