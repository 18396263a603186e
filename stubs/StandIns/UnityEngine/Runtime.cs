// Stand-in for Unity's Time, Application, Debug and Screen. Time moves by a fixed step each frame
// (1/targetFrameRate, or 1/60); Debug writes to stdout; Application's paths are set by the host.
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        static readonly Stopwatch sClock = Stopwatch.StartNew();

        /// <summary>
        /// deltaTime is the fixed frameStep times timeScale, set by Advance each frame, rather than
        /// the measured length of the frame as in Unity; unscaledDeltaTime is likewise a fixed
        /// step.
        /// </summary>
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        /// <summary>
        /// Here fixedTime is simply time; in Unity it advances in steps of fixedDeltaTime with the
        /// physics updates.
        /// </summary>
        public static float fixedTime { get { return time; } }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }
        /// <summary>
        /// Counts from when the static Stopwatch field is initialized, not from the start of the
        /// player as Unity's does.
        /// </summary>
        public static float realtimeSinceStartup { get { return (float)sClock.Elapsed.TotalSeconds; } }

        /// <summary>The length of one frame: 1/targetFrameRate, or 1/60 when no rate is set.</summary>
        public static float frameStep { get { return Application.targetFrameRate > 0 ? 1f / Application.targetFrameRate : 1f / 60f; } }

        internal static void Advance()
        {
            unscaledDeltaTime = frameStep;
            deltaTime = unscaledDeltaTime * timeScale;
            unscaledTime += unscaledDeltaTime;
            time += deltaTime;
            frameCount++;
        }

        internal static void Reset()
        {
            deltaTime = unscaledDeltaTime = time = unscaledTime = 0f;
            timeScale = 1f;
            frameCount = 0;
        }
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2
    }

    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public delegate void LowMemoryCallback();

        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        /// <summary>
        /// Settable here, while in Unity these Application paths, version, identifier, platform and
        /// internetReachability are read-only and come from the running player.
        /// </summary>
        public static string dataPath { get; set; } = "Assets";
        public static string streamingAssetsPath { get; set; } = "Assets/StreamingAssets";
        public static string persistentDataPath { get; set; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Minevex");
        public static string version { get; set; } = "1.0.0";
        public static string identifier { get; set; } = "com.minevex.game";
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static int targetFrameRate { get; set; } = -1;

        /// <summary>The last URL that OpenURL was asked to open (no browser here).</summary>
        public static string lastOpenedURL { get; private set; }

        public static event LogCallback logMessageReceived;

        public static void Quit()
        {
            EngineLoop.quitRequested = true;
        }

        public static void OpenURL(string url)
        {
            lastOpenedURL = url;
            Debug.Log("OpenURL " + url);
        }

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            logMessageReceived?.Invoke(condition, stackTrace, type);
        }
    }

    public static class Debug
    {
        static readonly object sLock = new object();

        static void Write(LogType type, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            string prefix = type == LogType.Log ? "" : type + ": ";
            lock (sLock)
            {
                Console.WriteLine(prefix + text);
            }
            Application.RaiseLog(text, type == LogType.Log ? "" : Environment.StackTrace, type);
        }

        public static void Log(object message) { Write(LogType.Log, message); }
        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args)); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception); }
    }

    public static class Screen
    {
        /// <summary>
        /// Settable here; Unity's Screen.width and Screen.height are read-only and report the size
        /// of the display or window.
        /// </summary>
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static int sleepTimeout { get; set; } = -2;
    }
}
