/*
 * Shows one player's panel: name, rank, remaining time, byo-yomi text, captured-stone count and a
 * background. Setters write straight to the labels, and the rank and byo-yomi text go through
 * localized string lookups. ResetView runs every setter back to empty or zero values.
 */
using Belralor.Network;
using UnityEngine;
using UnityEngine.UI;
using Utility;

public class PlayerGoInfoBox : MonoBehaviour
{
    [SerializeField]
    private Text m_Playername;
    [SerializeField]
    private Text m_PlayerLv;
    [SerializeField]
    private Text m_PlayerLeftTime;
    [SerializeField]
    private Text m_PlayerYomiInfo;
    [SerializeField]
    private Text m_PlayerEatCount;
    [SerializeField]
    private Image m_PlayerBackGround;

    private int _playerlv;
    /// <summary>
    /// Starts at -1 so the first write of any time, including 0, passes the equality check and
    /// fills the label.
    /// </summary>
    private int _lastTime = -1;

    public string PlayerName
    {
        get { return m_Playername.text; }
        set { m_Playername.text = value; }
    }

    public int PlayerLv
    {
        get
        {
            return _playerlv;
        }
        set
        {
            _playerlv = value;
            // A level of 0 or below clears the label instead of being looked up.
            if (_playerlv > 0)
            {
                ChessLevel chessLevel = ChessAnalysis.AnalysisLevel(_playerlv);
                m_PlayerLv.text = chessLevel.LevelStrID.GetLocaleString( chessLevel.Level );
            }
            else
                m_PlayerLv.text = string.Empty;
        }
    }

    public int LeftTime
    {
        get
        {
            return _lastTime;
        }

        set
        {
            // Unchanged values return early, so writing the same seconds every frame does not
            // reformat the text.
            if (_lastTime == value)
            {
                return;
            }
            _lastTime = value;

            // Splits seconds into hours, minutes and seconds; 3725 becomes 1, 2 and 5 and shows
            // "01:02:05". D2 is a minimum width, so 100 hours shows "100:00:00".
            int hour = value / 3600;
            int min = (value - hour * 3600) / 60;
            int second = value - hour * 3600 - min * 60;
            m_PlayerLeftTime.text = string.Format("{0:D2}:{1:D2}:{2:D2}", hour, min, second);
        }
    }

    public int EatCount
    {
        // Read back by parsing the label, so int.Parse throws if the label holds text that is not
        // an integer.
        get { return int.Parse( m_PlayerEatCount.text ); }
        set { m_PlayerEatCount.text = value.ToString(); }
    }

    public void SetYomiInfo(TimeSetting timeSetting)
    {
        if (timeSetting == null)
        {
            // No time setting shows the same zero byo-yomi text as ResetView.
            m_PlayerYomiInfo.text = 349.GetLocaleString(0, 0);
        }
        else
        {
            m_PlayerYomiInfo.text = 349.GetLocaleString(timeSetting.iByoYomiSecond,
                timeSetting.cByoYomiTimes);
        }        
    }

    public void UpdateYomiInfo(int iByoYomiSecond, int cByoYomiTimes)
    {
        m_PlayerYomiInfo.text = 349.GetLocaleString(iByoYomiSecond,
                cByoYomiTimes);
    }

    public void ShoworHideBackground(bool IsShow)
    {
        m_PlayerBackGround.gameObject.SetActive(IsShow);
    }

    //离线变灰
    public void LogOut()
    {
        // The name turns grey at 0.47 for each colour channel, with full alpha.
        m_Playername.color = new Color(0.47f, 0.47f, 0.47f, 1.0f);
    }

    //在线变黑
    public void LogIn()
    {
        m_Playername.color = Color.black;
    }

    public void ResetView()
    {
        PlayerName = string.Empty;
        PlayerLv = 0;
        // Goes through the setter, so the label shows "00:00:00" unless the stored time is already
        // 0.
        LeftTime = 0;
        EatCount = 0;
        m_PlayerYomiInfo.text = 349.GetLocaleString(0, 0);
    }
}
