/*
 * Setting message ids, numbered from 0 (CG_SettingUpdateCanInvite 0, GC_SettingUpdateCanInvite 1).
 */
namespace Belralor.Network
{
    public enum ESettingMsgId : ushort
    {
        SETTING_UPDATE_CANINVITE_CG = 0,
        SETTING_UPDATE_CANINVITE_GC = 1,
        SETTING_SETCOMBOHEADPIC_CG = 2,
        SETTING_SETCOMBOHEADPIC_GC = 3,
        SETTING_SETCUSTOMHEADPIC_CG = 4,
        SETTING_SETCUSTOMHEADPIC_GC = 5,
        SETTING_SETDEFAULTHEADPIC_CG = 6,
        SETTING_SETDEFAULTHEADPIC_GC = 7,
        SETTING_UPDATE_PUSH_CG = 8,
    }
}
