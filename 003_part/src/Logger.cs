/*
 * Routes log messages, filtered by severity, either to the Unity console or to a callback the host
 * supplies. Every method follows the same path. It compares the static logLevel with the message's
 * level and returns early if the message is less severe than allowed. It then builds the text,
 * using string.Format in the overloads that take arguments. Finally it writes through
 * UnityEngine.Debug when isEditor is true, or passes the level number and text to LogHandler
 * otherwise. Calls to Info, Log and Warning are compiled away unless their symbol is defined,
 * while Error and Assert always remain; the three static fields are process-wide state that
 * callers set before logging.
 */
using System;
using System.Diagnostics;

//////////////////////////////////////////////////////////////////////////
//日志等级
public enum HqLogLevel : int
{
    LL_Error = 0,    //兼容unity Debug.LogError
    LL_Warning = 1,  //兼容unity Debug.LogWarning
    LL_Log = 2,      //兼容unity Debug.Log
    /// <summary>
    /// Takes the implicit value 3, the most verbose level; the filters treat a higher number as
    /// less severe.
    /// </summary>
    LL_Info,
}

public class Logger
{
    /// <summary>
    /// A message passes when its level number is not above this value; the default LL_Info lets all
    /// four levels through, while LL_Warning (1) lets only errors and warnings through.
    /// </summary>
    public static HqLogLevel logLevel = HqLogLevel.LL_Info;
    /// <summary>
    /// Receives the level as an int (0 to 3) and the finished text; it is only used when isEditor
    /// is false, and messages are dropped while it is null.
    /// </summary>
    public static Action<int, string> LogHandler = null;
    /// <summary>
    /// True writes to the Unity console via UnityEngine.Debug; false forwards to LogHandler
    /// instead.
    /// </summary>
    public static bool isEditor = true;

    /// <summary>
    /// Because of Conditional, calls to this method, argument expressions included, are omitted at
    /// compile time unless LOG_INFO is defined for the calling code; logLevel only filters the
    /// calls that remain.
    /// </summary>
    [Conditional("LOG_INFO")]
    static public void Info(string format)
    {
        // Example: with logLevel at LL_Log (2), 2 < 3 holds, so the info message returns here
        // unlogged.
        if ((int)logLevel < (int)HqLogLevel.LL_Info)
            return;

        // The text is used as given without string.Format, so braces in it appear literally.
        string s = format;
        if (isEditor == true)
        {
            UnityEngine.Debug.Log(s);
        }
        else
        {
            if (LogHandler != null)
                LogHandler((int)HqLogLevel.LL_Info, s);
        }
    }

    [Conditional("LOG_INFO")]
    static public void Info<T0, T1>(string format, T0 t0, T1 t1)
    {
        if ((int)logLevel < (int)HqLogLevel.LL_Info)
            return;

        // string.Format throws FormatException if the format refers to an index beyond the two
        // arguments; formatting runs before the output branch, so its cost is paid even when
        // LogHandler is null.
        string s = string.Format(format, t0, t1);
        if (isEditor == true)
        {
            UnityEngine.Debug.Log(s);
        }
        else
        {
            if (LogHandler != null)
                LogHandler((int)HqLogLevel.LL_Info, s);
        }
    }
    /// <summary>
    /// Compiled in only when LOG_LOG is defined, and filtered out at run time when logLevel is
    /// LL_Warning or LL_Error.
    /// </summary>
    [Conditional("LOG_LOG")]
    static public void Log(string format)
    {
        if ((int)logLevel < (int)HqLogLevel.LL_Log)
            return;

        string s = format;
        if (isEditor == true)
        {
            UnityEngine.Debug.Log(s);
        }
        else
        {
            if (LogHandler != null)
                LogHandler((int)HqLogLevel.LL_Log, s);
        }
    }
    [Conditional("LOG_LOG")]
    static public void Log<T0>(string format, T0 t0)
    {
        if ((int)logLevel < (int)HqLogLevel.LL_Log)
            return;

        string s = string.Format(format, t0);
        if (isEditor == true)
        {
            UnityEngine.Debug.Log(s);
        }
        else
        {
            if (LogHandler != null)
                LogHandler((int)HqLogLevel.LL_Log, s);
        }
    }
    [Conditional("LOG_LOG")]
    static public void Log<T0, T1>(string format, T0 t0, T1 t1)
    {
        if ((int)logLevel < (int)HqLogLevel.LL_Log)
            return;

        string s = string.Format(format, t0, t1);
        if (isEditor == true)
        {
            UnityEngine.Debug.Log(s);
        }
        else
        {
            if (LogHandler != null)
                LogHandler((int)HqLogLevel.LL_Log, s);
        }
    }

    [Conditional("LOG_LOG")]
    static public void Log<T0, T1, T2>(string format, T0 t0, T1 t1, T2 t2)
    {
        if ((int)logLevel < (int)HqLogLevel.LL_Log)
            return;

        string s = string.Format(format, t0, t1, t2);
        if (isEditor == true)
        {
            UnityEngine.Debug.Log(s);
        }
        else
        {
            if (LogHandler != null)
                LogHandler((int)HqLogLevel.LL_Log, s);
        }
    }

    /// <summary>
    /// Compiled in only when LOG_WARNING is defined, and passes unless logLevel is LL_Error.
    /// </summary>
    [Conditional("LOG_WARNING")]
    static public void Warning(string format)
    {
        if ((int)logLevel < (int)HqLogLevel.LL_Warning)
            return;

        string s = format;
        if (isEditor == true)
        {
            UnityEngine.Debug.LogWarning(s);
        }
        else
        {
            if (LogHandler != null)
                LogHandler((int)HqLogLevel.LL_Warning, s);
        }

    }
    [Conditional("LOG_WARNING")]
    static public void Warning<T0>(string format, T0 t0)
    {
        if ((int)logLevel < (int)HqLogLevel.LL_Warning)
            return;

        string s = string.Format(format, t0);
        if (isEditor == true)
        {
            UnityEngine.Debug.LogWarning(s);
        }
        else
        {
            if (LogHandler != null)
                LogHandler((int)HqLogLevel.LL_Warning, s);
        }

    }

    [Conditional("LOG_WARNING")]
    static public void Warning<T0, T1>(string format, T0 t0, T1 t1)
    {
        if ((int)logLevel < (int)HqLogLevel.LL_Warning)
            return;

        string s = string.Format(format, t0, t1);
        if (isEditor == true)
        {
            UnityEngine.Debug.LogWarning(s);
        }
        else
        {
            if (LogHandler != null)
                LogHandler((int)HqLogLevel.LL_Warning, s);
        }
    }

    /// <summary>
    /// Has no Conditional attribute, so calls to it stay in every build.
    /// </summary>
    static public void Error(string format)
    {
        // LL_Error is 0, so for any named logLevel this comparison is false and errors are never
        // filtered.
        if ((int)logLevel < (int)HqLogLevel.LL_Error)
            return;

        string s = format;
        if (isEditor == true)
        {
            UnityEngine.Debug.LogError(s);
        }
        else
        {
            if (LogHandler != null)
                LogHandler((int)HqLogLevel.LL_Error, s);
        }
    }

    static public void Error<T0>(string format, T0 t0)
    {
        if ((int)logLevel < (int)HqLogLevel.LL_Error)
            return;

        string s = string.Format(format, t0);
        if (isEditor == true)
        {
            UnityEngine.Debug.LogError(s);
        }
        else
        {
            if (LogHandler != null)
                LogHandler((int)HqLogLevel.LL_Error, s);
        }
    }

    static public void Error<T0, T1>(string format, T0 t0, T1 t1)
    {
        if ((int)logLevel < (int)HqLogLevel.LL_Error)
            return;

        string s = string.Format(format, t0, t1);
        if (isEditor == true)
        {
            UnityEngine.Debug.LogError(s);
        }
        else
        {
            if (LogHandler != null)
                LogHandler((int)HqLogLevel.LL_Error, s);
        }
    }

    static public void Error<T0, T1, T2>(string format, T0 t0, T1 t1, T2 t2)
    {
        if ((int)logLevel < (int)HqLogLevel.LL_Error)
            return;

        string s = string.Format(format, t0, t1, t2);
        if (isEditor == true)
        {
            UnityEngine.Debug.LogError(s);
        }
        else
        {
            if (LogHandler != null)
                LogHandler((int)HqLogLevel.LL_Error, s);
        }
    }

    /// <summary>
    /// Does nothing when condition is true; otherwise it logs the message at error level through
    /// Error, so it reaches the same console or handler.
    /// </summary>
    static public void Assert(bool condition, string format)
    {
        if (condition == false)
        {
            Logger.Error(format);

            if (isEditor == true)
            {
                // In the Unity editor this pauses play mode after the error is written; outside
                // the editor only the error is reported.
                UnityEngine.Debug.Break();
            }
        }
    }
    static public void Assert<T0>(bool condition, string format, T0 t0)
    {
        if (condition == false)
        {
            Logger.Error(format, t0);

            if (isEditor == true)
            {
                UnityEngine.Debug.Break();
            }
        }
    }
    static public void Assert<T0, T1>(bool condition, string format, T0 t0, T1 t1)
    {
        if (condition == false)
        {
            Logger.Error(format, t0, t1);

            if (isEditor == true)
            {
                UnityEngine.Debug.Break();
            }
        }
    }
    static public void Assert<T0, T1, T2>(bool condition, string format, T0 t0, T1 t1, T2 t2)
    {
        if (condition == false)
        {
            Logger.Error(format, t0, t1, t2);

            if (isEditor == true)
            {
                UnityEngine.Debug.Break();
            }
        }
    }
}
