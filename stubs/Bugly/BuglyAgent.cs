// Stand-in for the Bugly crash-report SDK (BuglyAgent, LogSeverity). There is no report service here:
// the calls keep their settings and send nothing.
using System;

public enum LogSeverity
{
    LogAssert
}

public static class BuglyAgent
{
    static bool _debugMode;
    static LogSeverity _autoReportLevel;
    static bool _autoQuit;

    public static void ConfigDebugMode(bool enable) { _debugMode = enable; }

    public static void ConfigAutoReportLogLevel(LogSeverity level) { _autoReportLevel = level; }

    public static void ConfigAutoQuitApplication(bool autoQuit) { _autoQuit = autoQuit; }

    public static void EnableExceptionHandler() { }

    public static void ReportException(Exception e, string message) { }

    public static void ReportException(string name, string message, string stackTrace) { }

    public static void SetUserId(string userId) { }
}
