/*
 * Displays the header of a live-broadcast room: both players' names, ranks and capture counts, the
 * game state or result, the title, the start time, and the current and total move counts.
 * SetLivingRoomInfo fills every field from the data passed in. UpdateInfo refreshes the same
 * fields from RoomSystem's current room behind null guards, and UpdatePiece refreshes only the
 * capture counts. Update polls RoomSystem.Instance.CurStep every frame and rewrites the
 * current-move text only when it has changed, using curStep as the last value shown.
 */
using Belralor;
using Belralor.Network;
using Utility;
using UnityEngine;
using UnityEngine.UI;
using Weiqi;

public class UI_LivingRoom : MonoBehaviour 
{
    #region CacheComponet

    [SerializeField]
    private Text BlackName;

    [SerializeField]
    private Text BlackLevel;

    [SerializeField]
    private Text BlackPiece;

    [SerializeField]
    private Text WhiteName;

    [SerializeField]
    private Text WhiteLevel;

    [SerializeField]
    private Text WhitePiece;

    [SerializeField]
    private Text GameState;

    [SerializeField]
    private Text GameTime;

    [SerializeField]
    private Text GameTitle;

    [SerializeField]
    private Text CurHandCount;

    [SerializeField]
    private Text TotalHandCount;

    [SerializeField]
    private GameObject m_BlackBackGround;

    [SerializeField]
    private GameObject m_WhiteBackGround;

    #endregion

    /// <summary>
    /// Last step written to CurHandCount. Update compares against it to skip rewriting text that
    /// has not changed.
    /// </summary>
    private int curStep = 0;

    private void Update()
    {
        if (this.curStep != RoomSystem.Instance.CurStep)
        {
            this.curStep = RoomSystem.Instance.CurStep;
            this.CurHandCount.text = RoomSystem.Instance.CurStep.ToString();
        }
    }

    /// <summary>
    /// 0 shows only the white background, 1 shows only the black, and 2 hides both. Any other value
    /// leaves both as they are.
    /// </summary>
    public void ShoworHideBackground(int IsBlack)
    {
        switch (IsBlack)
        {
            case 0:
                m_BlackBackGround.SetActive(false);
                m_WhiteBackGround.SetActive(true);
                break;
            case 1:
                m_BlackBackGround.SetActive(true);
                m_WhiteBackGround.SetActive(false);
                break;
            case 2:
                m_BlackBackGround.SetActive(false);
                m_WhiteBackGround.SetActive(false);
                break;
            default:
                break;
        }
    }

    public void SetLivingRoomInfo(ChessRoomData _baseInfo , GC_LiveBroadcastRoomInfo _livingInfo)
    {
        BlackName.text = _baseInfo.RoomInfoBase.BlackPlayer;
        // AnalysisLevel splits the raw level into a locale string id and a number that fills in
        // that string.
        ChessLevel blackChess = ChessAnalysis.AnalysisLevel(_baseInfo.RoomInfoBase.BlackLevel);
        this.BlackLevel.text = UnityLuaUtils.GetLocaleString(blackChess.LevelStrID, blackChess.Level);
        WhiteName.text = _baseInfo.RoomInfoBase.WhitePlayer;
        ChessLevel whiteChess = ChessAnalysis.AnalysisLevel(_baseInfo.RoomInfoBase.WhiteLevel);
        this.WhiteLevel.text = UnityLuaUtils.GetLocaleString(whiteChess.LevelStrID, whiteChess.Level);
        WhitePiece.text = _baseInfo.WhiteEatCount.ToString();
        BlackPiece.text = _baseInfo.BlackEatCount.ToString();

        // A finished room shows the result text only when a result is present. Otherwise the state
        // byte picks locale id 320 plus state; for example, state 2 reads id 322.
        if (_baseInfo.RoomInfoBase.State == (byte)ERoomState.ROOM_STATE_OVER && _baseInfo.CurRoomResult != null)
        {

            GameState.text = RoomSystem.Instance.GetResult(_baseInfo.CurRoomResult, 1, 0);
        }
        else
        {
            GameState.text = UnityLuaUtils.GetLocaleString(320 + _baseInfo.RoomInfoBase.State);
        }
        string name = string.Empty;
        _SYSTEMTIME time = new _SYSTEMTIME();

        // The room description carries both the title and the start time, and they are split out
        // here.
        LobbySystem.Instance.GetNameAndTimeFromDes(_baseInfo.RoomInfoBase.Desc, out name, out time);
        GameTitle.text = name;
        GameTime.text = LobbySystem.Instance.TimeConvertToString(time);

        // Syncing curStep here keeps the next Update from rewriting the value just set.
        this.curStep = RoomSystem.Instance.CurStep;
        CurHandCount.text = RoomSystem.Instance.CurStep.ToString();
        // The total comes from the room data's step count, while the current count comes from
        // RoomSystem, so the two can differ.
        TotalHandCount.text = _baseInfo.CurStep.ToString();
    }

    public void UpdatePiece(ChessRoomData _baseInfo)
    {
        WhitePiece.text = _baseInfo.WhiteEatCount.ToString();
        BlackPiece.text = _baseInfo.BlackEatCount.ToString();
    }

    /// <summary>
    /// Matches a signal-handler signature. The signal and its parameters are not read; the data is
    /// fetched again from RoomSystem.
    /// </summary>
    public void UpdateInfo(SignalId _signal_id, SignalParameters _parameters)
    {
        // activeSelf checks only this object's own flag, not whether its parents are active.
        if (!this.gameObject.activeSelf)
        {
            return;
        }

        ChessRoomData data = RoomSystem.Instance.CurRoomData;
        GC_LiveBroadcastRoomInfo livingInfo = RoomSystem.Instance.CurLivingRoom;

        // Any missing part aborts the whole refresh, leaving the previous text on screen.
        if (data == null || livingInfo == null || data.RoomInfoBase == null)
        {
            return;
        }

        BlackName.text = data.RoomInfoBase.BlackPlayer;
        ChessLevel blackChess = ChessAnalysis.AnalysisLevel(data.RoomInfoBase.BlackLevel);
        this.BlackLevel.text = UnityLuaUtils.GetLocaleString(blackChess.LevelStrID, blackChess.Level);
        WhiteName.text = data.RoomInfoBase.WhitePlayer;
        ChessLevel whiteChess = ChessAnalysis.AnalysisLevel(data.RoomInfoBase.WhiteLevel);
        this.WhiteLevel.text = UnityLuaUtils.GetLocaleString(whiteChess.LevelStrID, whiteChess.Level);
        WhitePiece.text = data.WhiteEatCount.ToString();
        BlackPiece.text = data.BlackEatCount.ToString();

        if (data.RoomInfoBase.State == (byte)ERoomState.ROOM_STATE_OVER && data.CurRoomResult != null)
        {
            GameState.text = RoomSystem.Instance.GetResult(data.CurRoomResult, 1, 0);
        }
        else
        {
            GameState.text = UnityLuaUtils.GetLocaleString(320 + data.RoomInfoBase.State);
        }
        string name = string.Empty;
        _SYSTEMTIME time = new _SYSTEMTIME();

        LobbySystem.Instance.GetNameAndTimeFromDes(data.RoomInfoBase.Desc, out name, out time);
        GameTitle.text = name;
        GameTime.text = LobbySystem.Instance.TimeConvertToString(time);
        // Unlike SetLivingRoomInfo, this leaves CurHandCount and curStep for Update to keep
        // current.
        TotalHandCount.text = data.CurStep.ToString();
    }
}
