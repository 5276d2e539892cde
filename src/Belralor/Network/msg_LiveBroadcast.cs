/*
 * Defines live-broadcast room messages: the host's create and info-update requests sent to the
 * server, and server notices for a restart, an info update and move commentary. Each message lists
 * its fields by attribute index, and SRoomInfoBaseForCreate and SLiveBroadcastInfo are nested
 * field types with their own indexed fields. Strings declare a fixed length as the attribute's
 * second argument, such as 100 for a broadcast name.
 */
using System;
using System.Security;

namespace Belralor.Network
{
    /// <summary>
    /// 主持人创建直播房间
    /// </summary>
    public class msg_LiveBroadcastCreateRoom_CG : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;//创建者id
        [MessageFiled(1)]
        public SRoomInfoBaseForCreate roomInfoBase;//房间信息
        /// <summary>
        /// The same SLiveBroadcastInfo layout is used by the create request, the update request and
        /// the update notice, so changing it changes all three messages.
        /// </summary>
        [MessageFiled(2)]
        public SLiveBroadcastInfo liveInfo;//直播间信息
        [MessageFiled(3)]
        public UInt64 iNeedMoney;//创建直播房间需要的金钱
        [MessageFiled(4)]
        public byte cSaveKifu;
        [MessageFiled(5)]
        public bool bNeedLink;//是否需要Http或者推送link

        public msg_LiveBroadcastCreateRoom_CG()
            : base(EMsgDirection.EMsgDirection_CtoG, EMsgType.EMsgType_LiveBroadcast, (UInt16)EMessageName_LiveBroadcast.LB_CreateRoom_CG)
        {
        }
    }
    /// <summary>
    /// 主持人重启直播棋局通知
    /// </summary>
    public class msg_LiveBroadcastRestart_GC : MessageBase
    {
        /// <summary>
        /// 主持人重启直播棋局
        /// </summary>
        [MessageFiled(0)]
        public int iRoomID;

        public msg_LiveBroadcastRestart_GC()
            : base(EMsgDirection.EMsgDirection_GtoC, EMsgType.EMsgType_LiveBroadcast, (UInt16)EMessageName_LiveBroadcast.LB_Restart_GC)
        {
        }
    }

    /// <summary>
    /// 主播更新直播信息
    /// </summary>
    public class msg_LiveBroadcastUpdateInfo_CG : MessageBase
    {
        [MessageFiled(0)]
        public UInt64 iPlayerID;//创建者id
        [MessageFiled(1)]
        public Int32 iRoomID;//服务器分配的房间id
        [MessageFiled(2)]
        public SLiveBroadcastInfo liveInfo;//直播间信息

        public msg_LiveBroadcastUpdateInfo_CG()
            : base(EMsgDirection.EMsgDirection_CtoG, EMsgType.EMsgType_LiveBroadcast, (UInt16)EMessageName_LiveBroadcast.LB_UpdateInfo_CG)
        {
        }
    }

    /// <summary>
    ///  主播更新直播信息 通知
    /// </summary>
    public class msg_LiveBroadcastUpdateInfo_GC : MessageBase
    {
        [MessageFiled(0)]
        public Int32 iRoomID;//服务器分配的房间id
        [MessageFiled(2)]
        public SLiveBroadcastInfo liveInfo;//直播间信息

        public msg_LiveBroadcastUpdateInfo_GC()
            : base(EMsgDirection.EMsgDirection_GtoC, EMsgType.EMsgType_LiveBroadcast, (UInt16)EMessageName_LiveBroadcast.LB_UpdateInfo_GC)
        {
        }
    }

    /// <summary>
    /// 主持人讲解落子通知
    /// </summary>
    public class msg_LiveBroadcastExplain_GC : MessageBase
    {
        [MessageFiled(0)]
        public Int32 iRoomID;//服务器分配的房间id
        [MessageFiled(1)]
        public UInt64 iPlayerID;//解说玩家ID
        /// <summary>
        /// An unsigned 16-bit value, so it holds 0 to 65535.
        /// </summary>
        [MessageFiled(2)]
        public UInt16 iStep;
        /// <summary>
        /// The attribute gives the commentary text a fixed length of 400 rather than taking its
        /// size from another field.
        /// </summary>
        [MessageFiled(3, 400)]
        public string szExplain;

        public msg_LiveBroadcastExplain_GC()
            : base(EMsgDirection.EMsgDirection_GtoC, EMsgType.EMsgType_LiveBroadcast, (UInt16)EMessageName_LiveBroadcast.LB_Explain_GC)
        {
        }
    }

    /// <summary>
    /// 房间信息
    /// </summary>
    public class SRoomInfoBaseForCreate
    {
        [MessageFiled(0)]
        public byte cRoomType;   	//房间类型
        /// <summary>
        /// Description and password have fixed widths of 100 and 8, set in their attributes.
        /// </summary>
        [MessageFiled(1, 100)]
        public string szRoomDesc;	//房间描述
        [MessageFiled(2, 8)]
        public string szPassword;//房间密码
    }

    /// <summary>
    /// 直播间信息
    /// </summary>
    public class SLiveBroadcastInfo
    {
        [MessageFiled(0)]
        public _SYSTEMTIME stLBTime;  //开局日期
        [MessageFiled(1, 100)]
        public string szLBName;	//直播局名称
        [MessageFiled(2, 80)]
        public string szExponent;   //指数,如一盘
        /// <summary>
        /// Both player-name fields share a fixed width of 19.
        /// </summary>
        [MessageFiled(3, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string szWhitePlayer;//白棋玩家名字
        [MessageFiled(4, MsgDefine.MAX_PLAYER_NAME_LEN)]
        public string szBlackPlayer;//黑棋玩家名字
        [MessageFiled(5)]
        public byte cWhiteGoLevel;   //白棋棋力
        [MessageFiled(6)]
        public byte cBlackGoLevel;   //黑棋棋力
        [MessageFiled(7)]
        public TimeSetting timeSetting; //用时方式
        /// <summary>
        /// fKomi, at the next index, sends the komi as a float in addition to this byte code.
        /// </summary>
        [MessageFiled(8)]
        public byte cPlaceHand;     //贴子  0为贴4.5,1为贴3.75,2为贴3,3为贴6.5,4为贴7.5,8为贴目
        [MessageFiled(9)]
        public float fKomi;         //贴目
        [MessageFiled(10)]
        public byte cReserveRoom;	//房间是否预约
        [MessageFiled(11)]
        public AudioInfo audio;
        /// <summary>
        /// Two unsigned 64-bit limits, one per color, sent back to back at indices 12 and 13.
        /// </summary>
        [MessageFiled(12)]
        public UInt64 iWhiteImpawnLimit;
        [MessageFiled(13)]
        public UInt64 iBlackImpawnLimit;
        [MessageFiled(14)]
        public Int32 uAutoBeatTime;
        /// <summary>
        /// At a fixed length of 260, the URL is the widest string in this class.
        /// </summary>
        [MessageFiled(15, 260)]
        public string szURL;		//本地或服务器URL地址
        [MessageFiled(16)]
        public byte cLiveType;		//直播类型标记(0:赛事,1:在线)
    }
}
