// Stand-in for UnityEngine's device and platform services: Screen, Input, SystemInfo, Profiler, ScreenCapture and the
// AndroidJava bridge (a call is logged and returns the default value: there is no Java VM).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, Landscape = 3, LandscapeRight = 4, AutoRotation = 5 }

    /// <summary>
    /// This class is empty here. Unity's SleepTimeout holds the constants NeverSleep and
    /// SystemSetting.
    /// </summary>
    public sealed class SleepTimeout
    {
    }

    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
        public override string ToString() { return width + " x " + height; }
    }

    public static class Screen
    {
        /// <summary>
        /// These can be set, with a fixed default of 1280 by 720. Unity's width and height are
        /// read-only and report the real window size.
        /// </summary>
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
        Exclaim = 33, DoubleQuote = 34, Hash = 35, Dollar = 36, Ampersand = 38, Quote = 39, LeftParen = 40, RightParen = 41,
        Asterisk = 42, Plus = 43, Comma = 44, Minus = 45, Period = 46, Slash = 47,
        Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52, Alpha5 = 53, Alpha6 = 54, Alpha7 = 55, Alpha8 = 56, Alpha9 = 57,
        Colon = 58, Semicolon = 59, Less = 60, Equals = 61, Greater = 62, Question = 63, At = 64,
        LeftBracket = 91, Backslash = 92, RightBracket = 93, Caret = 94, Underscore = 95, BackQuote = 96,
        A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, H = 104, I = 105, J = 106, K = 107, L = 108, M = 109,
        N = 110, O = 111, P = 112, Q = 113, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120, Y = 121, Z = 122,
        Delete = 127,
        Keypad0 = 256, Keypad1 = 257, Keypad2 = 258, Keypad3 = 259, Keypad4 = 260, Keypad5 = 261, Keypad6 = 262, Keypad7 = 263,
        Keypad8 = 264, Keypad9 = 265, KeypadPeriod = 266, KeypadDivide = 267, KeypadMultiply = 268, KeypadMinus = 269,
        KeypadPlus = 270, KeypadEnter = 271, KeypadEquals = 272,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Insert = 277, Home = 278, End = 279, PageUp = 280, PageDown = 281,
        F1 = 282, F2 = 283, F3 = 284, F4 = 285, F5 = 286, F6 = 287, F7 = 288, F8 = 289, F9 = 290, F10 = 291, F11 = 292, F12 = 293,
        Numlock = 300, CapsLock = 301, ScrollLock = 302, RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306,
        RightAlt = 307, LeftAlt = 308, RightCommand = 309, RightApple = 309, LeftCommand = 310, LeftApple = 310, LeftWindows = 311, RightWindows = 312,
        AltGr = 313, Help = 315, Print = 316, SysReq = 317, Break = 318, Menu = 319,
        Mouse0 = 323, Mouse1 = 324, Mouse2 = 325, Mouse3 = 326, Mouse4 = 327, Mouse5 = 328, Mouse6 = 329
    }

    /// <summary>
    /// This class has no members here. Unity's Input reads keys, mouse buttons and touches.
    /// </summary>
    public static class Input
    {
    }

    public static class SystemInfo
    {
        /// <summary>
        /// Both values can be set here. In Unity they are read-only and come from the device.
        /// </summary>
        public static string deviceName { get; set; } = Environment.MachineName;
        public static string operatingSystem { get; set; } = Environment.OSVersion.ToString();
        /// <summary>
        /// The format is returned unchanged. Unity returns a format the device supports for usage,
        /// or None if it supports none.
        /// </summary>
        public static UnityEngine.Experimental.Rendering.GraphicsFormat GetCompatibleFormat(UnityEngine.Experimental.Rendering.GraphicsFormat format, UnityEngine.Experimental.Rendering.FormatUsage usage) { return format; }
    }

    public static class ScreenCapture
    {
        public static void CaptureScreenshot(string filename) { CaptureScreenshot(filename, 1); }
        /// <summary>
        /// This only logs the file name and writes no file. Unity saves a PNG of the screen, scaled
        /// by superSize.
        /// </summary>
        public static void CaptureScreenshot(string filename, int superSize) { Debug.Log("[ScreenCapture] " + filename); }
    }

    // Unity's base of engine-owned handles compared by identity.
    public partial class TrackedReference
    {
        internal IntPtr m_Ptr;
        public static bool operator ==(TrackedReference x, TrackedReference y) { return ReferenceEquals(x, y); }
        public static bool operator !=(TrackedReference x, TrackedReference y) { return !ReferenceEquals(x, y); }
        public override bool Equals(object o) { return ReferenceEquals(this, o); }
        public override int GetHashCode() { return base.GetHashCode(); }
        public static implicit operator bool(TrackedReference exists) { return !ReferenceEquals(exists, null); }
    }

    public class AndroidJavaObject : IDisposable
    {
        protected readonly string m_ClassName;
        public AndroidJavaObject(string className, params object[] args) { m_ClassName = className; Log("new", args); }
        protected internal AndroidJavaObject() { }

        protected void Log(string what, object[] args)
        {
            Debug.Log("[AndroidJava] " + m_ClassName + "." + what + "(" + (args == null ? "" : string.Join(", ", args)) + ")");
        }
        public void Call(string methodName, params object[] args) { Log(methodName, args); }
        public ReturnType Call<ReturnType>(string methodName, params object[] args) { Log(methodName, args); return default(ReturnType); }
        public void CallStatic(string methodName, params object[] args) { Log(methodName, args); }
        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) { Log(methodName, args); return default(ReturnType); }
        public FieldType Get<FieldType>(string fieldName) { Log("get " + fieldName, null); return default(FieldType); }
        public void Set<FieldType>(string fieldName, FieldType val) { Log("set " + fieldName, new object[] { val }); }
        public FieldType GetStatic<FieldType>(string fieldName) { Log("get " + fieldName, null); return default(FieldType); }
        public void SetStatic<FieldType>(string fieldName, FieldType val) { Log("set " + fieldName, new object[] { val }); }
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}

namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        public static bool supported { get { return false; } }
        public static bool enabled { get; set; }
        public static string logFile { get; set; }
        public static bool enableBinaryLog { get; set; }
        public static void BeginSample(string name) { }
        public static void BeginSample(string name, Object targetObject) { }
        public static void EndSample() { }
    }
}
