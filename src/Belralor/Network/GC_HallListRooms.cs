/*
 * Lobby updates pushed by the server: a paged room list, single room additions, removals and game
 * starts, and a race tip. Two plain entry types sit alongside them, one for audio settings and one
 * for a Windows-style system time.
 */
using System;
using System.Collections.Generic;

namespace Belralor.Network
{
    /// <summary>
    /// Plain entry type with two byte fields; it is not a message, so it has no message code.
    /// </summary>
    public class AudioInfo
    {
        [MessageFiled(0)]
        public byte BitRate;

        [MessageFiled(1)]
        public byte Codec;
    }

    public class GC_HallRoomInfoMsg : MessageBase
    {
        //大厅推送更新房间信息
        [MessageFiled(0)]
        public int Size;

        /// <summary>
        /// Count, not TotalCount, is bound to Rooms below, so only Count sets how many entries this
        /// message carries.
        /// </summary>
        [MessageFiled(1)]
        public Int16 TotalCount;

        [MessageFiled(2)]
        public Int16 Count;  

        /// <summary>
        /// Each entry is a RoomInfoBase, the same type that GC_HallNewRoom and GC_HallBeginRoom
        /// each carry one of.
        /// </summary>
        [MessageFiled(3, "Count")]
        public List<RoomInfoBase> Rooms;

        public GC_HallRoomInfoMsg() :
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPHAll, (Int16)EMsgTCPHall.MSG_TCPHall_RoomInfo)
        { 
        }
    }

        /// <summary>
        /// Sends one RoomInfoBase for a room added to the lobby.
        /// </summary>
        public class GC_HallNewRoom : MessageBase
    {
        [MessageFiled(0)]
        public RoomInfoBase roomInfoBase;
        //大厅通知新增房间
        public GC_HallNewRoom():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPHAll, (Int16)EMsgTCPHall.MSG_TCPHall_NewRoom)
        { 
        }
    }

    /// <summary>
    /// Identifies the removed room by ID only.
    /// </summary>
    public class GC_HallDestroyRoom : MessageBase
    {
        [MessageFiled(0)]
        public int iRoomID;
        //大厅通知销毁房间
        public GC_HallDestroyRoom():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPHAll, (Int16)EMsgTCPHall.MSG_TCPHall_DestroyRoom)
        { 
        }
    }

    /// <summary>
    /// Sent under the race message type rather than the hall type, though it sits with the hall
    /// messages.
    /// </summary>
    public class GC_RaceTips : MessageBase
    {
        [MessageFiled(1)]
        public int RoomID;
        //赛事已经开始拉
        public GC_RaceTips():
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_Race, (Int16)EMsgRace.MSG_Race_RaceTipsNotify)
        { 
        }
    }

    /// <summary>
    /// Alongside the room's info, gives the area IDs of the black and white players when its game
    /// begins.
    /// </summary>
    public class GC_HallBeginRoom : MessageBase
    {
        [MessageFiled(0)]
        public RoomInfoBase RoomInfoBase;

        [MessageFiled(1)]
        public int iBlackAreaID;

        [MessageFiled(2)]
        public int iWhiteAreaID;

        public GC_HallBeginRoom() :
            base(EMsgDirection.EMsgDirection_GC, EMsgType.MC_TCPHAll, (Int16)EMsgTCPHall.MSG_TCPHall_BeginRoom)
        { 
        }
    }

    /// <summary>
    /// Field layout follows the Windows SYSTEMTIME structure: year, month, day of week, day, hour,
    /// minute, second and milliseconds, all unsigned 16-bit.
    /// </summary>
    public class _SYSTEMTIME
    {
        [MessageFiled(0)]
        public UInt16 wYear;
        [MessageFiled(1)]
        public UInt16 wMonth;
        [MessageFiled(2)]
        public UInt16 wDayOfWeek;
        [MessageFiled(3)]
        public UInt16 wDay;
        [MessageFiled(4)]
        public UInt16 wHour;
        [MessageFiled(5)]
        public UInt16 wMinute;
        [MessageFiled(6)]
        public UInt16 wSecond;
        [MessageFiled(7)]
        public UInt16 wMilliseconds;
    }
}
