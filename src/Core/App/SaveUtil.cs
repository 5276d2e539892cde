/*
 * Keeps an in-memory map from keys to objects and stores it as JSON in systemConfig.bin under
 * ResDefine.DataPath. SaveUtil holds one static SaveDataConfig. Initialize loads or creates it and
 * rebuilds its dictionary from the serialized list. The Save and Load helpers prefix each key and
 * write or read that dictionary. Uninitialize copies the dictionary back into the list and writes
 * the file. Any helper called before Initialize or after Uninitialize meets a null config.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using FrameworkRes.Utility;

namespace Core.App
{
    [Serializable]
    public class SaveDataConfig
    {
        /// <summary>
        /// dataList is the serialized form and dataMap the working copy; the two are synced only in
        /// Init and Save.
        /// </summary>
        [SerializeField]
        private List<SaveData> dataList = new List<SaveData>();
        Dictionary<string, object> dataMap = new Dictionary<string, object>();

        /// <summary>
        /// If the key already exists, the last write wins.
        /// </summary>
        public void AddSaveData(string keyStr, object data)
        {
            if (dataMap.ContainsKey(keyStr))
            {
                dataMap[keyStr] = data;
            }
            else
            {
                dataMap.Add(keyStr, data);
            }
        }

        /// <summary>
        /// A missing key returns null; ints and floats come back boxed, so callers must cast them.
        /// </summary>
        public object GetSaveData(string keyStr)
        {
            object obj = null;
            dataMap.TryGetValue(keyStr, out obj);
            return obj;
        }

        public void Init()
        {
            dataMap.Clear();
            for (int i = 0; i < dataList.Count; i++)
            {
                // Dictionary.Add throws if the stored list holds the same key twice.
                dataMap.Add(dataList[i].Key, dataList[i].Value);
            }
        }

        public void Save()
        {
            // The list is cleared first so that it mirrors the dictionary exactly, dropping
            // removed entries.
            dataList.Clear();
            foreach (var pair in dataMap)
            {
                dataList.Add(pair);
            }
            // Writes compact JSON (prettyPrint false); WriteAllText replaces the whole file each
            // time.
            String results = JsonUtility.ToJson(this, false);
            File.WriteAllText(ResDefine.DataPath + "systemConfig.bin", results, Encoding.UTF8);
        }
    }

    public class SaveUtil
    {
        private static SaveDataConfig saveDataConfig;

        /// <summary>
        /// 初始化保存变量
        /// </summary>
        public static void Initialize()
        {
            String path = ResDefine.DataPath + "systemConfig.bin";
            if (File.Exists(path))
            {
                String oldStr = File.ReadAllText(path, Encoding.UTF8);
                saveDataConfig = JsonUtility.FromJson<SaveDataConfig>(oldStr);
            }
            else
            {
                saveDataConfig = new SaveDataConfig();
            }
            // Init runs for both a loaded config and a new one, so dataMap is always rebuilt
            // before use.
            saveDataConfig.Init();
        }

        /// <summary>
        /// 反初始化保存变量
        /// </summary>
        public static void Uninitialize()
        {
            saveDataConfig.Save();
            saveDataConfig = null;
        }

        public static void SaveIntData(string key, int data)
        {
            // Every helper uses the same prefix-and-underscore format, so a key "Volume" written
            // here is found by LoadData("Volume").
            string keyStr = string.Format("{0}_{1}", "棋魂", key);
            saveDataConfig.AddSaveData(keyStr, data);
        }

        public static void SaveFloatData(string key, float data)
        {
            string keyStr = string.Format("{0}_{1}", "棋魂", key);
            saveDataConfig.AddSaveData(keyStr, data);
        }

        public static void SaveStringData(string key, string data)
        {
            string keyStr = string.Format("{0}_{1}", "棋魂", key);
            saveDataConfig.AddSaveData(keyStr, data);
        }

        public static void SaveObjectData(string key, System.Object data)
        {
            string keyStr = string.Format("{0}_{1}", "棋魂", key);
            saveDataConfig.AddSaveData(keyStr, data);
        }

        public static System.Object LoadData(string key)
        {
            string keyStr = string.Format("{0}_{1}", "棋魂", key);
            return saveDataConfig.GetSaveData(keyStr);
        }
    }
}
