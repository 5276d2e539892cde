/*
 * Builds and sends a live broadcast room request from a form of player names, ranks, handicap,
 * komi, wager limits, a start date and an optional countdown. OnLoaded fills the rank and handicap
 * dropdowns and wires the buttons, and PreShow stamps the date fields with the current local time
 * each time the form is shown. The komi buttons step the value held in Text_compensation.
 * Button_SendCreatLiveRoom reads the widgets into an SRoomInfoBaseForCreate and an
 * SLiveBroadcastInfo, hands them to RoomSystem, then navigates back. A failed check returns early
 * and leaves the form open.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using Core.Common;
using Core.State;
using Belralor;
using Belralor.Chess;
using Utility;
using Belralor.Network;
using Weiqi;
using Weiqi.UI;

/// <summary>
/// 创建直播室
/// </summary>
public class UI_CreatLive : Weiqi.UI.UI_Base
{
    /// <summary>
    /// Rebuilt from scratch by UpdateDropdown, so entries set in the inspector are discarded; its
    /// order is the index order used by both rank dropdowns.
    /// </summary>
    [SerializeField]
    private List<string> Dan = new List<string>();           //段位
    [SerializeField]
    public InputField InputField_blackname;                    //黑棋名字
    [SerializeField]
    public InputField InputField_whitename;                    //白棋名字
    [SerializeField]
    public InputField InputField_blackbet;                    //黑棋赌金
    [SerializeField]
    public InputField InputField_whitebet;                    //白棋赌金
    [SerializeField]
    public InputField InputField_Count_down;                    //倒计时
    [SerializeField]
    public InputField InputField_matchnamen;                    //比赛名称
    [SerializeField]
    public InputField InputField_commentary;                    //旁白
    [SerializeField]
    public InputField InputField_Year;                      //年
    [SerializeField]
    public InputField InputField_Month;                     //月
    [SerializeField]
    public InputField InputField_Day;                       //日
    [SerializeField]
    public InputField InputField_Hour;                      //时
    [SerializeField]
    public InputField InputField_Minute;                    //分
    [SerializeField]
    private Dropdown Dropdown_blackdan;                         //黑棋段位
    [SerializeField]
    private Dropdown Dropdown_whitedan;                         //白棋段位
    [SerializeField]
    private Dropdown Dropdown_let;                              //让子数
    [SerializeField]
    private Button Button_add;                              //数值加
    [SerializeField]
    private Button Button_sub;                              //数值减
    [SerializeField]
    private Button Button_CreatRoom;                        //创建直播室
    [SerializeField]
    public UIText Text_compensation;                        //贴目
    [SerializeField]
    private Toggle Toggle_retainroom;                       //保留直播室
    [SerializeField]
    private Toggle Toggle_interservice;                     //互联互通服务器
    public override void OnLoaded()
    {
        UpdateDropdown();
        // Both komi buttons share one handler with opposite half-point steps; these listeners are
        // removed again in OnUnload.
        Button_add.onClick.AddListener(() => _onButton_addsubClick(0.5f));
        Button_sub.onClick.AddListener(() => _onButton_addsubClick(-0.5f));
        Button_CreatRoom.onClick.AddListener(Button_SendCreatLiveRoom);
    }
    public override float PreShow(Weiqi.UI.UI_Base _pre_ui, params object[] _args)
    {
        // Refilled on every show, so values typed on an earlier visit are replaced by the current
        // local date and time.
        InputField_Year.text = System.DateTime.Now.Year.ToString();
        InputField_Month.text = System.DateTime.Now.Month.ToString();
        InputField_Day.text = System.DateTime.Now.Day.ToString();
        InputField_Hour.text = System.DateTime.Now.Hour.ToString();
        InputField_Minute.text = System.DateTime.Now.Minute.ToString();
        return m_entrance_anim_time;
    }
    public override void OnShow(Weiqi.UI.UI_Base _pre_ui, params object[] _args)
    {
    }
    public override float PreHide(Weiqi.UI.UI_Base _next_ui)
    {
        return m_exit_anim_time;
    }
    public override void OnHide(Weiqi.UI.UI_Base _next_ui)
    {
    }
    public override void OnUnload()
    {
        // Clears the listeners added in OnLoaded so a later load does not attach them a second
        // time.
        Button_add.onClick.RemoveAllListeners();
        Button_sub.onClick.RemoveAllListeners();
        Button_CreatRoom.onClick.RemoveAllListeners();
    }
    public override void OnFocusChanged(bool _focused)
    {

    }
    public override string GetTitleEntranceAnimationName(string _from)
    {
        return string.Empty;
    }
    void _onButton_addsubClick(float compensation)
    {
        // The label text is the only store of the komi: it is parsed, stepped and written back,
        // e.g. 6.5 with the add button becomes 7.
        float have = float.Parse(Text_compensation.text);
        have += compensation;
        Text_compensation.text = have.ToString();
    }
    /// <summary>
    /// 更新dropdown
    /// </summary>
    public void UpdateDropdown()
    {
        // Produces 18 entries: nine plain ranks followed by nine with a P prefix, so index 0 is
        // the first plain rank and index 17 the last prefixed one.
        Dan.Clear();
        for (int i = 1; i <= 9; i++)
        {
            Dan.Add(i.ToString() + "段");
        }
        for (int i = 1; i <= 9; i++)
        {
            Dan.Add("P"+ i.ToString() + "段");
        }
        //初始化让子数据
        Dropdown_blackdan.options.Clear();
        Dropdown_whitedan.options.Clear();
        Dropdown_let.options.Clear();
        for (int i = 0; i < Dan.Count; i++)
        {
            // The same OptionData instance is added to both rank dropdowns.
            Dropdown.OptionData optionData = new Dropdown.OptionData();
            optionData.text = Dan[i];
            Dropdown_blackdan.options.Add(optionData);
            Dropdown_whitedan.options.Add(optionData);
        }
        // Both sides default to the last entry, index 17.
        Dropdown_blackdan.value = Dan.Count - 1;
        Dropdown_whitedan.value = Dan.Count - 1;
        // Ten handicap entries, indexes 0 to 9, take their texts from consecutive locale ids
        // starting at 635; the selected index itself is what is sent as cPlaceHand.
        for (int i = 0; i <= 9; i++)
        {
            Dropdown.OptionData optionData = new Dropdown.OptionData();
            int index = 635 + i;
            optionData.text = Utility.UnityLuaUtils.GetLocaleString(index);
            Dropdown_let.options.Add(optionData);
        }
        Dropdown_let.value =0;//默认为0让
        // Captions are written from the selected option so the displayed text matches the rebuilt
        // option lists.
        Dropdown_blackdan.captionText.text = Dropdown_blackdan.options[Dropdown_blackdan.value].text;
        Dropdown_whitedan.captionText.text = Dropdown_whitedan.options[Dropdown_whitedan.value].text;
        Dropdown_let.captionText.text = Dropdown_let.options[Dropdown_let.value].text;
    }

    /// <summary>
    /// 点击创建直播室按钮
    /// </summary>
    public void Button_SendCreatLiveRoom()
    {
        //发包处理
        SRoomInfoBaseForCreate roomInfo = new SRoomInfoBaseForCreate();  //房间基础配置表
        SLiveBroadcastInfo liveInfo = new SLiveBroadcastInfo();     //直播信息
        liveInfo.stLBTime = new _SYSTEMTIME();
        liveInfo.timeSetting = new TimeSetting();
        liveInfo.szBlackPlayer = InputField_blackname.text;
        liveInfo.szWhitePlayer = InputField_whitename.text;
        // Only exactly empty names are rejected; a message box is shown and nothing is sent.
        if (liveInfo.szBlackPlayer == string.Empty || liveInfo.szWhitePlayer == string.Empty)
        {
            Utility.UnityLuaUtils.ShowSingleMsgBox(Utility.UnityLuaUtils.GetLocaleString(1042), Utility.UnityLuaUtils.GetLocaleString(392), 2.0f);
            return;
        }
        roomInfo.cRoomType = (byte)ErENT_ROOM_TYPE.ROOM_TYPE_LIVE_ROOM;
        // A field that fails to parse leaves its member at 0 instead of aborting the send.
        ushort.TryParse(InputField_Year.text, out liveInfo.stLBTime.wYear);
        ushort.TryParse(InputField_Month.text, out liveInfo.stLBTime.wMonth);
        ushort.TryParse(InputField_Day.text, out liveInfo.stLBTime.wDay);
        ushort.TryParse(InputField_Hour.text, out liveInfo.stLBTime.wHour);
        ushort.TryParse(InputField_Minute.text, out liveInfo.stLBTime.wMinute);


        // Weekday, second and millisecond come from the current clock, not from the entered date.
        liveInfo.stLBTime.wDayOfWeek = (ushort)System.DateTime.Now.DayOfWeek;
        liveInfo.stLBTime.wSecond = (ushort)System.DateTime.Now.Second;
        liveInfo.stLBTime.wMilliseconds = (ushort)System.DateTime.Now.Millisecond;

        // The room name joins the match name, eight spaces, and localized date and time strings
        // built from the raw field texts rather than the parsed numbers.
        liveInfo.szLBName = InputField_matchnamen.text + "        " + Utility.UnityLuaUtils.GetLocaleString(5182, new object[] { InputField_Year.text, InputField_Month.text, InputField_Day.text}) + " " + Utility.UnityLuaUtils.GetLocaleString(5191,new object[]{InputField_Hour.text,InputField_Minute.text});
        liveInfo.szExponent = MainPlayer.Instance.PlayerInfo.PlayerName;

        // Each rank index maps to an odd level: index 0 gives 37, index 17 gives 37 + 34 = 71.
        liveInfo.cBlackGoLevel = (byte)(37 + Dropdown_blackdan.value * 2);
        liveInfo.cWhiteGoLevel = (byte)(37 + Dropdown_whitedan.value * 2);
        liveInfo.cPlaceHand = (byte)Dropdown_let.value;
        // On a parse failure fKomi stays 0.
        float.TryParse(Text_compensation.text, out liveInfo.fKomi);
        liveInfo.cReserveRoom = (byte)(Toggle_retainroom.isOn == true ? 1 : 0);
        liveInfo.audio = new AudioInfo();
        liveInfo.audio.BitRate = 0;
        liveInfo.audio.Codec = 0;
        ulong.TryParse(InputField_blackbet.text, out liveInfo.iBlackImpawnLimit);
        ulong.TryParse(InputField_whitebet.text, out liveInfo.iWhiteImpawnLimit);
        // The countdown holds a moment packed as digits: the last two are minutes, then two for
        // hours, two for day, two for month, and the rest is the year. They are added onto
        // DateTime.MinValue, which already starts at year, month and day 1, hence the -1 on those
        // three.
        if (InputField_Count_down.text != string.Empty)
        {
            long timeint; long.TryParse(InputField_Count_down.text, out timeint);
            System.DateTime date = DateTime.MinValue;
            // A value outside the calendar makes one of the Add calls throw, and the method
            // returns without sending; e.g. 123 gives year 0, so AddYears(-1) from MinValue
            // throws.
            try
            {
                date = date.AddYears((int)(timeint / 100000000) - 1);
                date = date.AddMonths((int)(timeint / 1000000 % 100) - 1);
                date = date.AddDays((int)(timeint / 10000 % 100) - 1);
                date = date.AddHours((int)(timeint / 100 % 100));
                date = date.AddMinutes((int)(timeint % 100));
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            // The deadline is pulled one minute earlier; a target less than a minute away, or
            // already past, aborts the send.
            TimeSpan tp = date - System.DateTime.Now; 
            long tmpTimeDown = (long)tp.TotalSeconds - 60;
            if (tmpTimeDown <= 0) {
                return;
            }
            // Converted to milliseconds and capped at int.MaxValue so the cast cannot wrap.
            liveInfo.uAutoBeatTime = (int)Math.Min(tmpTimeDown * 1000, (long)int.MaxValue);       //自动落子时间
        }
        else
        {
            // With no countdown the field gets UInt32.MaxValue converted to int, which under the
            // default unchecked conversion is -1.
            uint tmp = UInt32.MaxValue;
            liveInfo.uAutoBeatTime = (int)tmp;
        }
        bool isInterCOm = Toggle_interservice.isOn;
        // Sends both structures with the interconnect toggle state; the form closes right after,
        // without waiting for any reply.
        RoomSystem.Instance.SendCreateLiveRoom(roomInfo, liveInfo, isInterCOm);

        //隐藏当前界面
        Weiqi.UnitySingleton<Weiqi.UI.UIManager>.Instance.NavigatorBack();
    }
}
