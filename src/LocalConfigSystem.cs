/*
 * The local configuration: the game server list and the client options (string values by key).
 * Initialize reads Resources/LocalConfig.txt (JSON) and then the options saved earlier in
 * persistentDataPath/LocalConfig.txt, which take precedence. Update sets an option and saves the
 * options there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using FrameworkRes.LoadRes;

public class LocalConfigSystem
{
    [Serializable]
    public class OptionConfig
    {
        public string Key;
        public string Value;
    }

    /// <summary>
    /// The JSON shape of both files; Update writes an empty SeverList, and the saved file's servers
    /// are never read.
    /// </summary>
    [Serializable]
    private class ConfigData
    {
        public List<SeverConfig> SeverList = new List<SeverConfig>();
        public List<OptionConfig> Options = new List<OptionConfig>();
    }

    private static LocalConfigSystem s_instance;

    public static LocalConfigSystem Instacne
    {
        get
        {
            // If Initialize throws, s_instance is already set, so later accesses return an
            // instance holding whatever loaded before the failure.
            if (s_instance == null)
            {
                s_instance = new LocalConfigSystem();
                s_instance.Initialize();
            }
            return s_instance;
        }
    }

    private Dictionary<string, string> m_options = new Dictionary<string, string>();

    public List<SeverConfig> SeverListConfig = new List<SeverConfig>();

    private static string SavePath
    {
        get { return Application.persistentDataPath + "/LocalConfig.txt"; }
    }

    public void Initialize()
    {
        // Reset first so that calling Initialize again reloads instead of appending duplicate
        // servers.
        SeverListConfig = new List<SeverConfig>();
        m_options.Clear();
        TextAsset text = ResourceManager.Instance.LoadAsset<TextAsset>("LocalConfig.txt");
        if (text != null)
        {
            ConfigData data = JsonUtility.FromJson<ConfigData>(text.text);
            SeverListConfig.AddRange(data.SeverList);
            AddOptions(data.Options);
        }
        // Only the saved file's Options are taken; the server list comes from the bundled file
        // alone.
        if (File.Exists(SavePath))
        {
            ConfigData saved = JsonUtility.FromJson<ConfigData>(File.ReadAllText(SavePath));
            if (saved != null)
            {
                AddOptions(saved.Options);
            }
        }
    }

    private void AddOptions(List<OptionConfig> options)
    {
        for (int i = 0; i < options.Count; i++)
        {
            // The indexer overwrites, so a key listed twice keeps its later value.
            m_options[options[i].Key] = options[i].Value;
        }
    }

    /// <summary>
    /// The option's value, or null when it is not set.
    /// </summary>
    public string GetOptionConfig(string key)
    {
        string value;
        m_options.TryGetValue(key, out value);
        return value;
    }

    public void Update(string key, string value)
    {
        // Stored before the write, so a failing write still leaves the new value in memory.
        m_options[key] = value;
        ConfigData saved = new ConfigData();
        // All current options are written, bundled ones included, so after any Update those values
        // are saved and override later changes to the bundled defaults.
        foreach (var pair in m_options)
        {
            saved.Options.Add(new OptionConfig { Key = pair.Key, Value = pair.Value });
        }
        // prettyPrint true indents the JSON; WriteAllText replaces the whole file.
        File.WriteAllText(SavePath, JsonUtility.ToJson(saved, true));
    }
}
