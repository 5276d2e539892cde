/*
 * Client-to-server request that saves a player's push setting as a UInt32 value under the setting
 * message type.
 */
using System;
using LitJson;
namespace Belralor.Network 
{
    class CG_SettingUpdatePush : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;

        [MessageFiled(1)]
        public UInt32 push;

        public CG_SettingUpdatePush() : base(EMsgDirection.EMsgDirection_CG, EMsgType.MC_Setting, (Int16)EMsgSetting.MSG_Setting_UpdatePush)
        {       
        }
    }

}
