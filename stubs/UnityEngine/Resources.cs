// Stand-in for the Unity engine: Resources and AssetBundle. Loads from the Assets folder: views
// (Assets/Resources/<name>.json, see ViewLoader), text assets, and blank placeholders for art.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();

        private static string Root { get { return Path.Combine(Application.dataPath, "Resources"); } }

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        public static Object Load(string path, Type systemTypeInstance)
        {
            return LoadFrom(Root, path, systemTypeInstance, s_Cache);
        }

        /// <summary>Loads one asset of the given type from a folder: a view (.json) as a GameObject or its root
        /// component, a file as a TextAsset, art as a blank placeholder.</summary>
        internal static Object LoadFrom(string folder, string path, Type type, Dictionary<string, Object> cache)
        {
            if (string.IsNullOrEmpty(path)) return null;
            if (type == null) type = typeof(Object);
            // A blank placeholder comes back for art types even when no such file exists, unlike
            // Unity, which returns null for a missing asset.
            Object art = Placeholder(type, Path.GetFileNameWithoutExtension(path));
            if (art != null) return art;

            bool wantsView = typeof(GameObject) == type || typeof(Component).IsAssignableFrom(type);
            if (wantsView || type == typeof(Object))
            {
                string view = FindFile(folder, path, ".json");
                if (view != null && (wantsView || view.EndsWith(".json", StringComparison.OrdinalIgnoreCase)))
                {
                    Object cached;
                    if (!cache.TryGetValue(view, out cached) || Object.IsNull(cached))
                    {
                        cached = ViewLoader.Build(Path.GetFileNameWithoutExtension(view), File.ReadAllText(view));
                        cache[view] = cached;
                    }
                    var go = (GameObject)cached;
                    if (type == typeof(GameObject) || type == typeof(Object)) return go;
                    return go.GetComponent(type);
                }
                if (wantsView) return null;
            }

            if (type == typeof(TextAsset) || type == typeof(Object))
            {
                string file = FindFile(folder, path, null);
                if (file == null) return null;
                // Each call builds a new TextAsset from the file, unlike Unity, which hands back
                // the same loaded asset each time.
                return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileNameWithoutExtension(file) };
            }
            return null;
        }

        /// <summary>path exactly, or path plus any extension (Unity names assets without their extension).</summary>
        private static string FindFile(string folder, string path, string preferredExt)
        {
            string full = Path.Combine(folder, path);
            if (preferredExt != null && File.Exists(full + preferredExt)) return full + preferredExt;
            if (File.Exists(full)) return full;
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) return null;
            string stem = Path.GetFileName(full);
            foreach (var f in Directory.GetFiles(dir))
                if (string.Equals(Path.GetFileNameWithoutExtension(f), stem, StringComparison.OrdinalIgnoreCase)) return f;
            return null;
        }

        /// <summary>Art is blank here: a named placeholder of the asked type, or null for other types.</summary>
        internal static Object Placeholder(Type type, string name)
        {
            if (type == typeof(Sprite)) return new Sprite(name);
            if (type == typeof(Texture2D) || type == typeof(Texture)) return new Texture2D(1, 1) { name = name };
            if (type == typeof(AudioClip)) return new AudioClip(name);
            if (type == typeof(Material)) return new Material(name);
            if (type == typeof(Shader)) return new Shader(name);
            if (type == typeof(GUISkin)) return new GUISkin { name = name };
            return null;
        }

        public static void UnloadAsset(Object assetToUnload)
        {
            // This stub only drops the cache entry and accepts GameObjects and components too,
            // unlike Unity, which refuses those and frees the asset's memory.
            foreach (var kv in s_Cache.Where(kv => ReferenceEquals(kv.Value, assetToUnload)).ToList()) s_Cache.Remove(kv.Key);
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            // Nothing is unloaded in this stub, unlike Unity, which frees every asset that is no
            // longer referenced.
            return new AsyncOperation();
        }
    }

    /// <summary>An asset bundle: here a folder or a zip archive of asset files (Unity's own format is not read).</summary>
    public sealed class AssetBundle : Object
    {
        private string m_Folder;
        private Dictionary<string, byte[]> m_Entries;
        private readonly Dictionary<string, Object> m_Cache = new Dictionary<string, Object>();

        private AssetBundle() { }

        public static AssetBundle LoadFromFile(string path)
        {
            if (Directory.Exists(path)) return new AssetBundle { m_Folder = path, name = Path.GetFileName(path) };
            if (!File.Exists(path)) return null;
            var ab = LoadFromMemory(File.ReadAllBytes(path));
            if (ab != null) ab.name = Path.GetFileName(path);
            return ab;
        }

        public static AssetBundle LoadFromMemory(byte[] binary)
        {
            if (binary == null || binary.Length < 4 || binary[0] != 'P' || binary[1] != 'K') return null;
            try
            {
                var entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
                using (var zip = new ZipArchive(new MemoryStream(binary), ZipArchiveMode.Read))
                    foreach (var e in zip.Entries)
                    {
                        if (e.FullName.EndsWith("/")) continue;
                        using (var s = e.Open())
                        using (var ms = new MemoryStream())
                        {
                            s.CopyTo(ms);
                            entries[e.FullName] = ms.ToArray();
                        }
                    }
                return new AssetBundle { m_Entries = entries, name = "" };
            }
            catch (InvalidDataException)
            {
                return null;
            }
        }

        public T LoadAsset<T>(string name) where T : Object { return LoadAsset(name, typeof(T)) as T; }

        public Object LoadAsset(string name, Type type)
        {
            if (m_Destroyed) return null;
            if (m_Folder != null) return Resources.LoadFrom(m_Folder, name, type, m_Cache);
            Object art = Resources.Placeholder(type, Path.GetFileNameWithoutExtension(name));
            if (art != null) return art;
            byte[] data = FindEntry(name, typeof(GameObject) == type || typeof(Component).IsAssignableFrom(type));
            if (data == null) return null;
            if (type == typeof(TextAsset) || type == typeof(Object)) return new TextAsset(data) { name = Path.GetFileNameWithoutExtension(name) };
            // A bundle read from a zip builds a new GameObject on each call, unlike Unity, which
            // returns the same asset each time it is loaded.
            var go = ViewLoader.Build(Path.GetFileNameWithoutExtension(name), System.Text.Encoding.UTF8.GetString(data));
            return type == typeof(GameObject) ? go : (Object)go.GetComponent(type);
        }

        private byte[] FindEntry(string name, bool view)
        {
            byte[] data;
            if (view && m_Entries.TryGetValue(name + ".json", out data)) return data;
            if (m_Entries.TryGetValue(name, out data)) return data;
            foreach (var kv in m_Entries)
            {
                string file = Path.GetFileName(kv.Key);
                if (string.Equals(file, name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase))
                    return kv.Value;
            }
            return null;
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            // unloadAllLoadedObjects is ignored, so objects already loaded stay alive, unlike
            // Unity, which destroys them when the argument is true.
            m_Cache.Clear();
            m_Entries = null;
            m_Folder = null;
            m_Destroyed = true;
        }
    }
}
