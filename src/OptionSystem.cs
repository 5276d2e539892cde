/*
 * Holds client options in a singleton created on first access. Push preferences are copied from
 * local config onto PushManager. The invite flag is kept in step with the server: SendSetting
 * sends the local CanInvite value, and the registered handler writes the server's value back. That
 * handler only acts for the local player and needs MainPlayer's PlayerInfo to be set.
 */
using System;
using FrameworkRes.ResUpdate;
using Belralor;
using Belralor.Network;
using Weiqi;

[CustomLuaClass]
public class OptionSystem
{
    public static OptionSystem Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new OptionSystem();
            }

            return m_instance;
        }
    }
    private static OptionSystem m_instance;
    private EPlayGoWaitType m_playGoWaitType = EPlayGoWaitType.PlayGoWait_AnyLevel;

    public string GetAppVersion()
    {
        return UpdateManager.Instance.GetLocalFilesData;
    }
    
    /// <summary>
    /// Exposed as an int but stored through a byte cast, so only the low byte is kept. For example,
    /// 257 becomes 1 before the enum cast.
    /// </summary>
    public int PlayGoWaitType
    {
        get
        {
            return (byte) this.m_playGoWaitType;
        }
        set
        {
            this.m_playGoWaitType = (EPlayGoWaitType) (byte) value;
        }
    }

    [NoToLua]
    public void Initialize()
    {
        NetManager.Instance.Register<GC_SettingUpdateCanInvite>(_onPacketArrived);
    }

    [NoToLua]
    public void Uninitialize()
    {
        NetManager.Instance.Unregister<GC_SettingUpdateCanInvite>();
    }

    #region OnPacketArrived

    private void _onPacketArrived(Int32 _stream_id, PacketType _packet_type, GC_SettingUpdateCanInvite _msg)
    {
        // Updates for any other player are ignored.
        if (_msg.PlayerID == MainPlayer.Instance.PlayerInfo.PlayerID)
        {
            MainPlayer.Instance.PlayerInfo.CanInvite = _msg.CanInvite;
        }
        
    }

    #endregion

    public void SetAllPush()
    {
        // Unlike the email and pledge setters, this one also forwards the change to the SDK after
        // PushManager is updated.
        PushManager.Instance.ReciveAllPush =
            Convert.ToBoolean(LocalConfigSystem.Instacne.GetOptionConfig("AllPush"));
        TeltaTroSystem.Instance.SetAllPush();
    }
    public void SetEmailPushSettng()
    {
        PushManager.Instance.ReciveEmailPush =
            Convert.ToBoolean(LocalConfigSystem.Instacne.GetOptionConfig("EmailPush"));
    }
    
    public void SetImpawnPushSetting()
    {
        PushManager.Instance.ReciveImpawnPush =
            Convert.ToBoolean(LocalConfigSystem.Instacne.GetOptionConfig("ImpawnPush"));
    }

    public void SendSetting()
    {
        CG_SettingUpdateCanInvite msg = new CG_SettingUpdateCanInvite();
        msg.CanInvite = MainPlayer.Instance.PlayerInfo.CanInvite;
        msg.PlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        NetManager.Instance.SendMsg(msg);
    }
    
}
