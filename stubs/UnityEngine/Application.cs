// Stand-in for the Unity engine: Application, Time, Debug, Input, Screen and the quality settings.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2,
    }

    public static class Application
    {
        private static string s_DataPath;
        private static string s_PersistentDataPath;
        internal static readonly List<string> s_OpenedUrls = new List<string>();

        /// <summary>The Assets folder: default &lt;AppContext.BaseDirectory&gt;/Assets.</summary>
        public static string dataPath
        {
            get { return s_DataPath ?? (s_DataPath = Path.Combine(AppContext.BaseDirectory, "Assets").Replace('\\', '/')); }
        }

        /// <summary>A writable folder: GAME_PERSISTENT if set, else &lt;AppContext.BaseDirectory&gt;/persistent.</summary>
        public static string persistentDataPath
        {
            get
            {
                if (s_PersistentDataPath == null)
                {
                    string env = Environment.GetEnvironmentVariable("GAME_PERSISTENT");
                    s_PersistentDataPath = (string.IsNullOrEmpty(env) ? Path.Combine(AppContext.BaseDirectory, "persistent") : env).Replace('\\', '/');
                }
                Directory.CreateDirectory(s_PersistentDataPath);
                return s_PersistentDataPath;
            }
        }

        /// <summary>Stand-in only: points dataPath and persistentDataPath at other folders (null keeps the current one).</summary>
        public static void SetRoot(string dataPath, string persistentPath)
        {
            if (dataPath != null) s_DataPath = Path.GetFullPath(dataPath).Replace('\\', '/').TrimEnd('/');
            if (persistentPath != null) s_PersistentDataPath = Path.GetFullPath(persistentPath).Replace('\\', '/').TrimEnd('/');
        }

        /// <summary>
        /// The value is fixed at LAN reachability unless SetInternetReachability changes it,
        /// whereas Unity reports the device's actual network state.
        /// </summary>
        public static NetworkReachability internetReachability { get; private set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        /// <summary>Stand-in only: changes what internetReachability reports (for tests).</summary>
        public static void SetInternetReachability(NetworkReachability value) { internetReachability = value; }

        public static bool runInBackground { get; set; }

        public static int targetFrameRate { get; set; } = -1;

        public static void Quit()
        {
            // The host ends the frame loop and sends OnApplicationQuit once (Engine.Shutdown).
            Console.WriteLine("Application.Quit");
            // This only prints and sets the flag that Program.Run checks after each frame, so the
            // current frame's code keeps running; the Unity player would stop the application.
            Engine.QuitRequested = true;
        }

        public static void OpenURL(string url)
        {
            // Nothing is opened; the URL is only printed and recorded, whereas Unity hands it to
            // the system's default handler.
            Console.WriteLine("OpenURL " + url);
            s_OpenedUrls.Add(url);
        }

        /// <summary>Stand-in only: the URLs OpenURL was given, oldest first.</summary>
        public static IList<string> OpenedUrls { get { return s_OpenedUrls; } }
    }

    public static class Time
    {
        internal static float s_DeltaTime;
        internal static float s_Time;
        internal static int s_FrameCount;

        public static float deltaTime { get { return s_DeltaTime; } }
        public static float time { get { return s_Time; } }
        public static int frameCount { get { return s_FrameCount; } }
        public static float fixedDeltaTime { get; set; } = 0.02f;
    }

    public static class Debug
    {
        private static readonly object s_Lock = new object();

        private static void Write(string prefix, object message)
        {
            lock (s_Lock) Console.WriteLine(prefix + (message == null ? "Null" : message.ToString()));
        }

        public static void Log(object message) { Write("", message); }
        public static void LogFormat(string format, params object[] args) { Write("", string.Format(format, args)); }
        public static void LogWarning(object message) { Write("Warning: ", message); }
        public static void LogWarningFormat(string format, params object[] args) { Write("Warning: ", string.Format(format, args)); }
        public static void LogError(object message) { Write("Error: ", message); }
        public static void LogErrorFormat(string format, params object[] args) { Write("Error: ", string.Format(format, args)); }
        public static void LogException(Exception exception) { Write("Exception: ", exception); }
    }

    /// <summary>
    /// Only these two members exist, with the same numbers as in Unity's KeyCode, so parsing any
    /// other key name in the console's key command fails.
    /// </summary>
    public enum KeyCode
    {
        Escape = 27,
        Q = 113,
    }

    public static class Input
    {
        private static readonly HashSet<KeyCode> s_Queued = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> s_Down = new HashSet<KeyCode>();

        internal static void Press(KeyCode key)
        {
            lock (s_Queued) s_Queued.Add(key);
        }

        internal static void Clear()
        {
            lock (s_Queued) s_Queued.Clear();
            s_Down.Clear();
        }

        /// <summary>At the start of each frame the keys pressed since the last frame become "down".</summary>
        internal static void BeginFrame()
        {
            s_Down.Clear();
            lock (s_Queued)
            {
                s_Down.UnionWith(s_Queued);
                s_Queued.Clear();
            }
        }

        /// <summary>True during the one frame after Engine.PressKey(key).</summary>
        public static bool GetKeyDown(KeyCode key)
        {
            // No keyboard is read; a key is down only for the one frame after Engine.PressKey
            // queued it, whereas Unity reads the real device.
            return s_Down.Contains(key);
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class Screen
    {
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public enum AnisotropicFiltering { Enable = 1 }
    public enum BlendWeights { TwoBones = 2 }
    public enum ShadowProjection { StableFit = 1 }
    public enum ShadowQuality { HardOnly = 1 }
    public enum ShadowResolution { Medium = 1 }
    public enum ColorSpace { Gamma = 0 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }

    /// <summary>Graphics quality settings: stored values, nothing is drawn.</summary>
    public sealed class QualitySettings : Object
    {
        private static readonly string[] s_Names = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
        private static int s_Level = 3;

        public static string[] names { get { return (string[])s_Names.Clone(); } }
        public static int GetQualityLevel() { return s_Level; }
        public static void SetQualityLevel(int index) { SetQualityLevel(index, true); }
        /// <summary>
        /// The applyExpensiveChanges argument is ignored, and the level is only stored after being
        /// clamped to 0 through 5.
        /// </summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { s_Level = Mathf.Clamp(index, 0, s_Names.Length - 1); }
        public static void IncreaseLevel() { IncreaseLevel(false); }
        public static void IncreaseLevel(bool applyExpensiveChanges) { SetQualityLevel(s_Level + 1); }
        public static void DecreaseLevel() { DecreaseLevel(false); }
        public static void DecreaseLevel(bool applyExpensiveChanges) { SetQualityLevel(s_Level - 1); }

        /// <summary>
        /// The color space is fixed at Gamma, whereas Unity reports the color space set in the
        /// project.
        /// </summary>
        public static ColorSpace activeColorSpace { get { return ColorSpace.Gamma; } }
        public static ColorSpace desiredColorSpace { get { return ColorSpace.Gamma; } }
        public static AnisotropicFiltering anisotropicFiltering { get; set; } = AnisotropicFiltering.Enable;
        public static int antiAliasing { get; set; }
        public static int asyncUploadBufferSize { get; set; } = 4;
        public static int asyncUploadTimeSlice { get; set; } = 2;
        public static bool billboardsFaceCameraPosition { get; set; }
        public static BlendWeights blendWeights { get; set; } = BlendWeights.TwoBones;
        public static float lodBias { get; set; } = 1f;
        public static int masterTextureLimit { get; set; }
        public static int maxQueuedFrames { get; set; } = 2;
        public static int maximumLODLevel { get; set; }
        public static int particleRaycastBudget { get; set; } = 256;
        public static int pixelLightCount { get; set; } = 2;
        public static bool realtimeReflectionProbes { get; set; } = true;
        public static float shadowCascade2Split { get; set; } = 1f / 3f;
        public static Vector3 shadowCascade4Split { get; set; } = new Vector3(0.0667f, 0.2f, 0.4667f);
        public static int shadowCascades { get; set; } = 1;
        public static float shadowDistance { get; set; } = 40f;
        public static float shadowNearPlaneOffset { get; set; } = 3f;
        public static ShadowProjection shadowProjection { get; set; } = ShadowProjection.StableFit;
        public static ShadowResolution shadowResolution { get; set; } = ShadowResolution.Medium;
        public static ShadowQuality shadows { get; set; } = ShadowQuality.HardOnly;
        public static bool softParticles { get; set; }
        public static bool softVegetation { get; set; }
        public static int vSyncCount { get; set; } = 1;
    }
}
