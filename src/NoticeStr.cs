/*
 * Serializable shapes for the latest notices: GameNotice holds ActivityStr entries with a title,
 * content and date, and ActivityNotice holds one GameStr match announcement. All dates and times
 * are plain strings.
 */
using System;
using UnityEngine;

//最新通知数据
[Serializable]
public class NoticeStr {
    public ActivityStr[] GameNotice;//通知内容集合
    public GameStr ActivityNotice;//通知对局内容
    public Sprite GamedescriptionImage;//通知图片素材
}

//通知内容
[Serializable]
public class ActivityStr
{
    public string title;//标题
    public string content;//内容
    public string insertdate;//时间
}

//通知对局内容
[Serializable]
public class GameStr
{
    public string racename;//赛名
    public string regdate;//报名日期
    public string requirements;//报名要求
    public string playingtime;//对弈时间安排
    public string reward;//奖励
    public string gamedescription;//赛事内容
    public string inserttime;//时间
}
