// Stands in for tolua's small runtime types: the C function delegate, the AOT callback attribute,
// LuaException, the logger hook (Debugger, ILogger), LuaOut and the event operator object.
using System;
using UnityEngine;

namespace LuaInterface
{
    /// <summary>A C# function Lua can call: reads its arguments from the stack, returns the result count.</summary>
    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr L);

    /// <summary>Marks reverse-callable methods for AOT; nothing to do here.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    public class LuaException : Exception
    {
        public LuaException(string msg, Exception e = null, int skip = 1) : base(msg, e) { }
    }

    public interface ILogger
    {
        void Log(string msg, string stack, LogType type);
    }

    public static class Debugger
    {
        public static ILogger logger = null;
        public static bool useLog = true;

        static void Write(string msg, LogType type)
        {
            Write(msg, type == LogType.Log ? "" : Environment.StackTrace, type);
        }

        /// <summary>stack: the Lua traceback for script output, the C# stack for C# warnings/errors.</summary>
        internal static void Write(string msg, string stack, LogType type)
        {
            if (!useLog) return;
            if (logger != null) { logger.Log(msg, stack, type); return; }
            if (type == LogType.Log) UnityEngine.Debug.Log(msg);
            else if (type == LogType.Warning) UnityEngine.Debug.LogWarning(msg);
            else UnityEngine.Debug.LogError(msg);
        }

        public static void Log(string str) { Write(str, LogType.Log); }
        public static void Log(object message) { Write(message == null ? "null" : message.ToString(), LogType.Log); }
        public static void Log(string format, params object[] args) { Write(string.Format(format, args), LogType.Log); }
        public static void LogWarning(string str) { Write(str, LogType.Warning); }
        public static void LogWarning(string format, params object[] args) { Write(string.Format(format, args), LogType.Warning); }
        public static void LogError(string str) { Write(str, LogType.Error); }
        public static void LogError(string format, params object[] args) { Write(string.Format(format, args), LogType.Error); }
        public static void LogException(Exception e) { Write(e.ToString(), LogType.Exception); }
    }

    /// <summary>Type marker for out parameters in overload checks.</summary>
    public class LuaOut<T>
    {
    }

    public enum EventOp
    {
        None = 0,
        Add = 1,
        Sub = 2,
    }

    /// <summary>
    /// What an event getter hands to Lua. `ev + fn` / `ev - fn` turn it into an Add/Sub request
    /// carrying a delegate of the event's type, which the event setter then applies.
    /// </summary>
    public class EventObject
    {
        public EventOp op = EventOp.None;
        public Delegate func = null;
        public Type type;

        public EventObject(Type t)
        {
            type = t;
        }

        public override string ToString()
        {
            return "event " + type.Name;
        }
    }
}

namespace LuaInterface
{
    /// <summary>Named by a using alias in two wraps; the object table lives in LuaState here.</summary>
    public class ObjectTranslator
    {
    }
}
