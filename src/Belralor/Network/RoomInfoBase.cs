/*
 * One lobby room (GC_HallRoomInfoMsg.Rooms, GC_HallNewRoom, GC_HallBeginRoom): id, kind, state,
 * both players with level, picture and head, password flag, description, owner, audio and the
 * entry price. RoomType holds a GameMode value, State the room's play state.
 */
namespace Belralor.Network
{
    public class RoomInfoBase
    {
        public const int MAX_ROOM_GID_LEN = 33;

        [MessageFiled(0)]
        public int RoomID;
        [MessageFiled(1)]
        public byte RoomType;
        [MessageFiled(2)]
        public int PlayerCount;
        [MessageFiled(3)]
        public byte State;
        [MessageFiled(4)]
        public ulong WhitePlayerID;
        [MessageFiled(5)]
        public ulong BlackPlayerID;
        [MessageFiled(6, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string WhitePlayer;
        [MessageFiled(7)]
        public byte WhiteLevel;
        [MessageFiled(8)]
        public int WhitePictureID;
        [MessageFiled(9)]
        public byte WhiteSex;
        [MessageFiled(10)]
        public ComboHeadPic WhiteComboHeadPic;
        [MessageFiled(11, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string BlackPlayer;
        [MessageFiled(12)]
        public byte BlackLevel;
        [MessageFiled(13)]
        public int BlackPictureID;
        [MessageFiled(14)]
        public byte BlackSex;
        [MessageFiled(15)]
        public ComboHeadPic BlackComboHeadPic;
        [MessageFiled(16)]
        public byte Encrypt;
        [MessageFiled(17, MsgDefine.MAX_ROOM_DESC_LEN)]
        public string Desc;
        [MessageFiled(18)]
        public ulong RoomOwnerID;
        [MessageFiled(19)]
        public AudioInfo Audio;
        [MessageFiled(20)]
        public ulong NeedMoney;
        [MessageFiled(21)]
        public byte LiveType;
        [MessageFiled(22, MAX_ROOM_GID_LEN)]
        public string RoomGID;

        public RoomInfoBase()
        {
        }
    }
}
