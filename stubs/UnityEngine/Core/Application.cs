// Stand-in for UnityEngine.Application, Debug, PlayerPrefs and their enums. Platform, isEditor and the folders
// are set by the host; Debug.Log* write to the console and raise Application.logMessageReceived.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }
    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }
    public enum ThreadPriority { Low = 0, BelowNormal = 1, Normal = 2, High = 4 }
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, OSXWebPlayer = 3, OSXDashboardPlayer = 4, WindowsWebPlayer = 5,
        WindowsEditor = 7, IPhonePlayer = 8, PS3 = 9, XBOX360 = 10, Android = 11, NaCl = 12, LinuxPlayer = 13, FlashPlayer = 15,
        LinuxEditor = 16, WebGLPlayer = 17, MetroPlayerX86 = 18, WSAPlayerX86 = 18, MetroPlayerX64 = 19, WSAPlayerX64 = 19,
        MetroPlayerARM = 20, WSAPlayerARM = 20, WP8Player = 21, BB10Player = 22, BlackBerryPlayer = 22, TizenPlayer = 23,
        PSP2 = 24, PS4 = 25, PSM = 26, XboxOne = 27, SamsungTVPlayer = 28, WiiU = 30, tvOS = 31, Switch = 32, Lumin = 33,
        Stadia = 34, CloudRendering = 35, GameCoreXboxSeries = 36, GameCoreXboxOne = 37, PS5 = 38, EmbeddedLinuxArm64 = 39, EmbeddedLinuxArm32 = 40, EmbeddedLinuxX64 = 41, EmbeddedLinuxX86 = 42,
        LinuxServer = 43, WindowsServer = 44, OSXServer = 45
    }
    public enum SystemLanguage
    {
        Afrikaans = 0, Arabic = 1, Basque = 2, Belarusian = 3, Bulgarian = 4, Catalan = 5, Chinese = 6, Czech = 7, Danish = 8,
        Dutch = 9, English = 10, Estonian = 11, Faroese = 12, Finnish = 13, French = 14, German = 15, Greek = 16, Hebrew = 17,
        Hugarian = 18, Hungarian = 18, Icelandic = 19, Indonesian = 20, Italian = 21, Japanese = 22, Korean = 23, Latvian = 24,
        Lithuanian = 25, Norwegian = 26, Polish = 27, Portuguese = 28, Romanian = 29, Russian = 30, SerboCroatian = 31,
        Slovak = 32, Slovenian = 33, Spanish = 34, Swedish = 35, Thai = 36, Turkish = 37, Ukrainian = 38, Vietnamese = 39,
        ChineseSimplified = 40, ChineseTraditional = 41, Unknown = 42
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        static RuntimePlatform? s_Platform;
        // Set by the host; defaults to the editor platform of the machine.
        public static RuntimePlatform platform
        {
            get { return s_Platform ?? (OperatingSystem.IsWindows() ? RuntimePlatform.WindowsEditor : OperatingSystem.IsMacOS() ? RuntimePlatform.OSXEditor : RuntimePlatform.LinuxEditor); }
            set { s_Platform = value; }
        }
        static bool? s_IsEditor;
        public static bool isEditor
        {
            get { return s_IsEditor ?? (platform == RuntimePlatform.WindowsEditor || platform == RuntimePlatform.OSXEditor || platform == RuntimePlatform.LinuxEditor); }
            set { s_IsEditor = value; }
        }
        public static bool isPlaying { get; set; } = true;

        static string Under(string sub) { return Path.Combine(Directory.GetCurrentDirectory(), sub).Replace('\\', '/'); }
        static string s_DataPath, s_PersistentDataPath, s_StreamingAssetsPath, s_TemporaryCachePath;
        public static string dataPath { get { return s_DataPath ?? Under("Assets"); } set { s_DataPath = value; } }
        public static string persistentDataPath { get { return s_PersistentDataPath ?? Under("PersistentData"); } set { s_PersistentDataPath = value; } }
        public static string streamingAssetsPath { get { return s_StreamingAssetsPath ?? dataPath + "/StreamingAssets"; } set { s_StreamingAssetsPath = value; } }
        public static string temporaryCachePath { get { return s_TemporaryCachePath ?? Under("Temp"); } set { s_TemporaryCachePath = value; } }

        public static string identifier { get; set; } = "com.company.game";
        public static string version { get; set; } = "1.0";
        /// <summary>
        /// Fixed defaults that the host may overwrite. Unity reads the device's language and
        /// network state instead.
        /// </summary>
        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.ChineseSimplified;
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        // True once Quit was called.
        public static bool isQuitting { get; private set; }

        public static event LogCallback logMessageReceived;
        public static event Action quitting;

        /// <summary>
        /// This always runs here, including when isEditor is true. Unity ignores Application.Quit
        /// in the editor.
        /// </summary>
        public static void Quit()
        {
            if (isQuitting) return;
            isQuitting = true;
            StubPlayer.Broadcast("OnApplicationQuit");
            quitting?.Invoke();
            // As the engine does on quit, the scene's objects are destroyed (OnDisable, OnDestroy).
            foreach (var root in Transform.s_Roots.ToArray()) Object.DestroyImmediate(root.gameObject);
        }

        [ThreadStatic] static bool t_InLog;
        // logMessageReceived is raised on the frame loop's thread; messages from other threads are queued to it.
        internal static void Raise(string condition, string stackTrace, LogType type)
        {
            if (t_InLog) return;
            t_InLog = true;
            try
            {
                if (StubPlayer.IsMainThread) logMessageReceived?.Invoke(condition, stackTrace, type);
                else StubPlayer.Post(() => RaiseQueued(condition, stackTrace, type));
            }
            finally { t_InLog = false; }
        }
        static void RaiseQueued(string condition, string stackTrace, LogType type)
        {
            t_InLog = true;
            try { logMessageReceived?.Invoke(condition, stackTrace, type); }
            finally { t_InLog = false; }
        }
    }

    public static class Debug
    {
        static void Write(LogType type, object message, string stackTrace = null)
        {
            string text = message == null ? "Null" : message is Object o && !o ? "null" : message.ToString();
            string prefix = type == LogType.Log ? "" : "[" + type + "] ";
            if (type == LogType.Log || type == LogType.Warning) Console.WriteLine(prefix + text);
            else Console.Error.WriteLine(prefix + text + (stackTrace != null ? "\n" + stackTrace : ""));
            Application.Raise(text, stackTrace ?? (type == LogType.Log ? "" : Environment.StackTrace), type);
        }
        static string Format(string format, object[] args) { return string.Format(format, args); }

        public static void Log(object message) { Write(LogType.Log, message); }
        /// <summary>
        /// The context is ignored here. Unity uses it only to link the message to that object in
        /// the editor console, so the text and callback are the same.
        /// </summary>
        public static void Log(object message, Object context) { Write(LogType.Log, message); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, message); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogError(object message, Object context) { Write(LogType.Error, message); }
        public static void LogErrorFormat(string format, params object[] args) { Write(LogType.Error, Format(format, args)); }
        public static void LogErrorFormat(Object context, string format, params object[] args) { Write(LogType.Error, Format(format, args)); }
        public static void LogException(Exception exception) { LogException(exception, null); }
        public static void LogException(Exception exception, Object context)
        {
            Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "");
        }
        /// <summary>
        /// These always check and log here. Unity's Debug.Assert calls are conditional on
        /// UNITY_ASSERTIONS and are compiled out of non-development builds.
        /// </summary>
        public static void Assert(bool condition) { if (!condition) Write(LogType.Assert, "Assertion failed"); }
        public static void Assert(bool condition, object message) { if (!condition) Write(LogType.Assert, message); }
        public static void Assert(bool condition, string message) { if (!condition) Write(LogType.Assert, message); }
        /// <summary>
        /// Does nothing here, where Unity pauses the editor.
        /// </summary>
        public static void Break() { }
        /// <summary>
        /// The DrawLine and DrawRay overloads draw nothing here. Unity shows them in the Scene
        /// view.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration, bool depthTest) { }
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
    }

    // In memory only.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> s_Values = new Dictionary<string, object>();

        public static void SetInt(string key, int value) { s_Values[key] = value; }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return s_Values.TryGetValue(key, out var v) && v is int i ? i : defaultValue; }
        public static void SetFloat(string key, float value) { s_Values[key] = value; }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { return s_Values.TryGetValue(key, out var v) && v is float f ? f : defaultValue; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return s_Values.TryGetValue(key, out var v) && v is string s ? s : defaultValue; }
        public static void DeleteKey(string key) { s_Values.Remove(key); }
        public static void Save() { }
    }
}
