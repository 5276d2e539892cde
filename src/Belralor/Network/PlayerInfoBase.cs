/*
 * The short form of a player that the lobby lists carry (GC_HallPlayerInfo, GC_PlayerJoinGame):
 * id, name, rank, level, record and club. The name has the MAX_PLAYER_NAME_LEN width of the other
 * player names.
 */
namespace Belralor.Network
{
    public class PlayerInfoBase
    {
        [MessageFiled(0)]
        public ulong PlayerID;
        [MessageFiled(1, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string PlayerName;
        [MessageFiled(2)]
        public byte PlayerRank;
        [MessageFiled(3)]
        public byte Sex;
        [MessageFiled(4)]
        public byte Level;
        [MessageFiled(5)]
        public bool Honor;
        [MessageFiled(6)]
        public int WinCount;
        [MessageFiled(7)]
        public int LossCount;
        [MessageFiled(8)]
        public int LevelScore;
        [MessageFiled(9)]
        public byte CanInvite;
        [MessageFiled(10)]
        public int State;
        [MessageFiled(11)]
        public byte PlatformID;
        [MessageFiled(12)]
        public int ClubID;
        [MessageFiled(13)]
        public short ClubIconVer;
        [MessageFiled(14)]
        public int ClubPost;
        [MessageFiled(15)]
        public int ClubRole;
        [MessageFiled(16)]
        public int ClubRight;
        [MessageFiled(17)]
        public int AreaID;

        public PlayerInfoBase()
        {
        }
    }
}
