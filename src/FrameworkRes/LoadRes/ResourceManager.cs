/*
 * Loads assets by name ("UIAtlasConfig.txt", "common.prefab", "treat.wav"): the name without its
 * extension is looked up with Resources.Load, as Unity names resources. Loaded assets are kept by
 * name until RemoveAsset; LoadAssetAsync hands the asset to its callback on the next frame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Weiqi;
using Object = UnityEngine.Object;

namespace FrameworkRes.LoadRes
{
    public class ResourceManager : UnitySingleton<ResourceManager>
    {
        private Dictionary<string, Object> m_assets = new Dictionary<string, Object>();

        private static string ResourcePath(string name)
        {
            string ext = Path.GetExtension(name);
            return string.IsNullOrEmpty(ext) ? name : name.Substring(0, name.Length - ext.Length);
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            Object asset;
            if (m_assets.TryGetValue(name, out asset) && asset != null && asset is T)
            {
                return (T)asset;
            }
            T res = Resources.Load<T>(ResourcePath(name));
            if (res != null)
            {
                m_assets[name] = res;
            }
            return res;
        }

        public void LoadAssetAsync<T>(string name, Action<string, Object> loadOver) where T : Object
        {
            StartCoroutine(LoadAsync<T>(name, loadOver));
        }

        private IEnumerator LoadAsync<T>(string name, Action<string, Object> loadOver) where T : Object
        {
            yield return null;
            T res = LoadAsset<T>(name);
            if (loadOver != null)
            {
                loadOver(name, res);
            }
        }

        public void RemoveAsset(string name)
        {
            m_assets.Remove(name);
        }
    }
}
