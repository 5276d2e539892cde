/*
 * Loads Unity asset bundles from disk and caches them with reference counts, unloading each one
 * after it has stayed unreferenced for a while. Initialize starts a coroutine that ticks every 0.1
 * s and counts down the life of bundles that no caller holds. GetAssetBundle raises a bundle's
 * count and restores its life, and ReleaseAssetBundle lowers the count. A separate static Lua code
 * bundle is decoded from one file, kept until ClearLuaCodeAB, and unloaded with the cache by
 * Uninitialize.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Weiqi;
using FrameworkRes.Utility;
using FrameworkRes.Code;

namespace FrameworkRes.LoadRes
{
    public class AssetBundleManager : UnitySingleton<AssetBundleManager>
    {
        private YieldInstruction waitTime = new WaitForSeconds(0.1f);

        public void Initialize()
        {
            StartCoroutine(UpdateAssetInfo());
        }

		public void Uninitialize()
		{
			ClearLuaCodeAB ();
            Clear ();
        }

        private class AssetBundleInfo
        {
            /// <summary>
            /// A new entry starts with a count of 1 because the caller that loaded it already holds
            /// it.
            /// </summary>
            public AssetBundleInfo(AssetBundle ab)
            {
                RefCount = 1;
                LeftLife = LIFECYCLETIMES;
                AB = ab;
            }

            public AssetBundle AB { get; private set; }

            public int RefCount {get; set;}
            public int LeftLife {get; set;}

            public void Unload()
            {
                // Unload(false) frees the bundle itself but leaves assets already loaded from it
                // alive.
                if (null != AB)
                    AB.Unload(false);

                AB = null;
            }
        };//private class AssetBundleInfo

        #region lua code AB
        /// <summary>
        /// The number of 0.1 s sweeps an unreferenced bundle survives, so it is unloaded about one
        /// second after its last release.
        /// </summary>
        private const int LIFECYCLETIMES = 10;

        private static AssetBundle luaCodeAB;

        public static AssetBundle LoadLuaAB()
        {
			// The Lua bundle is loaded at most once and then reused until ClearLuaCodeAB resets
			// it.
			if(null != luaCodeAB)
			{
				return luaCodeAB;
			}
			string ABPath = ResDefine.DataPath + "package0_bindata.bin";
			if (File.Exists (ABPath))
			{
				byte[] bytes = File.ReadAllBytes (ABPath);
				// The file's bytes pass through CodeHelper.CodeBytes with CodeType.Lua before
				// Unity reads them as a bundle.
				bytes = CodeHelper.CodeBytes (bytes,CodeType.Lua);
				luaCodeAB = AssetBundle.LoadFromMemory (bytes);
				// On failure luaCodeAB stays null, so the next call tries again. A missing file
				// returns null without logging.
				if(null == luaCodeAB&&ResDefine.DebugWin)
				{
					Debug.LogErrorFormat("载入AssetBundle:{0}失败！！","package0_bindata.bin");
				}
			}

			return luaCodeAB;
		}

        public static void ClearLuaCodeAB()
        {
            if (null != luaCodeAB)
                luaCodeAB.Unload(false);

            luaCodeAB = null;
        }

        public static byte[] LoadLuaFileFromAB(string fileName)
        {
            AssetBundle ab = LoadLuaAB();
            if (null == ab)
                return null;

            TextAsset text = ab.LoadAsset<TextAsset>(fileName);
            if (null == text)
                return null;

            byte[] bytes = text.bytes;
            // The TextAsset is unloaded once its bytes are read, so each call loads it from the
            // bundle again.
            Resources.UnloadAsset(text);

            return bytes;
        }



        #endregion

        #region AssetBundle
        /// <summary>
        /// The map and the list hold the same entries, keyed by abPath: the map serves lookups, and
        /// the list lets the sweep remove entries by index.
        /// </summary>
        private Dictionary<string, AssetBundleInfo> abInfoMap = new Dictionary<string, AssetBundleInfo>();
        private List<AssetBundleInfo> abInfoList = new List<AssetBundleInfo>();

        public void Clear()
        {
            for (int i = 0; i < abInfoList.Count; i++)
            {
                abInfoList[i].Unload();
            }

            abInfoMap.Clear();
            abInfoList.Clear();
        }

        private IEnumerator UpdateAssetInfo()
        {
            while (true)
            {
                // i advances only when an entry is kept, because RemoveAt shifts the next entry
                // into slot i.
                for (int i = 0; i < abInfoList.Count; )
                {
                    AssetBundleInfo info = abInfoList[i];
                    // Life drops only while the count is zero or below. A held bundle keeps its
                    // life, and GetAssetBundle restores it to full.
                    if (info.RefCount <= 0)
                    {
                        --info.LeftLife;
                    }

                    if (info.LeftLife > 0)
                    {
                        ++i;
                        continue;
                    }

                    // AB.name equals the map key because GetAssetBundle set it to abPath.
                    abInfoMap.Remove(info.AB.name);
                    abInfoList.RemoveAt(i);
                    info.Unload();
                }

                yield return waitTime;
            }
        }

        /// <summary>
        /// 释放AssetBundle
        /// </summary>
        public void ReleaseAssetBundle(AssetBundle ab)
        {
            string abPath = ab.name;
            // Bundles this manager did not load are ignored. The bundle is not unloaded here; the
            // sweep unloads it later.
            if (abInfoMap.ContainsKey(abPath))
            {
                AssetBundleInfo info = abInfoMap[abPath];
                info.RefCount--;
            }
        }

		/// <summary>
		/// 获取AssetBundle
		/// </summary>
		public AssetBundle GetAssetBundle(string abPath,bool isOut = true)
        {
            // A cached bundle is shared: the call counts one more holder and restores its full
            // life.
            if (abInfoMap.ContainsKey(abPath))
            {
                AssetBundleInfo info = abInfoMap[abPath];
                ++info.RefCount;
                info.LeftLife = LIFECYCLETIMES;
                return info.AB;
            }

			// isOut selects ResDefine.DataPath; otherwise the file is read from
			// ResDefine.StreamPath.
			string DataPath = isOut ? ResDefine.DataPath + abPath : ResDefine.StreamPath + abPath;

			// Nothing is cached for a missing file, so a later call checks the disk again.
			if (!File.Exists(DataPath))
            {
                if (ResDefine.DebugWin)
                    Debug.LogWarningFormat("AssetBundle:{0}不存在路径:{1}！！", abPath,DataPath);

                return null;
            }

			AssetBundle ab = AssetBundle.LoadFromFile(DataPath);

            if (null == ab)
            {
                if (ResDefine.DebugWin)
                    Debug.LogErrorFormat("载入AssetBundle:{0}失败！！", abPath);

                return null;
            }

            // The name becomes the cache key, which ReleaseAssetBundle and the sweep use to find
            // the entry.
            ab.name = abPath;

			AssetBundleInfo infoNew = new AssetBundleInfo(ab);
			abInfoMap.Add(abPath, infoNew);
			abInfoList.Add(infoNew);

			return ab;
        }
        #endregion
        
	}
}
