/*
 * Edits the terms of a game offer between two players and sends them through RoomSystem as a
 * PlayGoTreatInfo. PreShow first rebuilds every dropdown from its config list, then either loads a
 * received offer into the widgets or applies fixed defaults for a new offer. Widget values are
 * indexes into those config lists, so the rebuild must run before any value is set. Change
 * listeners keep linked widgets in step and clamp typed numbers. updateData copies the widgets
 * back into the shared timeSetting, baseSetting and playGoTreatInfo fields just before the apply
 * and update buttons send them, and every button hides the dialog afterwards.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Belralor.Network;
using Utility;
using Core.State;
using Belralor.Relax;
using Weiqi;
using Weiqi.UI;


public class UI_Discuss : UI_Base
{
    /// <summary>
    /// Each toggle's GameObject name must parse as an int; that number is the game type, and
    /// changeGameType reacts to types 1 and 2.
    /// </summary>
    [SerializeField]
    private Toggle[] m_menus;//下棋玩法


    /// <summary>
    /// Three toggles whose object names 1, 2 and 3 select the preset base-time indexes 1, 4 and 7
    /// in m_baseTimeDropDown.
    /// </summary>
    [SerializeField]
    private Toggle[] m_baseTimeToggle;//基本时间
    [SerializeField]
    private Dropdown m_baseTimeDropDown;
    [SerializeField]
    private Dropdown m_yomiTime;//读秒时间
    [SerializeField]
    private Dropdown m_yomiTimes;//读秒次数
    [SerializeField]
    private Dropdown m_rule;//围棋规则
    [SerializeField]
    private Toggle m_isBet;//赌搏
    [SerializeField]
    private GameObject m_betSet;
    [SerializeField]
    private InputField m_betInfo;//赌金信息
    [SerializeField]
    private Dropdown m_color;//约定颜色
    [SerializeField]
    private CanvasGroup m_placeHandeTouch;
    [SerializeField]
    private Dropdown m_placeHand;//让子
    [SerializeField]
    private CanvasGroup m_KomiTouch;
    [SerializeField]
    private Dropdown m_KomiColor;//两种贴目颜色
    [SerializeField]
    private InputField m_KomiCountInt;//贴目数字
    [SerializeField]
    private Dropdown m_KomiCountDecimal;//贴目小数位
    //Misc//
    [SerializeField]
    private Toggle m_isCanGoBack;//悔棋


    [SerializeField]
    private Button m_apply;//申请下棋
    [SerializeField]
    private Button m_accept;//接受对局

    [SerializeField]
    private Button m_updateApply;//申请更改对局

    [SerializeField]
    private Button m_exitGame;//退出对局

    private bool isBeInvited;//被邀请
    //配置数据//
    //基本时间
    [SerializeField]
    private List<DiscussConfig> baseTimeConfig = new List<DiscussConfig>();
    //读秒时间
    [SerializeField]
    private List<DiscussConfig> yomiTimeConfig = new List<DiscussConfig>();
    //读秒次数
    [SerializeField]
    private List<DiscussConfig> yomiTimesConfig = new List<DiscussConfig>();
    //围棋规则
    [SerializeField]
    private List<DiscussConfig> ruleConfig = new List<DiscussConfig>();
    //约定颜色
    [SerializeField]
    private List<DiscussConfig> colorConfig = new List<DiscussConfig>();
    //让子
    [SerializeField]
    private List<DiscussConfig> placeHandConfig = new List<DiscussConfig>();
    //贴目
    [SerializeField]
    private List<DiscussConfig> komiColorConfig = new List<DiscussConfig>();
    /// <summary>
    /// Each decimal entry's Value is added to the integer komi; komiColorConfig values act as a
    /// sign and are looked up as 1 or -1 in updateInvitedView.
    /// </summary>
    [SerializeField]
    private List<DiscussConfig> komiCountDecimalConfig = new List<DiscussConfig>();
    //发送数据//
    private TimeSetting timeSetting = new TimeSetting();
    /// <summary>
    /// These objects take the received offer's contents when invited and are filled by updateData
    /// before any send.
    /// </summary>
    private BaseSetting baseSetting = new BaseSetting();
    private PlayGoTreatInfo playGoTreatInfo = new PlayGoTreatInfo();
    public override void OnLoaded()
    {
        base.OnLoaded();
        initCompoent();
    }
    public override float PreShow(UI_Base _pre_ui, params object[] _args)
    {
        updateDropdown();
        // Any argument switches to invited mode; the first must be a PlayGoTreatInfo, and its time
        // and base settings become the working objects that updateData later overwrites.
        if (_args.Length > 0)//被邀请发送和对方相同的消息数据
        {
            isBeInvited = true;
            playGoTreatInfo = _args[0] as PlayGoTreatInfo;
            timeSetting = playGoTreatInfo.timeSetting;
            baseSetting = playGoTreatInfo.baseSetting;
            updateInvitedView();
        }
        else//需要发送数据
        {
            isBeInvited = false;
            setDefaultView();
        }
        return base.PreShow(_pre_ui, _args);
    }

    //初始化组建的方法和事件
    private void initCompoent()
    {
        for (int i = 0; i < m_menus.Length; i++)
        {
            Toggle tog = m_menus[i];
            tog.onValueChanged.AddListener(changeGameType);
        }
        for (int i = 0; i < m_baseTimeToggle.Length; i++)
        {
            Toggle tog = m_baseTimeToggle[i];
            tog.onValueChanged.AddListener(changeBaseTime);
        }
        m_baseTimeDropDown.onValueChanged.AddListener(changeBaseTime);
        m_isBet.onValueChanged.AddListener(changeBetSate);
        m_betInfo.onValueChanged.AddListener(betInfoChange);
        m_KomiCountInt.onValueChanged.AddListener(komiCountIntChange);
        m_apply.onClick.AddListener(applyBtnFunc);
        m_accept.onClick.AddListener(acceptBtnFunc);
        m_updateApply.onClick.AddListener(updateApplyBtnFunc);
        m_exitGame.onClick.AddListener(exitGameBtnFunc);
    }

    //设置数据
    private void setDropData(Dropdown dropDown,List<DiscussConfig> config)
    {
        dropDown.ClearOptions();
        List<string> strList = new List<string>();
        for (int i = 0; i < config.Count; i++)
        {
            // Each label is the locale string NameID formatted with ViewValue, so option i stands
            // for config[i].
            string en = Utility.UnityLuaUtils.GetLocaleString(config[i].NameID, config[i].ViewValue);
            strList.Add(en);
        }
        dropDown.AddOptions(strList);
    }

    /// <summary>
    /// Linear search for an exact float match; an unmatched value falls back to index 0, the first
    /// option.
    /// </summary>
    private int getConfigIndex(List<DiscussConfig> config,float value)
    {
        for (int i = 0; i < config.Count; i++)
        {
            if (value == config[i].Value)
            {
                return i;
            }
        }
        return 0;
    }

    //更新发送的数据
    private void updateDropdown()
    {
        setDropData(m_baseTimeDropDown, baseTimeConfig);
        setDropData(m_yomiTime, yomiTimeConfig);
        setDropData(m_yomiTimes, yomiTimesConfig);
        setDropData(m_rule, ruleConfig);
        setDropData(m_color, colorConfig);
        setDropData(m_placeHand, placeHandConfig);
        setDropData(m_KomiColor, komiColorConfig);
        setDropData(m_KomiCountDecimal, komiCountDecimalConfig);
    }

    //设置默认视图
    private void setDefaultView()
    {
        //默认方式 对局
        for (int i = 0; i < m_menus.Length; i++)
        {
            m_menus[i].interactable = true;
            m_menus[i].gameObject.SetActive(true);
        }
        m_isBet.transform.parent.gameObject.SetActive(true);
        // The second type toggle is selected by default.
        m_menus[1].isOn = true;
        //比分相差5级以上不能改变游戏方式
        byte myLevel = MainPlayer.Instance.PlayerInfo.Level;
        // The byte levels are widened to int before subtracting, so the difference may be
        // negative; e.g. 10 and 17 give 7, which hides the first type toggle.
        byte otherLevel = PlayerOnlineSystem.Instance.GetPlayerInfo(RoomSystem.Instance.iAcceptorID).Level;
        if (Mathf.Abs(myLevel - otherLevel) >5 )
        {
            m_menus[0].interactable = false;
            m_menus[0].gameObject.SetActive(false);
        }
        //基本时间默认5分钟
        m_baseTimeDropDown.value = 4;
        m_baseTimeToggle[1].isOn = true;
        //读取时间默认30秒
        m_yomiTime.value = 2;
        //读秒次数默认1次
        m_yomiTimes.value = 2;
        //中国规则
        m_rule.value = 0;
        //赌搏
        m_isBet.isOn = false;
        //黑棋
        m_color.value = 0;
        //天元
        m_placeHand.value = 0;
        //黑棋贴目
        m_KomiColor.value = 0;
        //贴目0目
        m_KomiCountInt.text = "0";
        m_KomiCountDecimal.value = 0;
        //不可悔棋
        m_isCanGoBack.isOn = false;

        // A new offer shows only the apply button.
        m_apply.gameObject.SetActive(true);
        m_accept.gameObject.SetActive(false);
        m_updateApply.gameObject.SetActive(false);
    }
    //更新数据
    private void updateData()
    {
        // If several type toggles are on, the last one wins; if none is on, type 1 is sent.
        int hadType = 1;
        for (int i = 0; i < m_menus.Length; i++)
        {
            if(m_menus[i].isOn)
            {
                hadType = int.Parse(m_menus[i].gameObject.name);
            }
        }
        playGoTreatInfo.cPlayGoType = (byte)hadType;

        // Each dropdown index picks its config entry, and that entry's Value is what is sent.
        DiscussConfig config = baseTimeConfig[m_baseTimeDropDown.value];
        timeSetting.iBaseTime = (int)config.Value;
        config = yomiTimeConfig[m_yomiTime.value];
        timeSetting.iByoYomiSecond = (int)config.Value;
        config = yomiTimesConfig[m_yomiTimes.value];
        timeSetting.cByoYomiTimes = (byte)config.Value;

        config = ruleConfig[m_rule.value];
        baseSetting.cPlayGoRule = (byte)config.Value;
        // Offers built here carry a wager of 0.
        playGoTreatInfo.u64Money = 0;
        //约定颜色
        config = colorConfig[m_color.value];
        if (config.Value == 3)
        {
            baseSetting.cWhiteOrBlack = 3;
        }
        else
        {
            baseSetting.cWhiteOrBlack = (byte)config.Value;
        }
        //让子
        config = placeHandConfig[m_placeHand.value];
        baseSetting.cPlaceHand= (byte)config.Value;

        //贴目值
        config = komiCountDecimalConfig[m_KomiCountDecimal.value];
        // The komi is stored doubled and signed by the colour entry: integer 6 with decimal 0.5
        // and a colour Value of -1 gives 6.5 * 2 * -1 = -13. int.Parse depends on
        // komiCountIntChange keeping the text numeric.
        float countFlot =int.Parse(m_KomiCountInt.text) + config.Value;
        //贴目符号
        config = komiColorConfig[m_KomiColor.value];
        baseSetting.fKomi = countFlot * 2* config.Value;
        //悔棋
        baseSetting.cCanUndo = m_isCanGoBack.isOn;
        baseSetting.cRenJuForbidden = 0;//禁手目前用不着
        baseSetting.cRenJuShowForbidden = 0;
        baseSetting.iGoPlayerCount = 0;

        playGoTreatInfo.baseSetting = baseSetting;
        playGoTreatInfo.timeSetting = timeSetting;
    }
    //更新邀请的视图
    private void updateInvitedView()
    {
        // Set when the received offer had to be altered; the accept button is then hidden so only
        // a counter-offer can be sent.
        bool hadChange = false;
        for (int i = 0; i < m_menus.Length; i++)
        {
            GameObject tmpObj = m_menus[i].gameObject;
            // The invitee cannot change the game type: all type toggles are locked and only the
            // one matching the offer stays visible.
            m_menus[i].interactable = false;
            if (int.Parse(tmpObj.name) == playGoTreatInfo.cPlayGoType)
            {
                tmpObj.SetActive(true);
                m_menus[i].isOn = true;
            }
            else
            {
                tmpObj.SetActive(false);
                m_menus[i].isOn = false;
            }
        }

        //时间
        int index = getConfigIndex(baseTimeConfig, timeSetting.iBaseTime);
        // Setting 0 first forces a change notification unless both the current value and index are
        // 0, so changeBaseTime(int) resyncs the base-time toggles.
        m_baseTimeDropDown.value  = 0;
        m_baseTimeDropDown.value = index;

        index = getConfigIndex(yomiTimeConfig, timeSetting.iByoYomiSecond);
        m_yomiTime.value = index;

        index = getConfigIndex(yomiTimesConfig, timeSetting.cByoYomiTimes);
        m_yomiTimes.value = index;
        //规则函数
        if (baseSetting.cPlayGoRule == 0)//非中国规则统一为日本规则
        {
            // Rule 0 is replaced by 1 and counts as a change.
            hadChange = true;
            baseSetting.cPlayGoRule = 1;
        }
        index = getConfigIndex(ruleConfig, baseSetting.cPlayGoRule);
        m_rule.value = index;

        //赌博
        bool hadBeted = playGoTreatInfo.u64Money != 0;
        // A nonzero wager is switched off and counts as a change; the bet row is hidden for the
        // invitee either way.
        if (hadBeted)
        {
            m_isBet.isOn = false;
            hadChange = true;
        }
        m_isBet.transform.parent.gameObject.SetActive(false);

        //约定颜色
        int tmpColorValue = 3;
        if (baseSetting.cWhiteOrBlack == 1)//白棋
        {
            tmpColorValue = 2;
        }
        else if(baseSetting.cWhiteOrBlack == 2)//黑棋
        {
            tmpColorValue = 1;
        }
        index = getConfigIndex(colorConfig, tmpColorValue);
        m_color.value = index;

        //让子
        index = getConfigIndex(placeHandConfig, baseSetting.cPlaceHand);
        m_placeHand.value = index;

        //贴目
        int intPart = Mathf.FloorToInt(Mathf.Abs(baseSetting.fKomi) / 2);
        float decimalPart = Mathf.Abs(baseSetting.fKomi) / 2 -intPart;
        m_KomiCountInt.text = intPart.ToString();

        index = getConfigIndex(komiCountDecimalConfig, decimalPart);
        m_KomiCountDecimal.value = index;

        int colorIndex = baseSetting.fKomi > 0 ? 1 : -1;
        index = getConfigIndex(komiColorConfig, colorIndex);
        m_KomiColor.value = index;

        //悔棋
        m_isCanGoBack.isOn = baseSetting.cCanUndo;

        m_apply.gameObject.SetActive(false);
        // Accept is shown only for unaltered offers; update is shown for every received offer.
        m_accept.gameObject.SetActive(!hadChange);
        m_updateApply.gameObject.SetActive(true);
    }
    //改变游戏类型
    private void changeGameType(bool key)
    {
        int hadType = 1;
        for (int i = 0; i < m_menus.Length; i++)
        {
            if (m_menus[i].isOn)
            {
                hadType = int.Parse(m_menus[i].gameObject.name);
            }
        }
        // Type 2 unlocks handicap and komi; type 1 locks them and forces the komi widgets to
        // integer 3 and decimal index 3. Other types leave the widgets unchanged.
        switch (hadType)
        {
            case 2://对局
                //让子
                m_placeHandeTouch.interactable = true;
                //贴目
                m_KomiTouch.interactable = true;
                break;
            case 1://教学
                //让子
                m_placeHandeTouch.interactable = false;
                //贴目
                m_KomiTouch.interactable = false;
                m_KomiColor.value = 0;
                m_KomiCountInt.text = "3";
                m_KomiCountDecimal.value = 3;
                break;
        }
    }
    //改变基本时间类型
    private void changeBaseTime(bool key)
    {
        //读取对应的时间显示显示
        for (int i = 0; i < m_baseTimeToggle.Length; i++)
        {
            Toggle tog = m_baseTimeToggle[i];
            if(tog.isOn == true)
            {
                switch (int.Parse(tog.gameObject.name))
                {
                    case 1://30秒
                        m_baseTimeDropDown.value = 1;
                        break;
                    case 2://5分钟
                        m_baseTimeDropDown.value = 4;
                        break;
                    case 3://30分钟
                        m_baseTimeDropDown.value = 7;
                        break;
                }
            }
        }
    }
    //下拉菜单改变时间
    private void changeBaseTime(int index)
    {
        //读取对应的时间显示显示
        if (index >= 0 && index <= 1)//30秒
        {
            // Indexes 0–1, 2–4 and 5 upward map to toggles 0, 1 and 2.
            m_baseTimeToggle[0].isOn = true;
        }
        else if(index > 1 && index <5)//5分钟
        {
            m_baseTimeToggle[1].isOn = true;
        }
        else//30分钟
        {
            m_baseTimeToggle[2].isOn = true;
        }
        // Restores the chosen index after a toggle handler may have moved the dropdown to the
        // preset 1, 4 or 7; e.g. picking 3 turns on toggle 1 and still ends at 3, not 4.
        m_baseTimeDropDown.value = index;
    }
    //改变赌搏状态
    private void changeBetSate(bool key)
    {
        // Turning betting off resets the amount to 0 and shows the room's bet limit divided by
        // 10000 in the placeholder.
        m_betSet.SetActive(key);
        if (!key)
        {
            m_betInfo.text = "0";
            Text tmpText = m_betInfo.placeholder as Text;
            tmpText.text = Utility.UnityLuaUtils.GetLocaleString(467, RoomSystem.Instance.CurRoomCanBetMoney / 10000);
        }
    }
    //改变赌注信息
    private void betInfoChange(string strCount)
    {
        // Amounts are typed in units of 10000; an entry above CurRoomCanBetMoney / 10000 is cut
        // down to it, e.g. a limit of 55000 turns 8 into 5. Text that does not parse becomes 0.
        ulong tmpBetCount = 0;
        ulong.TryParse(strCount, out tmpBetCount);
        if (tmpBetCount * 10000 > RoomSystem.Instance.CurRoomCanBetMoney)//金钱不够
        {
            tmpBetCount = RoomSystem.Instance.CurRoomCanBetMoney / 10000;
        }
        m_betInfo.text = tmpBetCount.ToString();
    }
    //改变贴目信息
    private void komiCountIntChange(string strCount)
    {
        // Clamps the typed value to 0–89; empty or non-numeric input becomes 0, which keeps
        // int.Parse in updateData from failing.
        int tmpCount;
        int.TryParse(strCount, out tmpCount);
        tmpCount = Mathf.Clamp(tmpCount, 0, 89);
        m_KomiCountInt.text = tmpCount.ToString();
    }

    //申请对局
    private void applyBtnFunc()
    {
        updateData();
        RoomSystem.Instance.SendPlayGoTreat(playGoTreatInfo);
        UnitySingleton<UIManager>.Instance.HideUI(this);
    }
    //接受对局
    private void acceptBtnFunc()
    {
        // Accepting sends no terms back; the offer as received stands.
        RoomSystem.Instance.SendPlayGoTreatResponse(EPlayGoRespone.PLAYGO_RESPONE_AGREE);
        UnitySingleton<UIManager>.Instance.HideUI(this);
    }
    //申请改变对局
    private void updateApplyBtnFunc()
    {
        // The counter-offer is rebuilt from the edited widgets.
        updateData();
        RoomSystem.Instance.SendPlayGoTreatUpdate(playGoTreatInfo);
        UnitySingleton<UIManager>.Instance.HideUI(this);
    }
    //退出游戏
    private void exitGameBtnFunc()
    {
        // Closing the dialog refuses the offer.
        RoomSystem.Instance.SendPlayGoTreatResponse(EPlayGoRespone.PLAYGO_RESPONE_REFUSE);
        UnitySingleton<UIManager>.Instance.HideUI(this);
    }
}
