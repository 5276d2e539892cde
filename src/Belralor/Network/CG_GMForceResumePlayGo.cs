/*
 * GM-channel pair for forcing play to resume in a room. The request names a player and room under
 * the MC_GM type, and the response returns only the room ID, so it does not report a result.
 */
using System;

namespace Belralor.Network
{
    public class CG_GMForceResumePlayGo : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public int iRoomID;

        public CG_GMForceResumePlayGo():
            base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_GM, (Int16)EMsgGM.MSG_GM_ForceResumePlayGo)
        { 
        }
    }

    public class GC_GMForceResumePlayGo : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;

        public GC_GMForceResumePlayGo() :
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_GM, (Int16)EMsgGM.MSG_GM_ForceResumePlayGoResponse)
        { 
        }
    }
}
