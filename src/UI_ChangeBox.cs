/*
 * Lets the host edit the current live-broadcast room's details and sends the new details to the
 * server. PreShow fills every field from RoomSystem's current room and live room, and keeps the
 * time parsed from the room description in m_time. OnBtnCofirm later adds that time back to the
 * match title. Any field left empty falls back to the room's current value. OnLoaded and OnUnload
 * attach and detach the two button handlers as a pair.
 */
using Belralor.Network;
using Weiqi.UI;
using UnityEngine;
using UnityEngine.UI;
using Weiqi;



public class UI_ChangeBox : UI_Base
{

    #region [ 预设赋值 ]
    [SerializeField]
    private InputField input_blackName;
    [SerializeField]
    private Dropdown blackLevel;
    [SerializeField]
    private Dropdown whiteLevel;
    [SerializeField]
    private InputField input_whiteName;
    [SerializeField]
    private InputField input_jieshuoName;
    [SerializeField]
    private InputField input_gameName;
    [SerializeField]
    private InputField input_webName;
    [SerializeField]
    private Button button_confim;
    [SerializeField]
    private Button button_concel;
    /// <summary>
    /// Time parsed in PreShow and reused in OnBtnCofirm, so PreShow must run before confirm.
    /// </summary>
    private _SYSTEMTIME m_time;
    #endregion

    public override void OnLoaded()
    {

        button_confim.onClick.AddListener(OnBtnCofirm);
        button_concel.onClick.AddListener(OnBtnConcel);
    }

    public override void OnUnload()
    {
        button_confim.onClick.RemoveListener(OnBtnCofirm);
        button_concel.onClick.RemoveListener(OnBtnConcel);
    }

    public override float PreShow(UI_Base _pre_ui, params object[] _args)
    {
        // Stored level maps to dropdown index as (level - 37) / 2 with integer division, for
        // example 41 gives 2. An even level such as 42 also gives 2, so on confirm it returns as
        // 41.
        blackLevel.value = (RoomSystem.Instance.CurRoomData.RoomInfoBase.BlackLevel - 37) / 2;
        whiteLevel.value = (RoomSystem.Instance.CurRoomData.RoomInfoBase.WhiteLevel - 37) / 2;
        input_blackName.text = RoomSystem.Instance.CurRoomData.RoomInfoBase.BlackPlayer;
        input_whiteName.text = RoomSystem.Instance.CurRoomData.RoomInfoBase.WhitePlayer;
        input_jieshuoName.text = RoomSystem.Instance.CurLivingRoom.mainExponentInfo.PlayerName;
        input_webName.text = RoomSystem.Instance.CurLivingRoom.szURL;
        string time = string.Empty;
        m_time = new _SYSTEMTIME();
        // Splits the room description into the title text and its time.
        LobbySystem.Instance.GetNameAndTimeFromDes(RoomSystem.Instance.CurRoomData.RoomInfoBase.Desc, out time, out m_time);
        input_gameName.text = time;
        return m_entrance_anim_time;
    }

    public override void OnHide(UI_Base _next_ui)
    {
    }

    public void OnBtnCofirm()
    {
        msg_LiveBroadcastUpdateInfo_CG reqMsg = new msg_LiveBroadcastUpdateInfo_CG();
        reqMsg.iPlayerID = MainPlayer.Instance.PlayerInfo.PlayerID;
        reqMsg.iRoomID = RoomSystem.Instance.CurRoomID;
        reqMsg.liveInfo = new SLiveBroadcastInfo();
        // Inverse of the PreShow mapping, for example index 2 gives 41. Convert.ToByte throws
        // OverflowException above 255, which is any index over 109.
        reqMsg.liveInfo.cBlackGoLevel = System.Convert.ToByte(37+blackLevel.value*2);
        reqMsg.liveInfo.cWhiteGoLevel = System.Convert.ToByte(37+whiteLevel.value*2);
        reqMsg.liveInfo.szBlackPlayer = input_blackName.text;
        reqMsg.liveInfo.szWhitePlayer = input_whiteName.text;
        reqMsg.liveInfo.szLBName = input_gameName.text + "        时间：" + LobbySystem.Instance.TimeConvertToString(m_time);
        reqMsg.liveInfo.szExponent = input_jieshuoName.text;
        reqMsg.liveInfo.szURL = input_webName.text;
        // These checks run after the fields are assigned, so an empty input overwrites the value
        // set above with the room's current one.
        if (string.IsNullOrEmpty(input_blackName.text))
        {
            reqMsg.liveInfo.szBlackPlayer = RoomSystem.Instance.CurRoomData.RoomInfoBase.BlackPlayer;
        }
        if (string.IsNullOrEmpty(input_whiteName.text))
        {
            reqMsg.liveInfo.szWhitePlayer = RoomSystem.Instance.CurRoomData.RoomInfoBase.WhitePlayer;
        }
        if (string.IsNullOrEmpty(input_gameName.text))
        {
            // An empty title sends the whole original description, not the title plus time.
            reqMsg.liveInfo.szLBName = RoomSystem.Instance.CurRoomData.RoomInfoBase.Desc;
        }
        if (string.IsNullOrEmpty(input_jieshuoName.text))
        {
            reqMsg.liveInfo.szExponent = RoomSystem.Instance.CurLivingRoom.mainExponentInfo.PlayerName;
        }
        if (string.IsNullOrEmpty(input_webName.text))
        {
            reqMsg.liveInfo.szURL = RoomSystem.Instance.CurLivingRoom.szURL;
        }
        // Broadcast time, time setting and audio go out as new default-constructed values. The
        // stake limits are copied unchanged.
        reqMsg.liveInfo.stLBTime = new _SYSTEMTIME();
        reqMsg.liveInfo.iBlackImpawnLimit = RoomSystem.Instance.CurLivingRoom.iBlackImpawnLimit;
        reqMsg.liveInfo.iWhiteImpawnLimit = RoomSystem.Instance.CurLivingRoom.iWhiteImpawnLimit;
        reqMsg.liveInfo.timeSetting = new TimeSetting();
        reqMsg.liveInfo.audio = new AudioInfo();
        NetManager.Instance.SendMsg(reqMsg);
        // Closes the box after sending, through the same path as cancel.
        OnBtnConcel();
    }

    public void OnBtnConcel()
    {
        UIManager.Instance.HideUI("ui_changeBox");
    }
}
