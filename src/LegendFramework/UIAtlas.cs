/*
 * Finds a sprite by name in two steps: a JSON config maps each sprite name to its atlas name, then
 * that atlas prefab is loaded and searched by sprite name. UIAtlasManager.Initialize loads and
 * indexes the config once and must run before GetSprite. UIAtlasConfig and UIAtlas each build
 * their dictionaries once, on first use. A missing sprite, atlas or entry gives null.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace LegendFramework
{
    public class UIAtlas : MonoBehaviour
    {
        [SerializeField]
        private List<Sprite> spriteList;
        private Dictionary<string, Sprite> m_spriteMap;

        /// <summary>
        /// Builds the name map once, from spriteList as it stands at the first GetSprite call; two
        /// sprites with the same name make Dictionary.Add throw.
        /// </summary>
        private void AnalyticData()
        {
            if (null != m_spriteMap)
            {
                return;
            }

            m_spriteMap = new Dictionary<string, Sprite>();
            for (int i = 0; i < spriteList.Count; i++)
            {
                m_spriteMap.Add(spriteList[i].name, spriteList[i]);
            }
        }

        /// <summary>
        /// 由AssetBuilder工具调用
        /// </summary>
        /// <param name="spriteList"></param>
        public void InitAtlas(List<Sprite> spriteList)
        {
            this.spriteList = spriteList;
        }

        public List<string> GetAllSpriteName()
        {
            List<string> nameList = new List<string>();
            for (int i = 0; i < spriteList.Count; i++)
            {
                nameList.Add(spriteList[i].name);
            }
            return nameList;
        }

        public Sprite GetSprite(string name)
        {
            AnalyticData();
            Sprite t_Sprite = null;
            m_spriteMap.TryGetValue(name, out t_Sprite);
            return t_Sprite;
        }
    }

    [System.Serializable]
    public class UIAtlasConfig
    {
        [System.Serializable]
        public struct UIAtlasInfo
        {
            public string name;
            public List<string> spriteNames;
        }

        public List<UIAtlasInfo> AtlasInfoList = new List<UIAtlasInfo>();
        /// <summary>
        /// isAnalytic and both maps are private and not serialized, so after JsonUtility.FromJson
        /// they start as false and null until AnalyticData runs.
        /// </summary>
        private bool isAnalytic = false;
        //图片所在的图集
		private Dictionary<string, string> spriteAtlasMap = null;
        //图集对应的图片
		private Dictionary<string, List<string>> atlasSpriteMap = null;

        public UIAtlasConfig()
        {
        }

        public UIAtlasConfig(List<UIAtlasInfo> uiAtlasList)
        {
            AtlasInfoList = uiAtlasList;
        }

        /// <summary>
        /// GetAtlasName and GetSpriteNames read maps that are built only here, so this method must
        /// run before either of them.
        /// </summary>
        public void AnalyticData()
        {
            if (isAnalytic)
            {
                return;
            }

            spriteAtlasMap = new Dictionary<string, string>();
            atlasSpriteMap = new Dictionary<string, List<string>>();

            for (int i = 0; i < AtlasInfoList.Count; i++)
            {
                UIAtlasInfo t_atlasInfo = AtlasInfoList[i];
                atlasSpriteMap.Add(t_atlasInfo.name, t_atlasInfo.spriteNames);
                for (int j = 0; j < t_atlasInfo.spriteNames.Count; j++)
                {
                    string t_spriteName = t_atlasInfo.spriteNames[j];
                    // A sprite name found in two atlases keeps its first atlas and is logged; for
                    // example, btn in atlas A and then in atlas B stays mapped to A. A repeated
                    // atlas name, by contrast, makes atlasSpriteMap.Add throw.
                    if (spriteAtlasMap.ContainsKey(t_spriteName))
                    {
                        Debug.LogError(string.Format("图片名称{0}命名重复,重复命名名字位于{1}与{2}图集中", t_spriteName, t_atlasInfo.name, spriteAtlasMap[t_spriteName]));
                        continue;
                    }
                    spriteAtlasMap.Add(t_atlasInfo.spriteNames[j], t_atlasInfo.name);
                }
            }
            // Clearing and dropping the list frees only the outer list; the spriteNames lists are
            // still referenced by atlasSpriteMap.
            AtlasInfoList.Clear();
            AtlasInfoList = null;
            isAnalytic = true;
        }

        public string GetAtlasName(string spriteName)
        {
            string atlasName = null;
            spriteAtlasMap.TryGetValue(spriteName, out atlasName);
            return atlasName;
        }

        public List<string> GetSpriteNames(string atlasName)
        {
            List<string> spriteNames = null;
            // Returns the stored list itself, so changes made by a caller alter the map; an
            // unknown atlas name gives null.
            atlasSpriteMap.TryGetValue(atlasName, out spriteNames);
            return spriteNames;
        }
    }

    [CustomLuaClass]
    public class UIAtlasManager
    {
        private UIAtlasConfig uiAtlasConfig;

        private static UIAtlasManager instance = null;

        public static UIAtlasManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UIAtlasManager();
                }
                return instance;
            }
        }

        [NoToLua]
        public void Initialize()
        {
            TextAsset t_jsonText = Weiqi.UnitySingleton<FrameworkRes.LoadRes.ResourceManager>.Instance.LoadAsset<TextAsset>("UIAtlasConfig.txt");                                                                                                 
            uiAtlasConfig = JsonUtility.FromJson<UIAtlasConfig>(t_jsonText.text);
            // The text asset is unloaded right after parsing because the config keeps its own copy
            // of the data.
            Resources.UnloadAsset(t_jsonText);
            uiAtlasConfig.AnalyticData();
        }

        [NoToLua]
        public UIAtlas GetUIAtlas(string uiAtlasName)
        {
            // Atlas prefabs are looked up as the name plus .prefab, so common becomes
            // common.prefab, and the prefab is loaded on every call.
            string t_uiAtlasPath = uiAtlasName + ".prefab";
            UIAtlas t_atlas = Weiqi.UnitySingleton<FrameworkRes.LoadRes.ResourceManager>.Instance.LoadAsset<UIAtlas>(t_uiAtlasPath);
            return t_atlas;
        }

        public Sprite GetSprite(string spriteName)
        {
            // Null comes back if the sprite is in no atlas, if the atlas prefab fails to load, or
            // if the atlas lacks the sprite.
            string t_uiAtlasName = uiAtlasConfig.GetAtlasName(spriteName);
            if (t_uiAtlasName == null)
            {
                return null;
            }
            UIAtlas t_atlas = GetUIAtlas(t_uiAtlasName);
            if (t_atlas == null)
            {
                return null;
            }
            Sprite sprite = t_atlas.GetSprite(spriteName);
            if (sprite == null)
            {
                return null;
            }
            return sprite;
        }
    }
}
