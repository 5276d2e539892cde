// Stand-in for the Unity engine: GameObject, Transform and RectTransform (the object tree).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        private bool m_ActiveSelf = true;
        /// <summary>True for objects of the scene; false for a loaded prefab (not in the scene until instantiated).</summary>
        internal bool m_InScene;
        private string m_Tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            m_InScene = !Engine.BuildingPrefab;
            var t = new RectTransform();
            t.m_GameObject = this;
            m_Components.Add(t);
            if (m_InScene) Engine.Register(this);
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            m_InScene = inScene;
            if (m_InScene) Engine.Register(this);
        }

        public Transform transform { get { return m_Components.Count > 0 ? m_Components[0] as Transform : null; } }

        public GameObject gameObject { get { return this; } }

        public string tag
        {
            get { return m_Tag; }
            // Any string is accepted here, while Unity throws a UnityException when the tag is not
            // defined in the project's tag list.
            set { m_Tag = value; }
        }

        public bool activeSelf { get { return m_ActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                if (!m_ActiveSelf || m_Destroyed) return false;
                Transform p = transform.parent;
                return p == null || p.gameObject.activeInHierarchy;
            }
        }

        /// <summary>A prefab's objects belong to no scene; the root decides.</summary>
        internal bool InScene
        {
            get
            {
                Transform t = transform;
                while (t.m_Parent != null) t = t.m_Parent;
                return t.m_GameObject.m_InScene;
            }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            m_ActiveSelf = value;
            Engine.RefreshActivation(this);
        }

        public T GetComponent<T>()
        {
            foreach (var c in m_Components)
                if (c is T t && !c.m_Destroyed) return t;
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (var c in m_Components)
                if (type.IsInstanceOfType(c) && !c.m_Destroyed) return c;
            return null;
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            var all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var list = new List<T>();
            Collect(this, includeInactive, list);
            return list.ToArray();
        }

        private static void Collect<T>(GameObject go, bool includeInactive, List<T> list)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            foreach (var c in go.m_Components)
                if (c is T t && !c.m_Destroyed) list.Add(t);
            foreach (var child in go.transform.m_Children) Collect(child.m_GameObject, includeInactive, list);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            if (typeof(Transform).IsAssignableFrom(componentType)) return transform;
            var c = (Component)Activator.CreateInstance(componentType, true);
            c.m_GameObject = this;
            m_Components.Add(c);
            c.OnCreatedByAddComponent();
            Engine.RefreshActivation(this);
            return c;
        }

        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }

        /// <summary>Calls the method of that name on every MonoBehaviour of this object.</summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool found = false;
            foreach (var c in m_Components.ToArray())
            {
                if (!(c is MonoBehaviour) || c.m_Destroyed) continue;
                if (Engine.CallMessage(c, methodName, value, true)) found = true;
            }
            if (!found && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        /// <summary>
        /// Only whole names are compared here, whereas Unity's GameObject.Find also takes a path
        /// with '/' and walks down the hierarchy.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (var go in Engine.AllObjects())
                if (go.activeInHierarchy && go.name == name) return go;
            return null;
        }
    }

    public enum Space { Self = 1 }

    public class Transform : Component, IEnumerable
    {
        [NonSerialized] internal Transform m_Parent;
        [NonSerialized] internal readonly List<Transform> m_Children = new List<Transform>();
        private Vector3 m_LocalPosition = Vector3.zero;
        private Quaternion m_LocalRotation = Quaternion.identity;
        private Vector3 m_LocalScale = Vector3.one;

        public Transform parent
        {
            get { return m_Parent; }
            set { SetParent(value, true); }
        }

        public Transform root
        {
            get { Transform t = this; while (t.m_Parent != null) t = t.m_Parent; return t; }
        }

        public int childCount { get { return m_Children.Count; } }

        public Transform GetChild(int index)
        {
            if (index < 0 || index >= m_Children.Count) throw new UnityException("Transform child out of bounds");
            return m_Children[index];
        }

        public void SetParent(Transform parent) { SetParent(parent, true); }

        /// <summary>
        /// worldPositionStays is ignored and the local position, rotation and scale are kept as
        /// they are; Unity with true adjusts them so the world pose stays the same.
        /// </summary>
        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (ReferenceEquals(parent, m_Parent)) return;
            if (m_Parent != null) m_Parent.m_Children.Remove(this);
            m_Parent = parent;
            if (parent != null) parent.m_Children.Add(this);
            Engine.RefreshActivation(m_GameObject);
        }

        /// <summary>Finds a child by name, or by a path such as "a/b".</summary>
        public Transform Find(string name)
        {
            Transform t = this;
            foreach (var part in name.Split('/'))
            {
                if (part.Length == 0) continue;
                Transform next = null;
                foreach (var c in t.m_Children)
                    if (c.m_GameObject.name == part && !c.m_Destroyed) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        public Transform FindChild(string name) { return Find(name); }

        public void SetAsLastSibling()
        {
            if (m_Parent == null) return;
            m_Parent.m_Children.Remove(this);
            m_Parent.m_Children.Add(this);
        }

        public IEnumerator GetEnumerator() { return new List<Transform>(m_Children).GetEnumerator(); }

        public Vector3 localPosition { get { return m_LocalPosition; } set { m_LocalPosition = value; } }

        public Quaternion localRotation { get { return m_LocalRotation; } set { m_LocalRotation = value; } }

        public Vector3 localScale { get { return m_LocalScale; } set { m_LocalScale = value; } }

        public Vector3 localEulerAngles
        {
            get { return m_LocalRotation.eulerAngles; }
            set { m_LocalRotation = Quaternion.Euler(value); }
        }

        public Vector3 eulerAngles
        {
            // This returns the local rotation even under a rotated parent, unlike Unity, where
            // eulerAngles is the rotation in world space.
            get { return localEulerAngles; }
            set { localEulerAngles = value; }
        }

        /// <summary>
        /// relativeTo is ignored and axis * angle is added to the Euler angles, while Unity turns
        /// the object by angle degrees about axis, which generally gives a different orientation.
        /// </summary>
        public void Rotate(Vector3 axis, float angle, Space relativeTo)
        {
            m_LocalRotation = Quaternion.Euler(localEulerAngles + axis * angle);
        }
    }

    /// <summary>The 2-D layout box of a UI object. Every object here gets one, so UI code finds it everywhere.</summary>
    public sealed class RectTransform : Transform
    {
        private Vector2 m_SizeDelta = new Vector2(100, 100);
        private Vector2 m_Pivot = new Vector2(0.5f, 0.5f);
        private Vector2 m_OffsetMax;

        public Vector2 sizeDelta { get { return m_SizeDelta; } set { m_SizeDelta = value; } }

        public Vector2 pivot { get { return m_Pivot; } set { m_Pivot = value; } }

        public Vector2 offsetMax { get { return m_OffsetMax; } set { m_OffsetMax = value; } }

        public Vector3 anchoredPosition3D { get { return localPosition; } set { localPosition = value; } }

        public Rect rect
        {
            // The rect always comes from sizeDelta and pivot: 100 by 100 at pivot 0.5 gives (-50,
            // -50, 100, 100). Unity adds the anchor span to sizeDelta, so the two match only when
            // the anchors meet.
            get { return new Rect(-m_Pivot.x * m_SizeDelta.x, -m_Pivot.y * m_SizeDelta.y, m_SizeDelta.x, m_SizeDelta.y); }
        }
    }

    public class UnityException : Exception
    {
        public UnityException(string message) : base(message) { }
    }
}
