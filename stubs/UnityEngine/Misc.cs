// Stand-in for the Unity engine: UnityEngine.SceneManagement, and the AOT attribute of Unity's IL2CPP.
using System;

namespace UnityEngine.SceneManagement
{
    /// <summary>The one scene of the stand-in.</summary>
    public struct Scene
    {
        public string name { get; internal set; }

        /// <summary>The scene's objects that have no parent (destroyed ones left out).</summary>
        public GameObject[] GetRootGameObjects()
        {
            var list = new System.Collections.Generic.List<GameObject>();
            foreach (var go in Engine.AllObjects())
                if (go.transform.parent == null && go.m_InScene) list.Add(go);
            return list.ToArray();
        }
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() { return new Scene { name = "Main" }; }
    }
}

namespace AOT
{
    /// <summary>Marks a static method called back from native code (meaningful to IL2CPP only).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }
}
