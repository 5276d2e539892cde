/*
 * Lets the host end a live-broadcast game by choosing a winner with the black and white toggles
 * and a result type with the five ResultToggle entries. The choice is checked and sent to a
 * confirmation message box, and this panel then hides. Only when the user confirms does the box's
 * callback send the result and then a leave-room request. The score-count toggle (index 4) also
 * shows or hides the DianMuResult input panel. OnLoaded adds the listeners and OnUnload removes
 * them.
 */
using DG.Tweening;
using Belralor;
using Belralor.Network;
using UnityEngine;
using UnityEngine.UI;
using Utility;
using Weiqi;
using Weiqi.UI;
using Weiqi.UI.Mobile;
using Xft;

[CustomLuaClass]
public class UI_FinishLiving : UI_Base
{

    #region 面板变量
    [SerializeField]
    private Button m_ConfirmBtn;

    [SerializeField]
    private Button m_CancelBtn;


    [SerializeField]
    private Toggle blackToggle;

    [SerializeField]
    private Toggle whiteToggle;

    [SerializeField]
    private Toggle[] ResultToggle;

    [SerializeField]
    private Text ResultText;

    [SerializeField]
    private GameObject DianMuResult;
    #endregion 面板变量

    private MsgBoxExData boxData;

    [NoToLua]
    public override void OnLoaded()
    {
        m_ConfirmBtn.onClick.AddListener(_onConfirmButtonClick);
        m_CancelBtn.onClick.AddListener(CloseFinishLivingBox);

        // Only the score-count toggle has a value listener. Its on or off state drives the
        // DianMuResult panel, so the count input is visible only while that result type is
        // selected.
        ResultToggle[4].onValueChanged.AddListener((_value) =>
        {
            OpenResultText(_value);
        });

    }
    [NoToLua]
    public override void OnUnload()
    {
        // This mirrors OnLoaded, so loading the panel again does not stack duplicate handlers.
        m_ConfirmBtn.onClick.RemoveAllListeners();
        m_CancelBtn.onClick.RemoveAllListeners();
        ResultToggle[4].onValueChanged.RemoveAllListeners();

    }

    private void _onConfirmButtonClick()
    {

        EWinType wintype;
        EWinner winner;
        float havemoku = 0;
        // Black wins if both colour toggles are on. If neither is on, the winner is WINNER_NONE,
        // which only the void and draw results accept.
        if (blackToggle.isOn)
        {
            winner = EWinner.WINNER_BLACK;
        }
        else if (whiteToggle.isOn)
        {
            winner = EWinner.WINNER_WHITE;
        }
        else
        {
            winner = EWinner.WINNER_NONE;
        }


        // The first toggle that is on, in index order, picks the result type. Void and draw force
        // the winner to none whatever the colour toggles say.
        if (ResultToggle[0].isOn)
        {
            //作废
            wintype = EWinType.WIN_TYPE_INVALID;
            winner = EWinner.WINNER_NONE;
        }
        else if (ResultToggle[1].isOn)
        {
            //和棋
            wintype = EWinType.WIN_TYPE_DRAW;
            winner = EWinner.WINNER_NONE;
        }
        else if (ResultToggle[2].isOn)
        {
            //超时
            wintype = EWinType.WIN_TYPE_TIME;
            // Timeout, out-of-board and score count all need a colour. Without one the click does
            // nothing and the panel stays open.
            if (winner == EWinner.WINNER_NONE)
            {
                return;
            }
        }
        else if (ResultToggle[3].isOn)
        {
            //出板
            wintype = EWinType.WIN_TYPE_CHUBAN;
            if (winner == EWinner.WINNER_NONE)
            {
                return;
            }
        }
        else if (ResultToggle[4].isOn)
        {
            //点目
            wintype = EWinType.WIN_TYPE_COUNTMOKU;
            if (winner == EWinner.WINNER_NONE)
            {
                return;
            }
            // Half a point is always added to the entered count, so an empty field gives 0.5 and
            // an entry of 3 gives 3.5.
            if (string.IsNullOrEmpty(ResultText.text))
            {
                havemoku = 0.5f;
            }
            else
            {
                havemoku = float.Parse(ResultText.text) + 0.5f;
            }

        }
        else
        {
            // With no result type selected, nothing is sent and the panel stays open.
            return;
        }

        // The confirmation box opens before this panel hides. The result is sent only from the
        // box's confirm callback.
        OpenConfirmMsgBox(wintype, winner, havemoku);
        CloseFinishLivingBox();
    }

    public bool OpenResultText(bool Select)
    {
        DianMuResult.SetActive(Select);
        return Select;
    }

    #region 外部接口函数

    public static void OpenFinishLivingBox()
    {
        UnityLuaUtils.ShowUI("ui_finishLiving");
    }
    public static void CloseFinishLivingBox()
    {
        UnityLuaUtils.HideUI("ui_finishLiving");
    }

    /// <summary>
    /// Picks a localized label for the winner. WINNER_NONE uses its own message and labels for void
    /// and draw. Both confirm callbacks send the result first and the leave-room request second.
    /// </summary>
    void OpenConfirmMsgBox(EWinType _wintype, EWinner _winner, float _winMoku)
    {
        string winName = UnityLuaUtils.GetLocaleString("3212");
        if (_winner == EWinner.WINNER_WHITE)
        {
            winName = UnityLuaUtils.GetLocaleString("3212");
        }
        else if (_winner == EWinner.WINNER_BLACK)
        {
            winName = UnityLuaUtils.GetLocaleString("3213");
        }
        else if (_winner == EWinner.WINNER_NONE)
        {
            if (_wintype == EWinType.WIN_TYPE_INVALID)
            {
                winName = UnityLuaUtils.GetLocaleString("3110");
            }
            if (_wintype == EWinType.WIN_TYPE_DRAW)
            {
                winName = UnityLuaUtils.GetLocaleString("3202");
            }

            // Only the first callback slot is filled; the other two handler slots are passed as
            // null.
            UI_MessageBox.Show(UnityLuaUtils.GetLocaleString("3117", winName), string.Empty, string.Empty, () =>
            {
                RoomSystem.Instance.SendLiveBroadcastOver(_wintype, _winner, _winMoku);
                RoomSystem.Instance.SendLeaveRoom();
            }, null, null, string.Empty);
            return;
        }

        UI_MessageBox.Show(UnityLuaUtils.GetLocaleString("3116", winName), string.Empty, string.Empty, () =>
        {
            RoomSystem.Instance.SendLiveBroadcastOver(_wintype, _winner, _winMoku);
            RoomSystem.Instance.SendLeaveRoom();
        }, null, null, string.Empty);
    }

    #endregion 外部接口函数
}
