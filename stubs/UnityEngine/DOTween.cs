// Stand-in for the DOTween plug-in (DG.Tweening): tweens run on the engine's frame loop, change their value
// each frame (DOTween's default OutQuad ease), call OnUpdate each frame and OnComplete after their duration.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    public abstract class Tween
    {
        internal TweenCallback onUpdate;
        internal TweenCallback onComplete;
        internal float duration;
        internal float elapsed;
        internal bool started;
        internal bool killed;
        internal UnityEngine.Object target;
        internal readonly int createdFrame = Time.frameCount;

        internal abstract void Startup();
        internal abstract void Apply(float t);

        /// <summary>One frame: returns false when the tween is over.</summary>
        internal bool Step()
        {
            if (killed) return false;
            if (Time.frameCount == createdFrame) return true;
            if (!ReferenceEquals(target, null) && !target) { killed = true; return false; }
            if (!started) { started = true; Startup(); }
            elapsed += Time.deltaTime;
            float t = duration <= 0f ? 1f : Mathf.Clamp01(elapsed / duration);
            Apply(-t * (t - 2f));
            if (onUpdate != null) onUpdate();
            if (t < 1f) return true;
            killed = true;
            if (onComplete != null) onComplete();
            return false;
        }

        public void Kill(bool complete = false)
        {
            if (killed) return;
            killed = true;
            if (complete) { Apply(1f); if (onComplete != null) onComplete(); }
        }
    }

    public abstract class Tweener : Tween { }

    internal sealed class FloatTweener : Tweener
    {
        private readonly Func<float> m_Getter;
        private readonly Action<float> m_Setter;
        private readonly float m_End;
        private float m_Start;

        internal FloatTweener(Func<float> getter, Action<float> setter, float end, float duration, UnityEngine.Object target)
        {
            m_Getter = getter;
            m_Setter = setter;
            m_End = end;
            this.duration = duration;
            this.target = target;
            Engine.AddTween(this);
        }

        internal override void Startup() { m_Start = m_Getter(); }

        internal override void Apply(float t) { m_Setter(m_Start + (m_End - m_Start) * t); }
    }

    internal sealed class VectorTweener : Tweener
    {
        private readonly Func<Vector3> m_Getter;
        private readonly Action<Vector3> m_Setter;
        private readonly Vector3 m_End;
        private Vector3 m_Start;

        internal VectorTweener(Func<Vector3> getter, Action<Vector3> setter, Vector3 end, float duration, UnityEngine.Object target)
        {
            m_Getter = getter;
            m_Setter = setter;
            m_End = end;
            this.duration = duration;
            this.target = target;
            Engine.AddTween(this);
        }

        internal override void Startup() { m_Start = m_Getter(); }

        internal override void Apply(float t) { m_Setter(m_Start + (m_End - m_Start) * t); }
    }

    public static class DOTween
    {
        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return new FloatTweener(() => getter(), v => setter(v), endValue, duration, null);
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }

        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onUpdate = action;
            return t;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return new VectorTweener(() => target.localScale, v => target.localScale = v, endValue, duration, target);
        }
    }

    public static class ShortcutExtensions46
    {
        public static Tweener DOFade(this Graphic target, float endValue, float duration)
        {
            return new FloatTweener(() => target.color.a, a => { var c = target.color; c.a = a; target.color = c; }, endValue, duration, target);
        }

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return new FloatTweener(() => target.alpha, a => target.alpha = a, endValue, duration, target);
        }
    }
}
