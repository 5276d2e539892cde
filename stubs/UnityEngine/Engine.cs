// Stand-in for the Unity engine: the frame loop (Unity's player loop), driven by the host through the
// stand-in-only static API Engine (Start, Tick, RunFor, RunUntil, PressKey, Reset).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public static class Engine
    {
        private static readonly List<GameObject> s_Objects = new List<GameObject>();
        private static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        private static readonly List<Object> s_PendingDestroy = new List<Object>();
        private static readonly List<Action> s_FrameActions = new List<Action>();
        private static readonly List<Func<bool>> s_Updaters = new List<Func<bool>>();
        private static readonly Dictionary<string, MethodInfo> s_MethodCache = new Dictionary<string, MethodInfo>();
        private static bool s_Started;

        /// <summary>True while the resource loader builds a prefab: its objects stay out of the scene.</summary>
        internal static bool BuildingPrefab;

        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>Starts the engine: registers the code-page encodings (GB2312/936) and resets time.</summary>
        public static void Start()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Time.s_Time = 0f;
            Time.s_FrameCount = 0;
            Time.s_DeltaTime = 0f;
            QuitRequested = false;
            s_Started = true;
        }

        internal static void EnsureStarted()
        {
            if (!s_Started) Start();
        }

        /// <summary>Runs one frame of the given length.</summary>
        public static void Tick(float deltaTime)
        {
            EnsureStarted();
            Time.s_DeltaTime = deltaTime;
            Time.s_Time += deltaTime;
            Time.s_FrameCount++;

            Input.BeginFrame();
            WWW.CompleteFinished();

            List<Action> actions;
            lock (s_FrameActions)
            {
                actions = new List<Action>(s_FrameActions);
                s_FrameActions.Clear();
            }
            foreach (var a in actions) Guard(a);

            var objects = s_Objects.ToArray();
            foreach (var go in objects)
            {
                if (go.m_Destroyed || !go.activeInHierarchy || !go.InScene) continue;
                foreach (var c in go.m_Components.ToArray())
                {
                    var b = c as MonoBehaviour;
                    if (b == null || b.m_Started || b.m_Destroyed || !b.m_EnabledState) continue;
                    b.m_Started = true;
                    CallMessage(b, "Start", null, false);
                }
            }
            // Only Start and Update are sent in this frame loop; it never sends FixedUpdate or
            // LateUpdate, which Unity's player loop calls.
            foreach (var go in objects)
            {
                if (go.m_Destroyed || !go.activeInHierarchy || !go.InScene) continue;
                foreach (var c in go.m_Components.ToArray())
                {
                    var b = c as MonoBehaviour;
                    if (b == null || !b.m_Started || b.m_Destroyed || !b.m_EnabledState) continue;
                    CallMessage(b, "Update", null, false);
                }
            }

            foreach (var co in s_Coroutines.ToArray())
                if (!co.m_Done && co.m_StartFrame < Time.s_FrameCount) Step(co);
            s_Coroutines.RemoveAll(c => c.m_Done);

            foreach (var u in s_Updaters.ToArray())
            {
                bool keep = false;
                try { keep = u(); }
                catch (Exception e) { Debug.LogException(e); }
                if (!keep) s_Updaters.Remove(u);
            }

            ProcessDestroy();
        }

        /// <summary>Runs frames of 1/targetFrameRate (default 1/30 s) for the given game time.</summary>
        public static void RunFor(float seconds)
        {
            float dt = FrameStep;
            float end = Time.s_Time + seconds;
            do { Tick(dt); } while (Time.s_Time < end - 1e-5f);
        }

        /// <summary>Runs frames until cond is true or the timeout (in real seconds) passes; returns cond's last value.</summary>
        public static bool RunUntil(Func<bool> cond, float timeoutSeconds)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (!cond())
            {
                if (watch.Elapsed.TotalSeconds > timeoutSeconds) return false;
                Tick(FrameStep);
                if (WWW.Pending) System.Threading.Thread.Sleep(1);
            }
            return true;
        }

        private static float FrameStep
        {
            get { return Application.targetFrameRate > 0 ? 1f / Application.targetFrameRate : 1f / 30f; }
        }

        /// <summary>Makes Input.GetKeyDown(key) true during the next frame.</summary>
        public static void PressKey(KeyCode key)
        {
            Input.Press(key);
        }

        /// <summary>Destroys every object and forgets coroutines, tweens and pending replies (for tests).</summary>
        public static void Reset()
        {
            foreach (var go in s_Objects.ToArray())
                if (go.transform == null || go.transform.m_Parent == null) DestroyNow(go);
            s_Objects.Clear();
            s_Coroutines.Clear();
            s_PendingDestroy.Clear();
            s_Updaters.Clear();
            lock (s_FrameActions) s_FrameActions.Clear();
            Input.Clear();
            QuitRequested = false;
            Application.s_OpenedUrls.Clear();
            Application.SetInternetReachability(NetworkReachability.ReachableViaLocalAreaNetwork);
            AndroidJavaObject.s_Calls.Clear();
        }

        /// <summary>Sends OnApplicationQuit to every live component (the host's shutdown, once the loop ends).</summary>
        public static void Shutdown()
        {
            foreach (var go in s_Objects.ToArray())
            {
                if (go.m_Destroyed || !go.activeInHierarchy || !go.InScene) continue;
                foreach (var c in go.m_Components.ToArray())
                    if (c is MonoBehaviour && !c.m_Destroyed) CallMessage(c, "OnApplicationQuit", null, false);
            }
        }

        /// <summary>Runs an action on the main thread at the start of the next frame (thread-safe).</summary>
        public static void RunOnNextFrame(Action action)
        {
            lock (s_FrameActions) s_FrameActions.Add(action);
        }

        /// <summary>Calls updater every frame (after coroutines) while it returns true.</summary>
        internal static void AddUpdater(Func<bool> updater)
        {
            s_Updaters.Add(updater);
        }

        /// <summary>A DOTween tween runs each frame until it is over.</summary>
        internal static void AddTween(DG.Tweening.Tween tween)
        {
            AddUpdater(tween.Step);
        }

        internal static void Register(GameObject go)
        {
            s_Objects.Add(go);
        }

        internal static IEnumerable<GameObject> AllObjects()
        {
            foreach (var go in s_Objects.ToArray())
                if (!go.m_Destroyed) yield return go;
        }

        internal static bool IsLive(GameObject go)
        {
            return !Object.IsNull(go) && go.activeInHierarchy && go.InScene;
        }

        private static void Guard(Action a)
        {
            try { a(); }
            catch (Exception e) { Debug.LogException(e); }
        }

        // ---- activation: Awake, OnEnable, OnDisable ----

        /// <summary>Brings the lifecycle of go's subtree up to date after a change of active state or parent.</summary>
        internal static void RefreshActivation(GameObject go)
        {
            if (Object.IsNull(go)) return;
            bool live = go.activeInHierarchy && go.InScene;
            foreach (var c in go.m_Components.ToArray())
            {
                var b = c as Behaviour;
                if (b == null || b.m_Destroyed) continue;
                if (live && !b.m_Awoken)
                {
                    b.m_Awoken = true;
                    if (b is MonoBehaviour) CallMessage(b, "Awake", null, false);
                    if (!go.activeInHierarchy) return;
                }
                bool want = live && b.enabled && b.m_Awoken;
                if (want && !b.m_EnabledState)
                {
                    b.m_EnabledState = true;
                    if (b is MonoBehaviour) CallMessage(b, "OnEnable", null, false);
                }
                else if (!want && b.m_EnabledState)
                {
                    b.m_EnabledState = false;
                    if (b is MonoBehaviour)
                    {
                        CallMessage(b, "OnDisable", null, false);
                        if (!live) StopAllCoroutines((MonoBehaviour)b);
                    }
                }
            }
            foreach (var child in go.transform.m_Children.ToArray()) RefreshActivation(child.m_GameObject);
        }

        // ---- messages by name ----

        /// <summary>Calls target.methodName() (or (value)) if the type has it; exceptions are logged as Unity does.</summary>
        internal static bool CallMessage(Component target, string methodName, object value, bool withArg)
        {
            MethodInfo m = FindMethod(target.GetType(), methodName, withArg && value != null ? value.GetType() : null, withArg);
            if (m == null) return false;
            try
            {
                var ps = m.GetParameters();
                object result = m.Invoke(target, ps.Length == 0 ? null : new[] { value });
                if (result is IEnumerator e && target is MonoBehaviour mb && IsLive(mb.gameObject))
                    StartCoroutine(mb, e);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
            return true;
        }

        private static MethodInfo FindMethod(Type type, string name, Type argType, bool withArg)
        {
            string key = type.FullName + "|" + name + "|" + (withArg ? (argType == null ? "?" : argType.FullName) : "-");
            lock (s_MethodCache)
            {
                if (s_MethodCache.TryGetValue(key, out var cached)) return cached;
                MethodInfo found = null;
                for (Type t = type; t != null && found == null; t = t.BaseType)
                {
                    foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (m.Name != name || m.IsGenericMethodDefinition) continue;
                        var ps = m.GetParameters();
                        if (ps.Length == 0 && (!withArg || found == null)) { found = m; if (!withArg) break; }
                        else if (withArg && ps.Length == 1 && (argType == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsAssignableFrom(argType)))
                        { found = m; break; }
                    }
                }
                s_MethodCache[key] = found;
                return found;
            }
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine { m_Owner = owner, m_Routine = routine, m_StartFrame = Time.s_FrameCount };
            s_Coroutines.Add(co);
            Step(co);
            return co;
        }

        private static bool Ready(Coroutine co)
        {
            object w = co.m_Wait;
            if (w == null) return true;
            if (w is WaitForSeconds) return Time.s_Time >= co.m_WaitUntil - 1e-5f;
            if (w is WWW www) return www.isDone;
            if (w is Coroutine inner) return inner.m_Done;
            // Any other yielded object, null included, resumes on the next frame; Unity instead
            // honours its own yield instructions, for example WaitForEndOfFrame resumes later in
            // the same frame.
            return true;
        }

        private static void Step(Coroutine co)
        {
            if (co.m_Done) return;
            if (Object.IsNull(co.m_Owner) || !IsLive(co.m_Owner.gameObject)) { co.m_Done = true; return; }
            if (!Ready(co)) return;
            co.m_Wait = null;
            bool more;
            try { more = co.m_Routine.MoveNext(); }
            catch (Exception e)
            {
                Debug.LogException(e);
                more = false;
            }
            if (!more) { co.m_Done = true; return; }
            object cur = co.m_Routine.Current;
            if (cur is WaitForSeconds ws)
            {
                co.m_Wait = ws;
                co.m_WaitUntil = Time.s_Time + ws.m_Seconds;
            }
            else if (cur is IEnumerator nested)
            {
                co.m_Wait = StartCoroutine(co.m_Owner, nested);
            }
            else co.m_Wait = cur;
        }

        internal static void StopAllCoroutines(MonoBehaviour owner)
        {
            foreach (var co in s_Coroutines)
                if ((object)co.m_Owner == owner) co.m_Done = true;
        }

        // ---- destruction ----

        internal static void Destroy(Object obj)
        {
            if (Object.IsNull(obj)) return;
            if (!s_PendingDestroy.Contains(obj)) s_PendingDestroy.Add(obj);
        }

        private static void ProcessDestroy()
        {
            while (s_PendingDestroy.Count > 0)
            {
                var list = s_PendingDestroy.ToArray();
                s_PendingDestroy.Clear();
                foreach (var o in list) DestroyNow(o);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (Object.IsNull(obj)) return;
            if (obj is GameObject go)
            {
                var t = go.transform;
                foreach (var child in t.m_Children.ToArray()) DestroyNow(child.m_GameObject);
                foreach (var c in go.m_Components.ToArray()) DestroyComponent(c);
                if (t.m_Parent != null) t.m_Parent.m_Children.Remove(t);
                t.m_Parent = null;
                go.m_Destroyed = true;
                s_Objects.Remove(go);
            }
            else if (obj is Transform tr)
            {
                DestroyNow(tr.m_GameObject);
            }
            else if (obj is Component comp)
            {
                DestroyComponent(comp);
                if (comp.m_GameObject != null) comp.m_GameObject.m_Components.Remove(comp);
            }
            else obj.m_Destroyed = true;
        }

        private static void DestroyComponent(Component c)
        {
            if (c.m_Destroyed) return;
            if (c is Behaviour b)
            {
                if (b.m_EnabledState)
                {
                    b.m_EnabledState = false;
                    if (b is MonoBehaviour) CallMessage(b, "OnDisable", null, false);
                }
                if (b is MonoBehaviour mb)
                {
                    StopAllCoroutines(mb);
                    if (b.m_Awoken) CallMessage(b, "OnDestroy", null, false);
                }
            }
            c.m_Destroyed = true;
        }
    }
}
