/*
 * Action menu for another player, opened with that player's info and the scroll list that shows
 * them. On show it sets the name and shows add or remove icons based on the current friend and
 * block lists. Each button sends one request to the online, chat or UI systems and then closes the
 * menu. Adding or removing a friend or block entry also refreshes the visible list when that list
 * is the one on screen. PreHide clears the stored player, so handlers depend on PreShow having run
 * first.
 */
using DG.Tweening;
using Belralor.Network;
using LegendFramework;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Weiqi.UI;

public class UI_PlyaerOption : UI_Base
{
    [SerializeField]
    private Text m_text_name;

    [SerializeField]
    private Button m_btn_moreinfo;

    [SerializeField]
    private Button m_btn_chat;

    [SerializeField]
    private Button m_btn_addFriend;

    [SerializeField]
    private Button m_btn_blackList;

    [SerializeField]
    private Button m_btn_sendEmail;

    [SerializeField]
    private Button m_btn_payMoney;

    [SerializeField]
    private Button m_btn_concel;

    private PlayerInfoBase m_playerInfo;
    /// <summary>
    /// The list view that opened this menu, resized after a friend or block change.
    /// </summary>
    private ScrollRectList m_scrollrect;

    public override void OnLoaded()
    {
        base.OnLoaded();
        m_btn_concel.onClick.AddListener(HideUI);
        m_btn_addFriend.onClick.AddListener(OnAddOrDelFriend);
        m_btn_blackList.onClick.AddListener(OnAddOrDelBlackList);
        m_btn_moreinfo.onClick.AddListener(OnMoreInfo);
        m_btn_chat.onClick.AddListener(OnChat);

        m_btn_payMoney.onClick.AddListener(OnPayMoney);
        m_btn_sendEmail.onClick.AddListener(OnSendEmail);
    }

    /// <summary>
    /// Expects _args[0] to be a PlayerInfoBase and _args[1] to be a ScrollRectList. If there are no
    /// args or a cast fails, it returns before any button state is set.
    /// </summary>
    public override float PreShow(UI_Base _pre_ui, params object[] _args)
    {
        float time = base.PreShow(_pre_ui, _args);
        if (_args.Count() < 1)
            return time;
        m_playerInfo = _args[0] as PlayerInfoBase;
        m_scrollrect = _args[1] as ScrollRectList;
        if (m_playerInfo == null || m_scrollrect == null)
            return time;
        m_text_name.text = m_playerInfo.PlayerName;

        // The panel is reused, so sprites and interactability are reset to the add state before
        // the lists are checked.
        m_btn_addFriend.image.sprite = UIAtlasManager.Instance.GetSprite("player_friendly_add");
        m_btn_blackList.image.sprite = UIAtlasManager.Instance.GetSprite("player_blacklist_add");

        m_btn_addFriend.interactable = true;
        m_btn_blackList.interactable = true;


        List<ulong> frindIds = PlayerOnlineSystem.Instance.GetPlayerInfoList(PlayerOnlineSystem.PlayerType.Friends);
        List<ulong> blackIds = PlayerOnlineSystem.Instance.GetPlayerInfoList(PlayerOnlineSystem.PlayerType.BlackList);

        // Blocking is checked first. A blocked player cannot be friended, and a friend cannot be
        // blocked, until the other relation is removed.
        if (blackIds.Contains(m_playerInfo.PlayerID))
        {
            m_btn_addFriend.interactable = false;
            m_btn_blackList.image.sprite = UIAtlasManager.Instance.GetSprite("player_blacklist_del");
        }
        else if (frindIds.Contains(m_playerInfo.PlayerID))
        {
            m_btn_blackList.interactable = false;
            m_btn_addFriend.image.sprite = UIAtlasManager.Instance.GetSprite("player_friendly_del");
        }



        return time;
    }

    public override float PreHide(UI_Base _next_ui)
    {
        m_playerInfo = null;
        return base.PreHide(_next_ui);
    }

    private void HideUI()
    {
        UIManager.Instance.HideUI("ui_player_option");
    }

    private void OnMoreInfo()
    {
        PlayerOnlineSystem.Instance.SendSearchInfo(m_playerInfo.PlayerID);
        HideUI();
    }

    private void OnAddOrDelFriend()
    {
        List<ulong> frindIds = PlayerOnlineSystem.Instance.GetPlayerInfoList(PlayerOnlineSystem.PlayerType.Friends);
        if (frindIds.Contains(m_playerInfo.PlayerID))
        {
            // The list type is passed as an int, and the same call serves both friends and blocks.
            PlayerOnlineSystem.Instance.DelFriendOrBlackLis(m_playerInfo.PlayerID, (int)PlayerOnlineSystem.PlayerType.Friends);
        }
        else
        {
            PlayerOnlineSystem.Instance.AddFriendOrBlackLis(m_playerInfo.PlayerID, (int)PlayerOnlineSystem.PlayerType.Friends);
        }
        // This runs right after the request is sent, so the list read inside UpdateAppoint is
        // whatever the online system holds at that moment.
        UpdateAppoint((int)PlayerOnlineSystem.PlayerType.Friends);
        HideUI();
    }

    private void OnAddOrDelBlackList()
    {
        List<ulong> blackIds = PlayerOnlineSystem.Instance.GetPlayerInfoList(PlayerOnlineSystem.PlayerType.BlackList);
        if (blackIds.Contains(m_playerInfo.PlayerID))
        {
            PlayerOnlineSystem.Instance.DelFriendOrBlackLis(m_playerInfo.PlayerID, (int)PlayerOnlineSystem.PlayerType.BlackList);
        }
        else
        {
            PlayerOnlineSystem.Instance.AddFriendOrBlackLis(m_playerInfo.PlayerID, (int)PlayerOnlineSystem.PlayerType.BlackList);
        }
        UpdateAppoint((int)PlayerOnlineSystem.PlayerType.BlackList);
        HideUI();
    }

    private void OnChat()
    {
        ChatSystem.Instance.OpenPrivateChat(m_playerInfo.PlayerID, m_playerInfo.PlayerName);
        HideUI();
    }

    private void OnSendEmail()
    {
        UIManager.Instance.ShowUI("ui_email_send", m_playerInfo.PlayerName);
        HideUI();
    }

    private void OnPayMoney()
    {
        // Opens the money-gift screen with the player's name and a null second argument.
        UIManager.Instance.ShowUI("ui_pay_sliver", m_playerInfo.PlayerName, null);
        HideUI();
    }
    /// <summary>
    /// Rebuilds the shown list only when ShowState equals the list just changed, then scrolls to
    /// the top with the new count. The menu closes either way.
    /// </summary>
    private void UpdateAppoint(int _state)
    {
        if (PlayerOnlineSystem.Instance.ShowState == _state)
        {
            PlayerOnlineSystem.Instance.UpdateAppoint(PlayerOnlineSystem.Instance.GetPlayerInfoList((PlayerOnlineSystem.PlayerType)_state));
            m_scrollrect.SetMaxItemCountToTop(PlayerOnlineSystem.Instance.GetPlayerInfoCount(PlayerOnlineSystem.PlayerType.Appoint));
        }
        HideUI();
    }



}
