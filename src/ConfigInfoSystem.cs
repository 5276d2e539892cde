/*
 * Holds two record types that each fill their public fields from one XML element's attributes
 * through Parse, one for a player area and one for a liveness level. Parse is hidden from Lua.
 */
using System;
using System.Xml;
using UnityEngine;
using Utility;

[CustomLuaClass]
public class PlayerAreaInfo
{
    public int Id;
    public string Name;
    public string ShortName;
    public string Country;

    [NoToLua]
    public void Parse(XmlElement _xml)
    {
        // GetAttribute returns an empty string when ID is missing, and Convert.ToInt32 then throws
        // FormatException, so every element must carry a numeric ID.
        Id = Convert.ToInt32(_xml.GetAttribute("ID"));
        Name = _xml.GetAttribute("Name");
        ShortName = _xml.GetAttribute("ShortName");
        Country = _xml.GetAttribute("ConutryName");
    }
}

[CustomLuaClass]
public class PlayerLivenessInfo
{
    public ulong Liveness;
    public int Level;
    public string Name;

    [NoToLua]
    public void Parse(XmlElement _xml)
    {
        // The livenessval and level attributes must both be numeric, or Convert throws and the
        // remaining fields keep their earlier values.
        Liveness = Convert.ToUInt64(_xml.GetAttribute("livenessval"));
        Level = Convert.ToInt32(_xml.GetAttribute("level"));
        Name = _xml.GetAttribute("showname");
    }
}
