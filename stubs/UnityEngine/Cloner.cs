// Stand-in for the Unity engine: Object.Instantiate's deep copy of an object tree with its components.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Cloner
    {
        /// <summary>Copies the whole tree; references to objects inside the copied tree point at the copies.</summary>
        internal static Object Instantiate(Object original, Transform parent)
        {
            GameObject rootGo = original as GameObject ?? (original as Component)?.gameObject;
            if (rootGo == null)
            {
                var copy = (Object)Activator.CreateInstance(original.GetType(), true);
                var map0 = new Dictionary<object, object>();
                CopyFields(original, copy, map0);
                copy.name = original.name + "(Clone)";
                return copy;
            }

            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            var pairs = new List<KeyValuePair<Component, Component>>();
            GameObject clone = CloneTree(rootGo, null, map, pairs);
            clone.name = rootGo.name + "(Clone)";
            if (parent != null)
            {
                clone.transform.m_Parent = parent;
                parent.m_Children.Add(clone.transform);
            }
            foreach (var p in pairs) CopyFields(p.Key, p.Value, map);
            Engine.RefreshActivation(clone);
            return original is GameObject ? clone : (Object)map[original];
        }

        private static GameObject CloneTree(GameObject src, Transform parent, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            var go = new GameObject(src.name, true);
            map[src] = go;
            go.tag = src.tag;
            if (!src.activeSelf) SetActiveSilently(go, false);
            foreach (var c in src.m_Components)
            {
                if (c.m_Destroyed) continue;
                var cc = (Component)Activator.CreateInstance(c.GetType(), true);
                cc.m_GameObject = go;
                go.m_Components.Add(cc);
                map[c] = cc;
                pairs.Add(new KeyValuePair<Component, Component>(c, cc));
                if (c is Behaviour b && !b.enabled) SetEnabledSilently((Behaviour)cc);
            }
            var t = go.transform;
            t.m_Parent = parent;
            if (parent != null) parent.m_Children.Add(t);
            foreach (var child in src.transform.m_Children)
                if (!child.m_Destroyed) CloneTree(child.m_GameObject, t, map, pairs);
            return go;
        }

        private static readonly FieldInfo s_ActiveField = typeof(GameObject).GetField("m_ActiveSelf", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly FieldInfo s_EnabledField = typeof(Behaviour).GetField("m_Enabled", BindingFlags.Instance | BindingFlags.NonPublic);

        private static void SetActiveSilently(GameObject go, bool value) { s_ActiveField.SetValue(go, value); }

        private static void SetEnabledSilently(Behaviour b) { s_EnabledField.SetValue(b, false); }

        private static readonly Assembly s_Engine = typeof(Object).Assembly;

        /// <summary>Unity copies serialized fields: public or [SerializeField], not [NonSerialized]; the engine's own
        /// components keep their state in their (non-[NonSerialized]) fields.</summary>
        internal static void CopyFields(object src, object dst, Dictionary<object, object> map)
        {
            for (Type t = src.GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                bool engine = t.Assembly == s_Engine;
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsDefined(typeof(NonSerializedAttribute), false) || f.IsInitOnly || f.IsLiteral) continue;
                    if (!engine && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    if (!engine && !IsSerializableType(f.FieldType)) continue;
                    object v = f.GetValue(src);
                    f.SetValue(dst, CloneValue(v, f.FieldType, map));
                }
            }
        }

        internal static bool IsSerializableType(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)) return true;
            if (typeof(Object).IsAssignableFrom(t)) return true;
            if (typeof(Events.UnityEventBase).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsSerializableType(t.GetGenericArguments()[0]);
            if (typeof(Delegate).IsAssignableFrom(t) || t.IsInterface || t.IsAbstract) return false;
            if (t.Assembly == s_Engine && t.IsValueType) return true;
            return t.IsDefined(typeof(SerializableAttribute), false) && !t.IsGenericType;
        }

        private static object CloneValue(object v, Type declared, Dictionary<object, object> map)
        {
            if (v == null) return null;
            if (v is string || v.GetType().IsPrimitive || v.GetType().IsEnum) return v;
            if (v is Object o)
                return map.TryGetValue(o, out var mapped) ? mapped : o;
            if (v is Events.UnityEventBase)
                return Activator.CreateInstance(v.GetType(), true);
            if (v is Delegate) return v;
            if (v is Array arr)
            {
                var et = arr.GetType().GetElementType();
                var copy = Array.CreateInstance(et, arr.Length);
                for (int i = 0; i < arr.Length; i++) copy.SetValue(CloneValue(arr.GetValue(i), et, map), i);
                return copy;
            }
            var type = v.GetType();
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(type);
                var et = type.GetGenericArguments()[0];
                foreach (var item in (IList)v) list.Add(CloneValue(item, et, map));
                return list;
            }
            // A value type that is not from the engine is copied whole, with all of its fields,
            // rather than only its serializable ones.
            if (type.IsValueType) return v;
            if (type.IsDefined(typeof(SerializableAttribute), false) || type.Assembly == s_Engine)
            {
                if (map.TryGetValue(v, out var done)) return done;
                object copy;
                try { copy = Activator.CreateInstance(type, true); }
                catch (MissingMethodException) { return v; }
                // The map makes two fields that share one plain serializable instance share one
                // copy, whereas Unity's default serialization gives each such field its own
                // separate copy.
                map[v] = copy;
                CopyFields(v, copy, map);
                return copy;
            }
            return v;
        }
    }
}
