/*
 * Loads the player-info tables from Data/PlayerInfoConfig.xml: the areas a player can come from
 * (Area elements, read by PlayerAreaInfo.Parse) and the liveness levels (Liveness elements, read
 * by PlayerLivenessInfo.Parse).
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;
using Weiqi;

public class PlayerInfoConfig : BelralorSingleton<PlayerInfoConfig>
{
    private Dictionary<int, PlayerAreaInfo> m_areas = new Dictionary<int, PlayerAreaInfo>();
    private List<PlayerLivenessInfo> m_liveness = new List<PlayerLivenessInfo>();

    public override void Initialize()
    {
        string path = Application.dataPath + "/Data/PlayerInfoConfig.xml";
        if (!File.Exists(path))
            return;
        XmlDocument doc = new XmlDocument();
        doc.Load(path);
        foreach (XmlElement element in doc.DocumentElement.GetElementsByTagName("Area"))
        {
            PlayerAreaInfo area = new PlayerAreaInfo();
            area.Parse(element);
            m_areas[area.Id] = area;
        }
        foreach (XmlElement element in doc.DocumentElement.GetElementsByTagName("Liveness"))
        {
            PlayerLivenessInfo liveness = new PlayerLivenessInfo();
            liveness.Parse(element);
            m_liveness.Add(liveness);
        }
    }

    public override void Uninitialize()
    {
        m_areas.Clear();
        m_liveness.Clear();
    }
}
