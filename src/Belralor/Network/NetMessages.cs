/*
 * Defines the fixed-layout messages that the Go client and game server exchange, along with the
 * payload classes nested inside them. Each field's MessageFiled attribute gives its position in
 * the layout. Strings, arrays and lists also get either a fixed length or the name of an earlier
 * count field that sets their length. Every message derives from MessageBase, whose constructor
 * stamps a direction, a category and a numeric id, so each combination of those three should name
 * exactly one class. Connect, disconnect and logout are local events that reuse the same base with
 * reserved ids at the top of the ushort range. MsgDefine supplies the length caps and converts
 * between a packed board position and its row and column.
 */
using System.Collections.Generic;

namespace Belralor.Network
{
    /// <summary>
    /// Props request, id 16, that pairs the bag item being used with a new sex value for the
    /// player; GC_UseProps_Render, id 17, carries the same player and item fields with a result
    /// byte in place of the sex value.
    /// </summary>
    internal class CG_UseProps_Render : MessageBase
    {
        [MessageFiled(0)]
        public ulong PlayerID;
        [MessageFiled(1)]
        public BagUsePropItem PropItems;
        [MessageFiled(2)]
        public byte NewSex;

        public CG_UseProps_Render() : base(EMsgDirection.CG, EMsgType.Props, 16)
        {
        }
    }

    internal class CG_ChangeUsername : MessageBase
    {
        [MessageFiled(0)]
        public ulong PlayerID;
        [MessageFiled(1)]
        public ulong PropID;
        /// <summary>
        /// Fixed-width string capped at MsgDefine.MAX_PLAYER_NAME_LEN, 19, so a longer name has to
        /// be shortened or rejected before it is assigned here.
        /// </summary>
        [MessageFiled(2, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string NewUsrName;

        public CG_ChangeUsername() : base(EMsgDirection.CG, EMsgType.Props, 19)
        {
        }
    }

    /// <summary>
    /// Props reply, id 7, that reports a result and a target room and player, plus every item the
    /// use consumed.
    /// </summary>
    internal class GC_UseProps : MessageBase
    {
        [MessageFiled(0)]
        public byte Result;
        [MessageFiled(1)]
        public uint RoomID;
        [MessageFiled(2)]
        public ulong DestPlayerID;
        /// <summary>
        /// A byte count limits PropItems to at most 255 entries.
        /// </summary>
        [MessageFiled(3)]
        public byte PropItemsCount;
        /// <summary>
        /// The string argument names PropItemsCount as this list's length, so the count has to be
        /// set to PropItems.Count before the message is written, or the two will disagree on the
        /// wire.
        /// </summary>
        [MessageFiled(4, "PropItemsCount")]
        public List<BagUsePropItem> PropItems;

        public GC_UseProps() : base(EMsgDirection.GC, EMsgType.Props, 7)
        {
        }
    }

    /// <summary>
    /// Props reply, id 15, with the same player, item and result fields as GC_UseProps_Render but a
    /// different id, so handlers tell the two apart by id alone.
    /// </summary>
    internal class GC_UseProps_ImpawnClear : MessageBase
    {
        [MessageFiled(0)]
        public ulong PlayerID;
        [MessageFiled(1)]
        public BagUsePropItem PropItems;
        [MessageFiled(2)]
        public byte Result;

        public GC_UseProps_ImpawnClear() : base(EMsgDirection.GC, EMsgType.Props, 15)
        {
        }
    }

    internal class GC_UseProps_Render : MessageBase
    {
        [MessageFiled(0)]
        public ulong PlayerID;
        [MessageFiled(1)]
        public BagUsePropItem PropItems;
        [MessageFiled(2)]
        public byte Result;

        public GC_UseProps_Render() : base(EMsgDirection.GC, EMsgType.Props, 17)
        {
        }
    }

    /// <summary>
    /// Hall notice, id 60, carrying a player id and the new sex byte, the same value that
    /// CG_UseProps_Render sends for a render item.
    /// </summary>
    internal class GC_SetPlayerRenderer : MessageBase
    {
        [MessageFiled(0)]
        public ulong PlayerID;
        [MessageFiled(2)]
        public byte NewSex;

        public GC_SetPlayerRenderer() : base(EMsgDirection.GC, EMsgType.Hall, 60)
        {
        }
    }

    /// <summary>
    /// Props reply, id 5, listing a player's active property effects, each one an SUsingProperty
    /// record.
    /// </summary>
    internal class GC_GetUsingProps : MessageBase
    {
        [MessageFiled(0)]
        public ulong PlayerID;
        [MessageFiled(1)]
        public uint PropUsingCount;
        /// <summary>
        /// PropUsingCount, a uint, is named as this list's length, so it must match
        /// UsingProps.Count.
        /// </summary>
        [MessageFiled(2, "PropUsingCount")]
        public List<SUsingProperty> UsingProps;

        public GC_GetUsingProps() : base(EMsgDirection.GC, EMsgType.Props, 5)
        {
        }
    }

    /// <summary>
    /// Props reply, id 20, whose IsChanged byte reports the outcome of a CG_ChangeUsername request,
    /// id 19.
    /// </summary>
    internal class GC_ChangeUsername : MessageBase
    {
        [MessageFiled(0)]
        public ulong PlayerID;
        [MessageFiled(1)]
        public byte IsChanged;

        public GC_ChangeUsername() : base(EMsgDirection.GC, EMsgType.Props, 20)
        {
        }
    }

    /// <summary>
    /// Record of one active property effect. It has no MessageBase header, so it travels only as an
    /// element of GC_GetUsingProps.UsingProps.
    /// </summary>
    internal class SUsingProperty
    {
        [MessageFiled(0)]
        public ulong PropertyID;
        [MessageFiled(1)]
        public uint StartTimeTick;
        [MessageFiled(2)]
        public int TimeLeft;

        public SUsingProperty()
        {
        }
    }

    /// <summary>
    /// Adds the bag slot that the used item comes from to the fields inherited from PropItem.
    /// </summary>
    internal class BagUsePropItem : PropItem
    {
        [MessageFiled(0)]
        public int BagIndex;

        public BagUsePropItem()
        {
        }
    }

    /// <summary>
    /// Vote summary for one step of a live broadcast, nested in GC_LiveBroadcastRoomInfo.voteInfo;
    /// all three values are ushorts, so each lies between 0 and 65535.
    /// </summary>
    public class VoteStepBaseInfo
    {
        [MessageFiled(0)]
        public ushort cBlackPercent;
        [MessageFiled(1)]
        public ushort iStep;
        [MessageFiled(2)]
        public ushort iVoteNumber;

        public VoteStepBaseInfo()
        {
        }
    }

    /// <summary>
    /// LiveBroadcast snapshot, id 4, holding everything needed to show a room. It combines the vote
    /// summary, the speaker, the iMSIP and uMSPort pair, per-colour impawn limits, the owner name,
    /// a URL, the PlayerInfo in mainExponentInfo and the room's SGF record.
    /// </summary>
    public class GC_LiveBroadcastRoomInfo : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;
        [MessageFiled(1)]
        public VoteStepBaseInfo voteInfo;
        [MessageFiled(2)]
        public ulong iSpeakerID;
        [MessageFiled(3)]
        public ulong u64GSID;
        [MessageFiled(4)]
        public int iMSIP;
        [MessageFiled(5)]
        public ushort uMSPort;
        [MessageFiled(6)]
        public ulong iWhiteImpawnLimit;
        [MessageFiled(7)]
        public ulong iBlackImpawnLimit;
        [MessageFiled(8, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string szOwnerName;
        /// <summary>
        /// Capped at MsgDefine.MAX_PATH, 260 characters.
        /// </summary>
        [MessageFiled(9, MsgDefine.MAX_PATH)]
        public string szURL;
        [MessageFiled(10)]
        public PlayerInfo mainExponentInfo;
        /// <summary>
        /// Although declared well before szSGF, iSGFSize is the count field that szSGF's attribute
        /// names. The SGF text therefore has no fixed cap, and as a short its length can reach at
        /// most 32767.
        /// </summary>
        [MessageFiled(11)]
        public short iSGFSize;
        [MessageFiled(12)]
        public bool bLink;
        [MessageFiled(13)]
        public byte cRoomType;
        [MessageFiled(14)]
        public byte cLiveType;
        [MessageFiled(15)]
        public byte cMaxImpawnSectionID;
        /// <summary>
        /// The length comes from iSGFSize, so iSGFSize must be set to the string's length whenever
        /// szSGF is filled in.
        /// </summary>
        [MessageFiled(16, "iSGFSize")]
        public string szSGF;

        public GC_LiveBroadcastRoomInfo() : base(EMsgDirection.GC, EMsgType.LiveBroadcast, 4)
        {
        }
    }

    /// <summary>
    /// LiveBroadcast move from the client, id 8. The row and col bytes are separate coordinates,
    /// unlike the packed positions that MsgDefine.Pos builds for BoardInfo.
    /// </summary>
    public class CG_LiveBroadcastPlayMove : MessageBase
    {
        [MessageFiled(0)]
        public ulong iPlayerID;
        [MessageFiled(1)]
        public int iRoomID;
        [MessageFiled(2)]
        public bool cIsBlack;
        [MessageFiled(3)]
        public byte row;
        [MessageFiled(4)]
        public byte col;

        public CG_LiveBroadcastPlayMove() : base(EMsgDirection.CG, EMsgType.LiveBroadcast, 8)
        {
        }
    }

    /// <summary>
    /// Server broadcast of a move, id 9. It holds the same fields as the client form, but the room
    /// id comes before the player id here, so the two classes are not interchangeable.
    /// </summary>
    public class GC_LiveBroadcastPlayMove : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;
        [MessageFiled(1)]
        public ulong iPlayerID;
        [MessageFiled(2)]
        public bool cIsBlack;
        [MessageFiled(3)]
        public byte row;
        [MessageFiled(4)]
        public byte col;

        public GC_LiveBroadcastPlayMove() : base(EMsgDirection.GC, EMsgType.LiveBroadcast, 9)
        {
        }
    }

    /// <summary>
    /// Client undo request, id 14, that names the step to return to as a short.
    /// </summary>
    public class msg_LiveBroadcastUndoMove_CG : MessageBase
    {
        [MessageFiled(0)]
        public ulong iPlayerID;
        [MessageFiled(1)]
        public int iRoomID;
        [MessageFiled(2)]
        public short iStep;

        public msg_LiveBroadcastUndoMove_CG() : base(EMsgDirection.CG, EMsgType.LiveBroadcast, 14)
        {
        }
    }

    /// <summary>
    /// Server undo broadcast, id 15, which drops the player id and keeps only the room and step.
    /// </summary>
    public class msg_LiveBroadcastUndoMove_GC : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;
        [MessageFiled(1)]
        public short iStep;

        public msg_LiveBroadcastUndoMove_GC() : base(EMsgDirection.GC, EMsgType.LiveBroadcast, 15)
        {
        }
    }

    /// <summary>
    /// Client end-of-broadcast message, id 18, carrying a full PlayGoResult; the server form, id
    /// 19, sends the same result without the player id.
    /// </summary>
    public class CG_LiveBroadcastOver : MessageBase
    {
        [MessageFiled(0)]
        public ulong iPlayerID;
        [MessageFiled(1)]
        public int iRoomID;
        [MessageFiled(2)]
        public PlayGoResult result;

        public CG_LiveBroadcastOver() : base(EMsgDirection.CG, EMsgType.LiveBroadcast, 18)
        {
        }
    }

    public class GC_LiveBroadcastOver : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;
        [MessageFiled(1)]
        public PlayGoResult result;

        public GC_LiveBroadcastOver() : base(EMsgDirection.GC, EMsgType.LiveBroadcast, 19)
        {
        }
    }

    /// <summary>
    /// Hall player list, id 4. Only PlayerCount, a ushort, governs how many PlayerInfoBase entries
    /// follow; Size and TotalPlayerCount are plain values and do not affect the list length.
    /// </summary>
    internal class GC_HallPlayerInfo : MessageBase
    {
        [MessageFiled(0)]
        public uint Size;
        [MessageFiled(1)]
        public uint TotalPlayerCount;
        [MessageFiled(2)]
        public ushort PlayerCount;
        [MessageFiled(3, "PlayerCount")]
        public List<PlayerInfoBase> PlayerInfo;

        public GC_HallPlayerInfo() : base(EMsgDirection.GC, EMsgType.Hall, 4)
        {
        }
    }

    /// <summary>
    /// Hall notice, id 7, that lists joining players; Count is a short and must equal
    /// PlayerInfo.Count.
    /// </summary>
    internal class GC_PlayerJoinGame : MessageBase
    {
        [MessageFiled(0)]
        public short Count;
        [MessageFiled(1, "Count")]
        public List<PlayerInfoBase> PlayerInfo;

        public GC_PlayerJoinGame() : base(EMsgDirection.GC, EMsgType.Hall, 7)
        {
        }
    }

    /// <summary>
    /// Hall notice, id 26, that carries a batch of state changes as PlayerState records, Count of
    /// them.
    /// </summary>
    internal class GC_PlayerUpdateState : MessageBase
    {
        [MessageFiled(0)]
        public short Count;
        [MessageFiled(1, "Count")]
        public List<PlayerState> State;

        public GC_PlayerUpdateState() : base(EMsgDirection.GC, EMsgType.Hall, 26)
        {
        }
    }

    /// <summary>
    /// One player's state, sent only inside GC_PlayerUpdateState. The int state values are not
    /// defined in these classes.
    /// </summary>
    internal class PlayerState
    {
        [MessageFiled(0)]
        public ulong PlayerID;
        [MessageFiled(1)]
        public int State;

        public PlayerState()
        {
        }
    }

    /// <summary>
    /// Hall notice, id 30, for a player whose upgrade count has changed.
    /// </summary>
    internal class GC_PlayerUpgrade : MessageBase
    {
        [MessageFiled(0)]
        public ulong PlayerID;
        [MessageFiled(1, 100)]
        public byte UpgradeCount;

        public GC_PlayerUpgrade() : base(EMsgDirection.GC, EMsgType.Hall, 30)
        {
        }
    }

    /// <summary>
    /// Login notice, id 8, that lists the ids of players logging out, Count of them, as plain
    /// ulongs.
    /// </summary>
    internal class GC_Loginout : MessageBase
    {
        [MessageFiled(0)]
        public short Count;
        [MessageFiled(1, "Count")]
        public List<ulong> PlayerID;

        public GC_Loginout() : base(EMsgDirection.GC, EMsgType.Login, 8)
        {
        }
    }

    /// <summary>
    /// PlayGo request, id 3, that tells the server which wait type the player has chosen.
    /// </summary>
    internal class CG_PlayGoWaitGo : MessageBase
    {
        [MessageFiled(0)]
        public ulong PlayerID;
        [MessageFiled(1)]
        public byte PlayGoWaitType;

        public CG_PlayGoWaitGo() : base(EMsgDirection.CG, EMsgType.PlayGo, 3)
        {
        }
    }

    /// <summary>
    /// Wait type and its status; unlike the messages, this class has no MessageBase header.
    /// </summary>
    internal class GC_PlayeGoWaitGo
    {
        [MessageFiled(0)]
        public byte PlayGoWaitType;
        [MessageFiled(1)]
        public byte PlayGoWaitStatus;

        public GC_PlayeGoWaitGo()
        {
        }
    }

    /// <summary>
    /// Login request, id 1. The name, password and Md5 strings use fixed widths of 33, 18 and 33.
    /// </summary>
    internal class CG_LoginRequestMsg : MessageBase
    {
        [MessageFiled(0)]
        public byte PlatformID;
        [MessageFiled(1, MsgDefine.MAX_PLAYER_ENAME_LEN)]
        public string PlayerName;
        [MessageFiled(2, 18)]
        public string PlayerPassword;
        [MessageFiled(3, 33)]
        public string Md5;
        /// <summary>
        /// Only this form sends a Version. CG_ForceLoginRequestMsg, id 5, omits it, so each of its
        /// later fields sits one index lower.
        /// </summary>
        [MessageFiled(4)]
        public int Version;
        [MessageFiled(5)]
        public byte NameType;
        [MessageFiled(6)]
        public ulong Mac;
        [MessageFiled(7)]
        public int login_platform;
        [MessageFiled(8)]
        public int device_type;

        public CG_LoginRequestMsg() : base(EMsgDirection.CG, EMsgType.Login, 1)
        {
        }
    }

    internal class CG_ForceLoginRequestMsg : MessageBase
    {
        [MessageFiled(0)]
        public byte PlatformID;
        [MessageFiled(1, MsgDefine.MAX_PLAYER_ENAME_LEN)]
        public string PlayerName;
        [MessageFiled(2, 18)]
        public string PlayerPassword;
        [MessageFiled(3, 33)]
        public string Md5;
        [MessageFiled(4)]
        public byte NameType;
        [MessageFiled(5)]
        public ulong Mac;
        [MessageFiled(6)]
        public int login_platform;
        [MessageFiled(7)]
        public int device_type;

        public CG_ForceLoginRequestMsg() : base(EMsgDirection.CG, EMsgType.Login, 5)
        {
        }
    }

    /// <summary>
    /// Login success, id 2. It holds the player's full PlayerInfo plus three byte flags, one of
    /// them for server type.
    /// </summary>
    internal class GC_LoginOK : MessageBase
    {
        [MessageFiled(0)]
        public PlayerInfo PlayerInfo;
        [MessageFiled(1)]
        public byte HasPlayerBankAccount;
        [MessageFiled(2)]
        public byte ServerType;
        [MessageFiled(3)]
        public byte IsHadEmail;

        public GC_LoginOK() : base(EMsgDirection.GC, EMsgType.Login, 2)
        {
        }
    }

    /// <summary>
    /// Login id 10, carrying only an English name capped at MAX_PLAYER_ENAME_LEN, 33.
    /// </summary>
    internal class GC_LoginOKNoPlayer : MessageBase
    {
        [MessageFiled(0, MsgDefine.MAX_PLAYER_ENAME_LEN)]
        public string EnglishName;

        public GC_LoginOKNoPlayer() : base(EMsgDirection.GC, EMsgType.Login, 10)
        {
        }
    }

    /// <summary>
    /// One recent game, a result byte and the opponent's name capped at 19.
    /// </summary>
    public class RecentResult
    {
        [MessageFiled(0)]
        public byte Result;
        [MessageFiled(1, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string OtherPlayerName;

        public RecentResult()
        {
        }
    }

    /// <summary>
    /// Win, loss and jigo totals as signed ints.
    /// </summary>
    public class SWinResult
    {
        [MessageFiled(0)]
        public int WinCount;
        [MessageFiled(1)]
        public int LossCount;
        [MessageFiled(2)]
        public int JigoCount;

        public SWinResult()
        {
        }
    }

    /// <summary>
    /// CustomLuaClass exposes this class to SLua, so Lua scripts can read the timestamp fields
    /// directly. Every part of the time, down to milliseconds, is a ushort.
    /// </summary>
    [CustomLuaClass]
    public class SysTimeData
    {
        [MessageFiled(0)]
        public ushort Year;
        [MessageFiled(1)]
        public ushort Month;
        [MessageFiled(2)]
        public ushort DayOfWeek;
        [MessageFiled(3)]
        public ushort Day;
        [MessageFiled(4)]
        public ushort Hour;
        [MessageFiled(5)]
        public ushort Minute;
        [MessageFiled(6)]
        public ushort Second;
        [MessageFiled(7)]
        public ushort Milliseconds;

        public SysTimeData()
        {
        }
    }

    public class OnlineTimeInfo
    {
        [MessageFiled(0)]
        public int Total;
        [MessageFiled(1)]
        public int Today;
        [MessageFiled(2)]
        public int Now;

        public OnlineTimeInfo()
        {
        }
    }

    /// <summary>
    /// Eight byte indices, one per face part, that together describe a composed avatar head.
    /// </summary>
    public class ComboHeadPic
    {
        [MessageFiled(0)]
        public byte Eye;
        [MessageFiled(1)]
        public byte Head;
        [MessageFiled(2)]
        public byte Nose;
        [MessageFiled(3)]
        public byte Hair;
        [MessageFiled(4)]
        public byte Mouth;
        [MessageFiled(5)]
        public byte Cloth;
        [MessageFiled(6)]
        public byte Goatee;
        [MessageFiled(7)]
        public byte Face;

        public ComboHeadPic()
        {
        }
    }

    /// <summary>
    /// Win and loss totals for impawn games.
    /// </summary>
    public class TotalImpawnInfo
    {
        [MessageFiled(0)]
        public int WinCount;
        [MessageFiled(1)]
        public int LossCount;

        public TotalImpawnInfo()
        {
        }
    }

    /// <summary>
    /// Sequence number and packet length, each a ushort.
    /// </summary>
    public class RecvMessageHead
    {
        [MessageFiled(0)]
        public ushort Seqnum;
        [MessageFiled(1)]
        public ushort Paclen;

        public RecvMessageHead()
        {
        }
    }

    /// <summary>
    /// Wraps a RecvMessageHead between a CRC-32 value and a ulong signature, in that field order.
    /// </summary>
    public class SendMessageHead
    {
        [MessageFiled(0)]
        public uint Crc32;
        [MessageFiled(1)]
        public RecvMessageHead Head;
        [MessageFiled(2)]
        public ulong Signature;

        public SendMessageHead()
        {
        }
    }

    /// <summary>
    /// Root of every message. CustomLuaClass lets SLua scripts read the id, type and direction,
    /// which are written first in that order. The parameterless constructor leaves all three at
    /// zero, so payload-only and nested classes carry no meaningful header.
    /// </summary>
    [CustomLuaClass]
    public class MessageBase
    {
        [MessageFiled(0)]
        public ushort MsgId;
        [MessageFiled(1)]
        public byte MsgType;
        [MessageFiled(2)]
        public byte MsgDirection;

        public MessageBase()
        {
        }

        /// <summary>
        /// The enums are cast explicitly to byte, which keeps only their low eight bits, so a value
        /// above 255 would wrap.
        /// </summary>
        public MessageBase(EMsgDirection _dir, EMsgType _type, ushort _msg_id)
        {
            MsgDirection = (byte)_dir;
            MsgType = (byte)_type;
            MsgId = _msg_id;
        }

        public MessageBase(EMsgDirection _dir, EMsgType _type, short _msg_id) : this(_dir, _type, (ushort)_msg_id)
        {
        }
    }

    /// <summary>
    /// Local event raised when the connection opens; its id 65534 sits at the top of the ushort
    /// range, well clear of the small ids the server uses.
    /// </summary>
    public class ConnectMsg : MessageBase
    {
        public ConnectMsg() : base(EMsgDirection.Internal, EMsgType.Internal, 65534)
        {
        }

        /// <summary>
        /// These statics let code match an incoming header without creating an instance, so they
        /// must stay equal to the values that the constructor passes.
        /// </summary>
        public static byte Dir = 255;
        public static byte Type = 255;
        public static ushort MessageId = 65534;
    }

    /// <summary>
    /// Local event for a dropped connection; it uses 65535, the largest ushort.
    /// </summary>
    public class DisconnectMsg : MessageBase
    {
        public DisconnectMsg() : base(EMsgDirection.Internal, EMsgType.Internal, 65535)
        {
        }

        public static byte Dir = 255;
        public static byte Type = 255;
        public static ushort MessageId = 65535;
    }

    /// <summary>
    /// Local logout event, id 65533, with the same static copies of its header.
    /// </summary>
    public class LogOutMsg : MessageBase
    {
        public LogOutMsg() : base(EMsgDirection.Internal, EMsgType.Internal, 65533)
        {
        }

        public static byte Dir = 255;
        public static byte Type = 255;
        public static ushort MessageId = 65533;
    }

    /// <summary>
    /// Shared length caps for the fixed-width strings and arrays, together with the packed
    /// board-position arithmetic.
    /// </summary>
    public class MsgDefine
    {
        public const int MAX_PLAYER_NAME_LEN = 19;
        public const int MAX_MESSAGE_TITLE_LEN = 50;
        public const int MAX_MESSAGE_CONTENT_LEN = 500;
        public const int MAX_PLAYER_ENAME_LEN = 33;
        public const int MAX_ROOM_PWD_LEN = 8;
        public const int MAX_ROOM_DESC_LEN = 100;
        public const int MAX_EXPONENT_NAME_LEN = 80;
        public const int MAX_LB_NAME_LEN = 100;
        public const int MAX_PATH = 260;
        public const int MIN_BOARD = 5;
        public const int MAX_BOARD = 19;
        public const int MAX_HANDICAP = 9;
        public const int MAX_MOVE_HISTORY = 500;
        public const int BOARDSIZE = 421;
        public const int MAX_CHAT_LEN = 200;
        public const int MAX_EXPLAIN_LEN = 400;

        public MsgDefine()
        {
        }

        /// <summary>
        /// Reverses Pos. For example, pos 45 gives 45 / 20 - 1 = 1.
        /// </summary>
        public static int Row(int pos)
        {
            return pos / 20 - 1;
        }

        /// <summary>
        /// For example, pos 45 gives 45 % 20 - 1 = 4, so together with Row it returns col 4 and row
        /// 1.
        /// </summary>
        public static int Col(int pos)
        {
            return pos % 20 - 1;
        }

        /// <summary>
        /// Packs a zero-based column and row into one int with a row stride of 20. For example, col
        /// 4 and row 1 give 21 + 20 + 4 = 45, and col 18 and row 18 give 399, which still fits
        /// inside the 421-character BoardInfo strings.
        /// </summary>
        public static int Pos(int col, int row)
        {
            return 21 + row * 20 + col;
        }
    }

    /// <summary>
    /// Setting request, id 0, for whether the player accepts invites; GC_SettingUpdateCanInvite, id
    /// 1, returns the same two fields.
    /// </summary>
    internal class CG_SettingUpdateCanInvite : MessageBase
    {
        [MessageFiled(0)]
        public ulong PlayerID;
        [MessageFiled(1)]
        public byte CanInvite;

        public CG_SettingUpdateCanInvite() : base(EMsgDirection.CG, EMsgType.Setting, 0)
        {
        }
    }

    internal class GC_SettingUpdateCanInvite : MessageBase
    {
        [MessageFiled(0)]
        public ulong PlayerID;
        [MessageFiled(1)]
        public byte CanInvite;

        public GC_SettingUpdateCanInvite() : base(EMsgDirection.GC, EMsgType.Setting, 1)
        {
        }
    }

    /// <summary>
    /// Per-colour offline state: a flag, the number of absences left and the time left.
    /// </summary>
    public class PlayGoOfflineInfo
    {
        [MessageFiled(0)]
        public byte cBlackIsOffline;
        [MessageFiled(1)]
        public byte cWhiteIsOffline;
        [MessageFiled(2)]
        public byte cBlackOfflineRemainTimes;
        [MessageFiled(3)]
        public byte cWhiteOfflineRemainTimes;
        [MessageFiled(4)]
        public int iBlackOfflineRemainTime;
        [MessageFiled(5)]
        public int iWhiteOfflineRemainTime;

        public PlayGoOfflineInfo()
        {
        }
    }

    /// <summary>
    /// Final result of a game, shared by the live-broadcast over messages and
    /// GC_PlayGoResultStatus. The margin, fWinMoku, is a float so it can hold half points.
    /// </summary>
    public class PlayGoResult
    {
        [MessageFiled(0)]
        public byte cWinType;
        [MessageFiled(1)]
        public byte cWinner;
        [MessageFiled(2)]
        public float fWinMoku;

        public PlayGoResult()
        {
        }
    }

    /// <summary>
    /// Clock settings: base time, byo-yomi seconds and the number of byo-yomi periods.
    /// </summary>
    public class TimeSetting
    {
        [MessageFiled(0)]
        public int iByoYomiSecond;
        [MessageFiled(1)]
        public int iBaseTime;
        [MessageFiled(2)]
        public byte cByoYomiTimes;

        public TimeSetting()
        {
        }
    }

    /// <summary>
    /// Rules negotiated for a game, among them colour choice, undo and estimate permissions, komi,
    /// handicap stones, the rule set and the renju forbidden-move options.
    /// </summary>
    public class BaseSetting
    {
        [MessageFiled(0)]
        public byte cWhiteOrBlack;
        [MessageFiled(1)]
        public bool cCanUndo;
        [MessageFiled(2)]
        public bool cUseEstimate;
        [MessageFiled(3)]
        public float fKomi;
        [MessageFiled(4)]
        public byte cPlaceHand;
        [MessageFiled(5)]
        public byte cPlayGoRule;
        [MessageFiled(6)]
        public byte cRenJuForbidden;
        [MessageFiled(7)]
        public byte cRenJuShowForbidden;
        [MessageFiled(8)]
        public int iGoPlayerCount;

        public BaseSetting()
        {
        }
    }

    /// <summary>
    /// The full offer passed back and forth while two players negotiate a game. It bundles the
    /// room, both players, the game type, clock and rule settings, and a money amount.
    /// </summary>
    public class PlayGoTreatInfo
    {
        [MessageFiled(0)]
        public int iRoomID;
        [MessageFiled(1)]
        public ulong RequestorID;
        [MessageFiled(2)]
        public ulong iAcceptorID;
        [MessageFiled(3)]
        public byte cPlayGoType;
        [MessageFiled(4)]
        public TimeSetting timeSetting;
        [MessageFiled(5)]
        public BaseSetting baseSetting;
        [MessageFiled(6)]
        public ulong u64Money;

        public PlayGoTreatInfo()
        {
        }
    }

    /// <summary>
    /// Clock and rule settings only, nested in PlayGoInfoBase.pgsetting.
    /// </summary>
    public class PlayGoSetting
    {
        [MessageFiled(0)]
        public TimeSetting timeSetting;
        [MessageFiled(1)]
        public BaseSetting baseSetting;

        public PlayGoSetting()
        {
        }
    }

    /// <summary>
    /// Full board snapshot. The current and initial boards are strings of BOARDSIZE, 421,
    /// characters each, alongside ko position, capture counts and the move history.
    /// </summary>
    public class BoardInfo
    {
        [MessageFiled(0)]
        public int board_size;
        [MessageFiled(1, MsgDefine.BOARDSIZE)]
        public string board;
        [MessageFiled(2)]
        public int board_ko_pos;
        [MessageFiled(3)]
        public int black_captured;
        [MessageFiled(4)]
        public int white_captured;
        [MessageFiled(5, MsgDefine.BOARDSIZE)]
        private string initial_board;
        [MessageFiled(6)]
        public int initial_board_ko_pos;
        [MessageFiled(7)]
        public int initial_white_captured;
        [MessageFiled(8)]
        public int initial_black_captured;
        /// <summary>
        /// Both history arrays are sized by MAX_MOVE_HISTORY, 500, so they always have equal fixed
        /// lengths regardless of how many moves were played.
        /// </summary>
        [MessageFiled(9, MsgDefine.MAX_MOVE_HISTORY)]
        public int[] move_history_color;
        [MessageFiled(10, MsgDefine.MAX_MOVE_HISTORY)]
        public int[] move_history_pos;
        [MessageFiled(11)]
        public int move_history_pointer;
        [MessageFiled(12)]
        public float komi;
        [MessageFiled(13)]
        public int move_number;

        public BoardInfo()
        {
        }
    }

    /// <summary>
    /// Live clock and capture state for each colour, plus the game's settings and board.
    /// </summary>
    public class PlayGoInfoBase
    {
        [MessageFiled(0)]
        public int iWhiteRemainTime;
        [MessageFiled(1)]
        public int iWhiteByoYomiTime;
        [MessageFiled(2)]
        public byte cWhiteByoYomiTimes;
        [MessageFiled(3)]
        public int iWhiteCaptureStone;
        [MessageFiled(4)]
        public int iBlackRemainTime;
        [MessageFiled(5)]
        public int iBlackByoYomiTime;
        [MessageFiled(6)]
        public byte cBlackByoYomiTimes;
        [MessageFiled(7)]
        public int iBlackCaptureStone;
        [MessageFiled(8)]
        public PlayGoSetting pgsetting;
        [MessageFiled(9)]
        public BoardInfo boardInfo;

        public PlayGoInfoBase()
        {
        }
    }

    /// <summary>
    /// PlayGo request, id 1, that invites another player to a game in a room.
    /// </summary>
    public class CG_PlayGoRequest : MessageBase
    {
        [MessageFiled(0)]
        public ulong iRequestorID;
        [MessageFiled(1)]
        public ulong iAcceptorID;
        [MessageFiled(2)]
        public int iRoomID;
        [MessageFiled(3)]
        public byte cTransFlags;

        /// <summary>
        /// The constructor reads MainPlayer.Instance.PlayerInfo, so this message can only be built
        /// after login has filled in the main player's info.
        /// </summary>
        public CG_PlayGoRequest() : base(EMsgDirection.CG, EMsgType.PlayGo, 1)
        {
            iRequestorID = MainPlayer.Instance.PlayerInfo.PlayerID;
        }
    }

    public class GC_PlayGoRequest : MessageBase
    {
        [MessageFiled(0)]
        public ulong iRequestorID;
        [MessageFiled(1)]
        public int iRoomID;

        public GC_PlayGoRequest() : base(EMsgDirection.GC, EMsgType.PlayGo, 2)
        {
        }
    }

    /// <summary>
    /// Client answer, id 5, to an incoming GC_PlayGoRequest, naming both players and giving a
    /// result byte.
    /// </summary>
    public class CG_PlayGoResponse : MessageBase
    {
        [MessageFiled(0)]
        public ulong iRequestorID;
        [MessageFiled(1)]
        public ulong iAcceptorID;
        [MessageFiled(2)]
        public byte cResult;

        public CG_PlayGoResponse() : base(EMsgDirection.CG, EMsgType.PlayGo, 5)
        {
        }
    }

    /// <summary>
    /// PlayGo id 6, which names the other player and gives the reason the request failed.
    /// </summary>
    internal class GC_PlayGoRequestFailed : MessageBase
    {
        [MessageFiled(0)]
        public ulong iOtherPlayerID;
        [MessageFiled(1)]
        public byte cReason;

        public GC_PlayGoRequestFailed() : base(EMsgDirection.GC, EMsgType.PlayGo, 6)
        {
        }
    }

    /// <summary>
    /// PlayGo id 7, which confirms the pairing and reports the room and both players' money.
    /// </summary>
    public class GC_PlayGoRequestOK : MessageBase
    {
        [MessageFiled(0)]
        public ulong iRequestorID;
        [MessageFiled(1)]
        public ulong iAcceptorID;
        [MessageFiled(2)]
        public ulong u64RequestorMoney;
        [MessageFiled(3)]
        public ulong u64AcceptorMoney;
        [MessageFiled(4)]
        public int iRoomID;

        public GC_PlayGoRequestOK() : base(EMsgDirection.GC, EMsgType.PlayGo, 7)
        {
        }
    }

    /// <summary>
    /// Sends the proposed PlayGoTreatInfo, id 8; GC_PlayGoTreat, id 10, returns it with both
    /// players' money added.
    /// </summary>
    public class CG_PlayGoTreat : MessageBase
    {
        [MessageFiled(0)]
        public PlayGoTreatInfo treat;

        public CG_PlayGoTreat() : base(EMsgDirection.CG, EMsgType.PlayGo, 8)
        {
        }
    }

    public class GC_PlayGoTreat : MessageBase
    {
        [MessageFiled(0)]
        public PlayGoTreatInfo treat;
        [MessageFiled(1)]
        public ulong u64AcceptorMoney;
        [MessageFiled(2)]
        public ulong u64RequestorMoney;

        public GC_PlayGoTreat() : base(EMsgDirection.GC, EMsgType.PlayGo, 10)
        {
        }
    }

    /// <summary>
    /// Revised offer, id 13, tagged with the player who changed it; GC_PlayGoTreatUpdate, id 14,
    /// echoes it with both money values.
    /// </summary>
    public class CG_PlayGoTreatUpdate : MessageBase
    {
        [MessageFiled(0)]
        public ulong iPlayerID;
        [MessageFiled(1)]
        public PlayGoTreatInfo treat;

        public CG_PlayGoTreatUpdate() : base(EMsgDirection.CG, EMsgType.PlayGo, 13)
        {
        }
    }

    public class GC_PlayGoTreatUpdate : MessageBase
    {
        [MessageFiled(0)]
        public ulong iPlayerID;
        [MessageFiled(1)]
        public PlayGoTreatInfo treat;
        [MessageFiled(2)]
        public ulong u64AcceptorMoney;
        [MessageFiled(3)]
        public ulong u64RequestorMoney;

        public GC_PlayGoTreatUpdate() : base(EMsgDirection.GC, EMsgType.PlayGo, 14)
        {
        }
    }

    /// <summary>
    /// Accept or reject of the current offer, id 11; GC_PlayGoTreatResponse, id 12, reports it with
    /// both player ids.
    /// </summary>
    public class CG_PlayGoTreatResponse : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;
        [MessageFiled(1)]
        public ulong iPlayerID;
        [MessageFiled(2)]
        public byte cAgree;

        public CG_PlayGoTreatResponse() : base(EMsgDirection.CG, EMsgType.PlayGo, 11)
        {
        }
    }

    public class GC_PlayGoTreatResponse : MessageBase
    {
        [MessageFiled(0)]
        public uint iRoomID;
        [MessageFiled(1)]
        public ulong iRequestorID;
        [MessageFiled(2)]
        public ulong iAcceptorID;
        [MessageFiled(3)]
        public byte cAgree;

        public GC_PlayGoTreatResponse() : base(EMsgDirection.GC, EMsgType.PlayGo, 12)
        {
        }
    }

    /// <summary>
    /// Changes only the state byte of a room, id 15 in the PlayGo category.
    /// </summary>
    public class msg_PlayGoStateUpdate_GC : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;
        [MessageFiled(1)]
        public byte cPlayGoState;

        public msg_PlayGoStateUpdate_GC() : base(EMsgDirection.GC, EMsgType.PlayGo, 15)
        {
        }
    }

    /// <summary>
    /// Full room snapshot, filed under the Hall category with id 15, so matching it needs both the
    /// category and the id. It also carries a flag per colour for whether base time has run out.
    /// </summary>
    public class GC_PlayGoRoomInfo : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;
        [MessageFiled(1)]
        public byte cPlayGoState;
        [MessageFiled(2)]
        public PlayGoInfoBase playGoInfoBase;
        [MessageFiled(3)]
        public byte cBlackBaseTimeIsOver;
        [MessageFiled(4)]
        public byte cWhiteBaseTimeIsOver;

        public GC_PlayGoRoomInfo() : base(EMsgDirection.GC, EMsgType.Hall, 15)
        {
        }
    }

    /// <summary>
    /// PlayGo id 48, which reports the final PlayGoResult for a room.
    /// </summary>
    public class GC_PlayGoResultStatus : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;
        [MessageFiled(1)]
        public PlayGoResult Result;

        public GC_PlayGoResultStatus() : base(EMsgDirection.GC, EMsgType.PlayGo, 48)
        {
        }
    }
}
