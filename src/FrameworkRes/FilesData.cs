/*
 * Keeps a serializable list of resource records and the app version, and offers lookup of a record
 * by its name. The name map is built from the list by OnAfterDeserialize, which AddResData and the
 * indexer call before they use it. AddResData keeps the list and the map in step, and the indexer
 * returns null for an unknown name.
 */
using UnityEngine;
using System.Collections.Generic;
using FrameworkRes.Version;

namespace FrameworkRes
{
    [System.Serializable]
    public class FilesData
    {
        private bool isInit=false;

		[SerializeField]
        private AppVersion appVersion=null;
        public AppVersion AppVersion {
            get { return appVersion; }
        }

        [SerializeField]
        private List<ResData> resDataList = null;
        public Dictionary<string, ResData> ResDataMap = null;

        public void OnAfterDeserialize()
        {
            if (isInit)
                return;
            ResDataMap = new Dictionary<string, ResData>();
            for (int i = 0; i < resDataList.Count; i++)
            {
                // Dictionary.Add throws if two records in the list share a ResName, so names in
                // the list must be unique.
                ResDataMap.Add(resDataList[i].ResName, resDataList[i]);
            }
            isInit = false;
        }

		public void AddResData(ResData resData)
		{
			if (!isInit)
            {
                OnAfterDeserialize();
            }

			// A record whose name is already mapped is ignored, so neither the map nor the list
			// gains a duplicate.
			if (ResDataMap.ContainsKey(resData.ResName))
            {
                return;
            }
            ResDataMap.Add(resData.ResName,resData);
			resDataList.Add(resData);
		}

        public ResData this[string resName]
        {
            get
            {
                OnAfterDeserialize();
                if (ResDataMap.ContainsKey(resName))
                {
                    return ResDataMap[resName];
                }
                return null;
            }
        }

    }
}
