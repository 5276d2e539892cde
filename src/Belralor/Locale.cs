/*
 * The game's strings by id for the chosen language. Initialize reads the table
 * Resources/Locale/<language>.txt: one string a line, "id<TAB>text", where "\n" in the text stands
 * for a line break; lines that are empty or start with '#' are skipped. A language without a table
 * falls back to zh_cn. An id not in the table reads as the id itself.
 */
using System.Collections.Generic;
using UnityEngine;
using FrameworkRes.LoadRes;

namespace Belralor
{
    public class Locale : Weiqi.BelralorSingleton<Locale>
    {
        private Dictionary<string, string> m_strings = new Dictionary<string, string>();

        public LanguageName Language { get; set; }

        public override void Initialize()
        {
            m_strings.Clear();
            TextAsset table = ResourceManager.Instance.LoadAsset<TextAsset>("Locale/" + Language + ".txt");
            if (table == null && Language != LanguageName.zh_cn)
            {
                table = ResourceManager.Instance.LoadAsset<TextAsset>("Locale/" + LanguageName.zh_cn + ".txt");
            }
            if (table == null)
            {
                Debug.LogErrorFormat("Locale table for {0} not found", Language);
                return;
            }
            string[] lines = table.text.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].TrimEnd('\r');
                int tab = line.IndexOf('\t');
                if (tab <= 0 || line.StartsWith("#"))
                {
                    continue;
                }
                m_strings[line.Substring(0, tab)] = line.Substring(tab + 1).Replace("\\n", "\n");
            }
        }

        public string this[string key]
        {
            get
            {
                string text;
                if (key != null && m_strings.TryGetValue(key, out text))
                {
                    return text;
                }
                return key;
            }
        }
    }
}
