/*
 * Holds client-side state for one Go room: server room info, move record, time and base settings,
 * bet, clocks and byo-yomi counters. Capture counts and the step number are read from the move
 * record's ChessGo collection. MyColor and IsPlayer compare the room's player IDs with
 * MainPlayer's ID. Clear resets every field, including the cached colour, so the same object can
 * serve the next room.
 */
using Belralor.Network;
using Weiqi.UI;
using LitJson;
using Utility;
using DG.Tweening;
using Controls.Advanced;

/// <summary>
/// A colour flag plus a row and column stored as bytes.
/// </summary>
public class LiveLaziInfo
{
    public bool cIsBlack;
    public byte row;
    public byte col;
}

public class History
{
    public int w_item = 0;
    public int b_item = 0;
    public string point = "";
}

public class ChessRoomData
{
    public RoomInfoBase RoomInfoBase { get; set; } // 房间信息
    public PlayGoResult CurRoomResult { get; set; }

    public ChessManual ChessManual { get; set; }

    public TimeSetting TimeSetting { get; set; }
    public BaseSetting BaseSetting { get; set; }

    public ulong CurBetMoney { get; set; }

    public PieceType CurPlayerType { get; set; }
    public int WhiteEatCount
    {
        get
        {
            // A missing or empty record gives 0. Otherwise only the top entry is read, so that
            // entry must hold the running total for the game.
            if (ChessManual == null || ChessManual.ChessGo.Count == 0)
            {
                return 0;
            }
            return ChessManual.ChessGo.Peek().WhiteEat;
        }
    }

    public int BlackEatCount
    {
        get
        {
            if (ChessManual == null || ChessManual.ChessGo.Count == 0)
            {
                return 0;
            }
            return ChessManual.ChessGo.Peek().BlackEat;
        }
    }

    public float BlackRemainTime = 0f;
    public float BlackByoYomiTime = 0f;
    public int BlackByoYomiTimes = 0;

    public float WhiteRemainTime = 0f;
    public float WhiteByoYomiTime = 0f;
    public int WhiteByoYomiTimes = 0;

    /// <summary>
    /// Stored as a byte in RoomInfoBase.State. Unlike IsOwner there is no null check, so
    /// RoomInfoBase must be set before this is used.
    /// </summary>
    public EBattleState RoomBattleState
    {
        get
        {
            return (EBattleState)RoomInfoBase.State;
        }
        set
        {
            RoomInfoBase.State = (byte)value;
        }
    }

    public bool IsOwner
    {
        get
        {
            if (RoomInfoBase == null)
            {
                return false;
            }
            return RoomInfoBase.RoomOwnerID == MainPlayer.Instance.PlayerInfo.PlayerID;
        }
    }

    public bool IsPlayer
    {
        get
        {
            if (RoomInfoBase == null)
            {
                return false;
            }
            if (RoomInfoBase.BlackPlayerID == MainPlayer.Instance.PlayerInfo.PlayerID || RoomInfoBase.WhitePlayerID == MainPlayer.Instance.PlayerInfo.PlayerID)
            {
                return true;
            }
            return false;
        }
    }

    public EPlayGoState CurRoomState;

    private PieceType _myColor = PieceType.None;
    /// <summary>
    /// The first ID match is cached. A spectator matches neither ID, so the result stays None and
    /// is checked again on every read. RoomInfoBase must not be null here.
    /// </summary>
    public PieceType MyColor
    {
        get
        {
            if (_myColor != PieceType.None)
                return _myColor;

            if (RoomInfoBase.BlackPlayerID == MainPlayer.Instance.PlayerInfo.PlayerID)
            {
                _myColor =  PieceType.Black;
            }
            else if (RoomInfoBase.WhitePlayerID == MainPlayer.Instance.PlayerInfo.PlayerID)
            {
                _myColor = PieceType.White;
            }
            return _myColor;
        }
    }
    public int CurStep 
    {
        get 
        {
            // Equals the number of entries in ChessGo. For example, after three entries it returns
            // 3, and it returns 0 when there is no record.
            if (this.ChessManual == null || this.ChessManual.ChessGo == null)
                return 0;
            return this.ChessManual.ChessGo.Count;
        }
    }

    public void Clear()
    {
        RoomInfoBase = null;
        ChessManual = null;
        TimeSetting = null;
        BaseSetting = null;
        CurBetMoney = 0;
        CurRoomResult = null;
        CurPlayerType = PieceType.None;
        CurRoomState = EPlayGoState.PLAYGO_STATE_UNKOWN;
        // Without this reset, MyColor would keep returning the colour from the previous room.
        _myColor = PieceType.None;

        BlackRemainTime = 0f;
        BlackByoYomiTime = 0f;
        BlackByoYomiTimes = 0;

        WhiteRemainTime = 0f;
        WhiteByoYomiTime = 0f;
        WhiteByoYomiTimes = 0;
    }
}
