// Stand-in for the Unity engine: JsonUtility, with Unity's rules (public fields and [SerializeField] fields,
// no properties, keys missing from the text keep the object's defaults), handed on to Newtonsoft.Json.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
    public static class JsonUtility
    {
        private sealed class UnityFieldsResolver : DefaultContractResolver
        {
            protected override List<MemberInfo> GetSerializableMembers(Type objectType)
            {
                var members = new List<MemberInfo>();
                var chain = new List<Type>();
                for (Type t = objectType; t != null && t != typeof(object) && t != typeof(Object) && t != typeof(ValueType); t = t.BaseType) chain.Insert(0, t);
                foreach (var t in chain)
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsDefined(typeof(NonSerializedAttribute), false) || f.IsInitOnly || f.IsLiteral) continue;
                        if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                        if (!Serializable(f.FieldType)) continue;
                        members.Add(f);
                    }
                return members;
            }

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var p = base.CreateProperty(member, memberSerialization);
                p.Readable = true;
                p.Writable = true;
                if (!p.PropertyType.IsValueType) p.ValueProvider = new NoNullValueProvider(p.ValueProvider, p.PropertyType);
                return p;
            }

            protected override JsonObjectContract CreateObjectContract(Type objectType)
            {
                var c = base.CreateObjectContract(objectType);
                if (c.DefaultCreator == null && objectType.IsClass && !objectType.IsAbstract)
                    c.DefaultCreator = () => Activator.CreateInstance(objectType, true);
                return c;
            }
        }

        /// <summary>Writes what Unity writes for a null: "", [] or a default object.</summary>
        private sealed class NoNullValueProvider : IValueProvider
        {
            private readonly IValueProvider m_Inner;
            private readonly Type m_Type;

            public NoNullValueProvider(IValueProvider inner, Type type) { m_Inner = inner; m_Type = type; }

            public void SetValue(object target, object value) { m_Inner.SetValue(target, value); }

            public object GetValue(object target)
            {
                return m_Inner.GetValue(target) ?? DefaultFor(m_Type);
            }
        }

        private static object DefaultFor(Type ft)
        {
            if (ft == typeof(string)) return "";
            if (ft.IsArray) return Array.CreateInstance(ft.GetElementType(), 0);
            try { return Activator.CreateInstance(ft, true); }
            catch (MissingMethodException) { return null; }
        }

        /// <summary>What Unity's serializer writes: primitives, strings, enums, Unity value types, [Serializable]
        /// classes and structs, and one-dimensional arrays and lists of those.</summary>
        private static bool Serializable(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && Serializable(t.GetElementType()) && !t.GetElementType().IsArray;
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0]);
            if (typeof(Object).IsAssignableFrom(t) || typeof(Delegate).IsAssignableFrom(t) || t.IsInterface || t.IsAbstract) return false;
            if (t.IsGenericType) return false;
            return t.IsDefined(typeof(SerializableAttribute), false) || (t.IsValueType && t.Assembly == typeof(Object).Assembly);
        }

        internal static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            ContractResolver = new UnityFieldsResolver(),
            ObjectCreationHandling = ObjectCreationHandling.Replace,
            NullValueHandling = NullValueHandling.Include,
            MissingMemberHandling = MissingMemberHandling.Ignore,
            FloatParseHandling = FloatParseHandling.Double,
        };

        internal static readonly JsonSerializer Serializer = JsonSerializer.Create(Settings);

        public static string ToJson(object obj) { return ToJson(obj, false); }

        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null) return "";
            using (var sw = new System.IO.StringWriter(System.Globalization.CultureInfo.InvariantCulture))
            using (var w = new JsonTextWriter(sw))
            {
                w.Formatting = prettyPrint ? Formatting.Indented : Formatting.None;
                w.Indentation = 4;
                Serializer.Serialize(w, obj);
                w.Flush();
                return sw.ToString();
            }
        }

        public static T FromJson<T>(string json) { return (T)FromJson(json, typeof(T)); }

        public static object FromJson(string json, Type type)
        {
            if (string.IsNullOrEmpty(json)) return null;
            if (typeof(Object).IsAssignableFrom(type)) throw new ArgumentException("Cannot deserialize JSON to new instances of type '" + type.Name + ".'");
            // Top-level arrays and primitives are parsed here by Newtonsoft.Json, while Unity's
            // JsonUtility accepts only an object type and throws ArgumentException for the others.
            object obj = JsonConvert.DeserializeObject(json, type, Settings);
            if (obj != null) FillNulls(obj, 0);
            return obj;
        }

        /// <summary>Unity's serializer has no null: strings become "", arrays and lists empty, nested objects default ones.</summary>
        private static void FillNulls(object obj, int depth)
        {
            if (obj == null || depth > 10) return;
            Type type = obj.GetType();
            if (type.IsPrimitive || type == typeof(string) || type.IsEnum) return;
            if (obj is IList list)
            {
                foreach (var item in list) FillNulls(item, depth + 1);
                return;
            }
            var contract = Serializer.ContractResolver.ResolveContract(type) as JsonObjectContract;
            if (contract == null) return;
            foreach (var p in contract.Properties)
            {
                var f = p.UnderlyingName != null ? (p.DeclaringType ?? type).GetField(p.UnderlyingName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) : null;
                if (f == null || f.FieldType.IsValueType) continue;
                object v = f.GetValue(obj);
                if (v == null)
                {
                    if (depth >= 6 && f.FieldType != typeof(string)) continue;
                    v = DefaultFor(f.FieldType);
                    if (v == null) continue;
                    f.SetValue(obj, v);
                }
                FillNulls(v, depth + 1);
            }
        }
    }
}
