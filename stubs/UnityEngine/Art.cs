// Stand-in for the Unity engine: art and sound (Sprite, Texture2D, AudioClip, Material, Animator, AudioSource,
// TextAsset, GUISkin). Blank named placeholders that store what is set on them; nothing is drawn or played.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public class Texture : Object
    {
        private int m_Width;
        private int m_Height;

        public virtual int width { get { return m_Width; } set { m_Width = value; } }
        public virtual int height { get { return m_Height; } set { m_Height = value; } }
    }

    public sealed class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public sealed class Sprite : Object
    {
        private Texture2D m_Texture;
        private Rect m_Rect;

        private Sprite() { }

        internal Sprite(string name) { this.name = name; }

        public Texture2D texture { get { return m_Texture; } }
        public Rect rect { get { return m_Rect; } }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            var s = new Sprite();
            s.m_Texture = texture;
            s.m_Rect = rect;
            s.name = texture != null ? texture.name : "";
            return s;
        }
    }

    public sealed class AudioClip : Object
    {
        private AudioClip() { }
        internal AudioClip(string name) { this.name = name; }
    }

    public class Shader : Object
    {
        private Shader() { }
        internal Shader(string name) { this.name = name; }
    }

    public class Material : Object
    {
        private readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();

        private Material() { }

        internal Material(string name) { this.name = name; }

        public Material(Material source)
        {
            name = source.name;
            foreach (var kv in source.m_Floats) m_Floats[kv.Key] = kv.Value;
        }

        public float GetFloat(string name)
        {
            float v;
            return m_Floats.TryGetValue(name, out v) ? v : 0f;
        }

        public void SetFloat(string name, float value) { m_Floats[name] = value; }
    }

    public class Animator : Behaviour
    {
        private readonly Dictionary<string, bool> m_Bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) { m_Bools[name] = value; }

        public bool GetBool(string name)
        {
            bool v;
            return m_Bools.TryGetValue(name, out v) && v;
        }
    }

    public sealed class AudioSource : Behaviour
    {
        private AudioClip m_Clip;
        private bool m_Loop;
        private bool m_IsPlaying;

        public AudioClip clip { get { return m_Clip; } set { m_Clip = value; } }
        public bool loop { get { return m_Loop; } set { m_Loop = value; } }
        public bool isPlaying { get { return m_IsPlaying; } }

        public void Play() { m_IsPlaying = m_Clip != null; }
        public void Stop() { m_IsPlaying = false; }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
    }

    public class TextAsset : Object
    {
        private readonly byte[] m_Bytes;

        public TextAsset() : this(new byte[0]) { }

        public TextAsset(string text) : this(Encoding.UTF8.GetBytes(text ?? "")) { }

        internal TextAsset(byte[] bytes) { m_Bytes = bytes ?? new byte[0]; }

        public string text { get { return Encoding.UTF8.GetString(m_Bytes); } }
        public byte[] bytes { get { return m_Bytes; } }

        public override string ToString() { return text; }
    }

    public class ScriptableObject : Object { }

    public sealed class GUISkin : ScriptableObject { }
}
