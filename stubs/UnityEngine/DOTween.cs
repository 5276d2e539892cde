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
            // Every tween eases with OutQuad, -t*(t-2), so t = 0.5 gives 0.75; unlike DOTween,
            // this stub has no SetEase, so no other ease can be chosen.
            Apply(-t * (t - 2f));
            if (onUpdate != null) onUpdate();
            if (t < 1f) return true;
            killed = true;
            if (onComplete != null) onComplete();
            return false;
        }
    }

    public abstract class Tweener : Tween { }

    /// <summary>A tween between the getter's value at start-up and the end value, mixed by the given blend.</summary>
    internal sealed class ValueTweener<T> : Tweener
    {
        private readonly Func<T> m_Getter;
        private readonly Action<T> m_Setter;
        private readonly Func<T, T, float, T> m_Blend;
        private readonly T m_End;
        private T m_Start;

        internal ValueTweener(Func<T> getter, Action<T> setter, T end, float duration, UnityEngine.Object target, Func<T, T, float, T> blend)
        {
            m_Getter = getter;
            m_Setter = setter;
            m_Blend = blend;
            m_End = end;
            this.duration = duration;
            this.target = target;
            Engine.AddTween(this);
        }

        internal override void Startup() { m_Start = m_Getter(); }

        internal override void Apply(float t) { m_Setter(m_Blend(m_Start, m_End, t)); }
    }

    internal static class Tweeners
    {
        internal static Tweener Float(Func<float> getter, Action<float> setter, float end, float duration, UnityEngine.Object target)
        {
            return new ValueTweener<float>(getter, setter, end, duration, target, (a, b, t) => a + (b - a) * t);
        }

        internal static Tweener Vector(Func<Vector3> getter, Action<Vector3> setter, Vector3 end, float duration, UnityEngine.Object target)
        {
            return new ValueTweener<Vector3>(getter, setter, end, duration, target, (a, b, t) => a + (b - a) * t);
        }
    }

    public static class DOTween
    {
        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Tweeners.Float(() => getter(), v => setter(v), endValue, duration, null);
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
            return Tweeners.Vector(() => target.localScale, v => target.localScale = v, endValue, duration, target);
        }
    }

    public static class ShortcutExtensions46
    {
        public static Tweener DOFade(this Graphic target, float endValue, float duration)
        {
            return Tweeners.Float(() => target.color.a, a => { var c = target.color; c.a = a; target.color = c; }, endValue, duration, target);
        }
    }
}
