// Stand-in for the Unity engine: art and sound (Sprite, Texture2D, AudioClip, Material, Animator, AudioSource,
// TextAsset, GUISkin). Blank named placeholders (a Material keeps the floats set on it); nothing is drawn or played.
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
        private Sprite() { }

        internal Sprite(string name) { this.name = name; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            var s = new Sprite();
            s.name = texture != null ? texture.name : "";
            return s;
        }
    }

    public sealed class AudioClip : Object
    {
        internal AudioClip(string name) { this.name = name; }
    }

    public class Shader : Object
    {
        internal Shader(string name) { this.name = name; }
    }

    public class Material : Object
    {
        private readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();

        internal Material(string name) { this.name = name; }

        public float GetFloat(string name)
        {
            float v;
            return m_Floats.TryGetValue(name, out v) ? v : 0f;
        }

        public void SetFloat(string name, float value) { m_Floats[name] = value; }
    }

    public class Animator : Behaviour
    {
        /// <summary>
        /// This does nothing, so a parameter set here cannot be read back or drive any state,
        /// unlike Unity's Animator.
        /// </summary>
        public void SetBool(string name, bool value) { }
    }

    public sealed class AudioSource : Behaviour
    {
        private AudioClip m_Clip;
        private bool m_Loop;

        public AudioClip clip { get { return m_Clip; } set { m_Clip = value; } }
        public bool loop { get { return m_Loop; } set { m_Loop = value; } }
        /// <summary>
        /// Play and Stop do nothing, so isPlaying-style checks and sound timing do not exist in
        /// this stub.
        /// </summary>
        public void Play() { }
        public void Stop() { }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
    }

    public class TextAsset : Object
    {
        private readonly byte[] m_Bytes;

        internal TextAsset(byte[] bytes) { m_Bytes = bytes ?? new byte[0]; }

        public string text { get { return Encoding.UTF8.GetString(m_Bytes); } }
        public byte[] bytes { get { return m_Bytes; } }

        public override string ToString() { return text; }
    }

    public class ScriptableObject : Object { }

    public sealed class GUISkin : ScriptableObject { }
}
