/*
 * Sets the chess session types and a serializable entry that pairs an id with its display text and
 * a numeric value.
 */
using UnityEngine;

public enum ChessType
{
    UnKnow = 0,    //未知
    Match = 1, //比赛
    Live = 2, //现场
    Look = 3,
    Research = 4, //研究
    TryResearch = 5, //研究
    MarkDeadStone = 6, //标记死子
}

[System.Serializable]
public struct DiscussConfig
{
    public string NameID;  //ID
    public string ViewValue;  //显示的值
    public float Value;
}
