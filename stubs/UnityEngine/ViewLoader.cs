// Stand-in for the Unity engine: builds a prefab from a view file, the plainest form of a Unity prefab:
// {"component": "Namespace.Type", "values": {"m_field": <json>}, "children": [{"name": "x", "components": [...], "children": [...]}]}
// The root object carries the component; every field of a project component typed as a Unity component,
// GameObject or art (public or [SerializeField]) gets a child object named after the field carrying that
// component (arrays and lists get the count given in "values", or 0; element i is named "field[i]").
// In "values", a field of such a type may take "@a/b" (the object at that path from the root, made if missing),
// a string (a widget's text; for art, the placeholder's name), an object (that component's own values), or for
// arrays and lists a count or a list of these. Art fields (Sprite, Texture2D, AudioClip, Material) get blank
// placeholders.
// An engine widget's "values" take "@a/b" too, for a property of such a type (e.g. a Toggle's "group").
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json.Linq;

namespace UnityEngine
{
    internal static class ViewLoader
    {
        private const int MaxDepth = 5;
        private static readonly Assembly s_Engine = typeof(Object).Assembly;
        private static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();

        /// <summary>Builds the prefab (not in the scene until instantiated).</summary>
        internal static GameObject Build(string name, string json)
        {
            bool old = Engine.BuildingPrefab;
            Engine.BuildingPrefab = true;
            try
            {
                var spec = JObject.Parse(json);
                var go = new GameObject(name);
                string typeName = (string)spec["component"];
                if (!string.IsNullOrEmpty(typeName))
                {
                    Type t = FindType(typeName);
                    if (t == null) Debug.LogError("View " + name + ": no component type " + typeName);
                    else Fill(go.AddComponent(t), spec["values"] as JObject, 0);
                }
                AddChildren(go, spec["children"] as JArray, 0);
                if (spec["active"] != null && spec["active"].Type == JTokenType.Boolean) go.SetActive((bool)spec["active"]);
                return go;
            }
            finally
            {
                Engine.BuildingPrefab = old;
            }
        }

        /// <summary>The type of that full name in the loaded assemblies or, failing that, in the program's folder.</summary>
        internal static Type FindType(string fullName)
        {
            lock (s_Types)
            {
                Type t;
                if (s_Types.TryGetValue(fullName, out t)) return t;
                t = Search(fullName);
                if (t == null)
                {
                    var loaded = new HashSet<string>();
                    foreach (var asm in AppDomain.CurrentDomain.GetAssemblies()) loaded.Add(asm.GetName().Name);
                    foreach (var file in System.IO.Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
                    {
                        if (loaded.Contains(System.IO.Path.GetFileNameWithoutExtension(file))) continue;
                        try { Assembly.LoadFrom(file); }
                        catch (BadImageFormatException) { }
                        catch (System.IO.IOException) { }
                    }
                    t = Search(fullName);
                }
                if (t != null) s_Types[fullName] = t;
                return t;
            }
        }

        private static Type Search(string fullName)
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = asm.GetType(fullName, false);
                if (t != null) return t;
            }
            return null;
        }

        private static void AddChildren(GameObject parent, JArray children, int depth)
        {
            if (children == null) return;
            foreach (var token in children)
            {
                var spec = token as JObject;
                if (spec == null) continue;
                string name = (string)spec["name"] ?? "GameObject";
                Transform existing = parent.transform.Find(name);
                GameObject go = existing != null ? existing.gameObject : NewChild(parent, name);
                if (spec["components"] is JArray comps)
                    foreach (var c in comps)
                    {
                        Type t = FindType((string)c);
                        if (t == null) { Debug.LogError("View child " + name + ": no component type " + c); continue; }
                        var existingComp = go.GetComponent(t);
                        var comp = existingComp != null && !(existingComp is Transform) ? existingComp : go.AddComponent(t);
                        if (depth < MaxDepth) Fill(comp, spec["values"] as JObject, depth + 1);
                    }
                if (spec["text"] != null) SetText(go, (string)spec["text"]);
                if (spec["active"] != null && spec["active"].Type == JTokenType.Boolean) go.SetActive((bool)spec["active"]);
                AddChildren(go, spec["children"] as JArray, depth + 1);
            }
        }

        private static GameObject NewChild(GameObject parent, string name)
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent.transform, false);
            return go;
        }

        /// <summary>Sets "values" and fills the widget fields of a project component.</summary>
        private static void Fill(Component comp, JObject values, int depth)
        {
            if (comp.GetType().Assembly == s_Engine)
            {
                if (values != null)
                    foreach (var p in values.Properties())
                        SetEngineValue(comp, p.Name, p.Value, depth);
                return;
            }
            for (Type t = comp.GetType(); t != null && t.Assembly != s_Engine; t = t.BaseType)
            {
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsDefined(typeof(NonSerializedAttribute), false) || f.IsInitOnly || f.IsLiteral) continue;
                    bool serialized = f.IsPublic || f.GetCustomAttribute<SerializeField>() != null;
                    JToken value = values != null ? values[f.Name] : null;
                    if (!serialized && value == null) continue;
                    try
                    {
                        FillField(comp, f, value, depth);
                    }
                    catch (Exception e)
                    {
                        Debug.LogError("View field " + comp.GetType().Name + "." + f.Name + ": " + e.Message);
                    }
                }
            }
        }

        private static void FillField(Component comp, FieldInfo f, JToken value, int depth)
        {
            Type ft = f.FieldType;
            Type elem = ft.IsArray ? ft.GetElementType()
                : (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) ? ft.GetGenericArguments()[0] : null);
            if (elem != null && IsObjectType(elem) && (value == null || value.Type == JTokenType.Integer || value is JArray))
            {
                int count = value is JArray ja ? ja.Count : (value == null ? 0 : (int)value);
                var items = new List<object>();
                for (int i = 0; i < count; i++)
                    items.Add(MakeValue(comp, elem, f.Name + "[" + i + "]", value is JArray ? value[i] : null, depth));
                if (ft.IsArray)
                {
                    var arr = Array.CreateInstance(elem, count);
                    for (int i = 0; i < count; i++) arr.SetValue(items[i], i);
                    f.SetValue(comp, arr);
                }
                else
                {
                    var list = (IList)Activator.CreateInstance(ft);
                    foreach (var it in items) list.Add(it);
                    f.SetValue(comp, list);
                }
                return;
            }
            if (IsObjectType(ft))
            {
                if (value != null && value.Type == JTokenType.Null) return;
                f.SetValue(comp, MakeValue(comp, ft, f.Name, value, depth));
                return;
            }
            if (value != null) f.SetValue(comp, value.ToObject(ft, JsonUtility.Serializer));
        }

        /// <summary>The object for one field (or element): a string names an art placeholder, "@a/b" is the object at
        /// that path from the view's root, other strings are a widget's text, an object gives the component's values.</summary>
        private static object MakeValue(Component owner, Type type, string name, JToken value, int depth)
        {
            string text = value != null && value.Type == JTokenType.String ? (string)value : null;
            if (Resources.Placeholder(type, "") != null) return Resources.Placeholder(type, text ?? name);
            object made;
            if (text != null && text.StartsWith("@")) made = MakeAt(owner.transform.root, text.Substring(1), type, null, depth);
            else made = MakeAt(owner.transform, name, type, value as JObject, depth);
            if (made is Component c && text != null && !text.StartsWith("@")) SetText(c.gameObject, text);
            return made;
        }

        /// <summary>Finds or makes the object at path under from, with a component of the type (filled once when made).</summary>
        private static object MakeAt(Transform from, string path, Type type, JObject values, int depth)
        {
            if (depth >= MaxDepth) return null;
            Transform t = from;
            foreach (var part in path.Split('/'))
            {
                if (part.Length == 0) continue;
                Transform next = t.Find(part);
                t = next != null ? next : NewChild(t.gameObject, part).transform;
            }
            GameObject go = t.gameObject;
            if (type == typeof(GameObject)) return go;
            if (typeof(Transform).IsAssignableFrom(type)) return go.transform;
            Type concrete = Concrete(type);
            if (concrete == null) return null;
            var comp = go.GetComponent(concrete);
            if (comp == null)
            {
                comp = go.AddComponent(concrete);
                Fill(comp, values, depth + 1);
            }
            else if (values != null) Fill(comp, values, depth + 1);
            return comp;
        }

        private static bool IsObjectType(Type t)
        {
            return typeof(Component).IsAssignableFrom(t) || t == typeof(GameObject) || Resources.Placeholder(t, "") != null;
        }

        private static Type Concrete(Type t)
        {
            if (!t.IsAbstract) return t;
            if (t == typeof(UI.Graphic) || t == typeof(UI.MaskableGraphic)) return typeof(UI.Image);
            if (t == typeof(UI.Selectable)) return typeof(UI.Button);
            if (t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour)) return null;
            return null;
        }

        private static void SetText(GameObject go, string text)
        {
            var input = go.GetComponent<UI.InputField>();
            if (input != null) { input.text = text; return; }
            var label = go.GetComponent<UI.Text>();
            if (label != null) label.text = text;
        }

        /// <summary>"values" on an engine widget set its public properties (e.g. Text "text", Toggle "isOn").</summary>
        private static void SetEngineValue(Component comp, string name, JToken value, int depth)
        {
            var p = comp.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public);
            if (p != null && p.CanWrite) { p.SetValue(comp, IsObjectType(p.PropertyType) ? MakeValue(comp, p.PropertyType, name, value, depth) : value.ToObject(p.PropertyType, JsonUtility.Serializer)); return; }
            var f = comp.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public);
            if (f != null) f.SetValue(comp, value.ToObject(f.FieldType, JsonUtility.Serializer));
        }
    }
}
