// Logging: Logger's levels and handler; LogManager writes log.txt (keeping the previous run's
// as lastLog.txt) from Logger, Unity and Lua messages, flushed by GameStart's Update.
// LogManager opens its file once per process (the test world's start did), so the LogManager tests
// open a fresh one in a temp project folder and put the process's back afterwards.
#define LOG_INFO
#define LOG_LOG
#define LOG_WARNING
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using LuaInterface;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test saves the process-wide logging statics (the LogManager singleton, Debugger.logger,
/// Logger's handler, level and isEditor flag) in the constructor and puts them back in Dispose, so
/// a test may rewire them freely. StartLog clears the singleton field by reflection and reads
/// LogManager.instance while the folders point at a temp project, so the new manager opens its log
/// there; the folders are then switched back at once. Dispose first unhooks that manager from
/// Application.logMessageReceived and calls its OnDestroy, and only then restores the saved
/// instance, so later messages do not reach the test's manager.
/// </summary>
public class LoggingTests : IDisposable
{
    /// <summary>
    /// Private static singleton field of LogManager; StartLog sets it to null so that the following
    /// LogManager.instance read builds a new manager.
    /// </summary>
    static readonly FieldInfo InstanceField = typeof(LogManager).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static);

    readonly object _savedInstance;
    readonly LuaInterface.ILogger _savedLogger;
    readonly Action<int, string> _savedHandler;
    readonly HqLogLevel _savedLevel;
    readonly bool _savedIsEditor;
    /// <summary>
    /// The manager StartLog made, or null when the test made none; Dispose tears it down only in
    /// that case.
    /// </summary>
    LogManager _log;

    public LoggingTests()
    {
        Assert.NotNull(TestWorld.Lua);
        TestWorld.Frames(1); // this thread runs the frames, so Unity messages arrive at once
        _savedInstance = InstanceField.GetValue(null);
        _savedLogger = Debugger.logger;
        _savedHandler = Logger.LogHandler;
        _savedLevel = Logger.logLevel;
        _savedIsEditor = Logger.isEditor;
    }

    public void Dispose()
    {
        if (_log != null)
        {
            Application.logMessageReceived -= _log.HandleMessageReceived;
            _log.OnDestroy();
        }
        InstanceField.SetValue(null, _savedInstance);
        Debugger.logger = _savedLogger;
        Logger.LogHandler = _savedHandler;
        Logger.logLevel = _savedLevel;
        Logger.isEditor = _savedIsEditor;
    }

    // A LogManager started for a project at root: in the editor log.txt is beside Assets, in a player
    // it is in Build/persistent.
    LogManager StartLog(string root, RuntimePlatform platform = RuntimePlatform.WindowsEditor)
    {
        // The manager takes its paths while it is created, so switching to the editor folders
        // right after does not move its log.txt.
        TestWorld.UseFolders(root, platform, platform == RuntimePlatform.WindowsEditor);
        // The editor log sits beside Assets, so the Assets folder of the temp project has to exist
        // first.
        Directory.CreateDirectory(Application.dataPath);
        InstanceField.SetValue(null, null);
        _log = LogManager.instance;
        TestWorld.UseEditorFolders();
        return _log;
    }

    static string ReadShared(string path)
    {
        // FileShare.ReadWrite is needed because the manager still holds log.txt open for writing;
        // File.ReadAllText would ask for read-only sharing and fail with a sharing violation.
        using (var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
        {
            return reader.ReadToEnd();
        }
    }

    [Theory]
    [InlineData(RuntimePlatform.WindowsEditor, "")]
    [InlineData(RuntimePlatform.Android, "Build/persistent")]
    public void LogFileGetsLoggerUnityAndLuaLinesAndKeepsThePreviousRun(RuntimePlatform platform, string folder)
    {
        // folder is empty for the editor, so root is the project itself; on Android it is
        // project/Build/persistent.
        string project = TestWorld.NewTempDir(), root = Path.Combine(project, folder);
        Directory.CreateDirectory(root);
        File.WriteAllText(Path.Combine(root, "log.txt"), "previous run");

        Debugger.logger = StartLog(project, platform); // as GameStart.Awake wires it
        Logger.Error("logger line {0}", 1);
        Logger.Info("info line");
        Debug.LogWarning("unity line");
        TestWorld.Lua.DoString("print('lua line')");
        TestWorld.Frames(1); // GameStart.Update flushes

        Assert.Equal("previous run", File.ReadAllText(Path.Combine(root, "lastLog.txt")));
        string text = ReadShared(Path.Combine(root, "log.txt"));
        Assert.Contains("[LL_Error]logger line 1\n", text);
        Assert.Contains("[LL_Info]info line\n", text);
        Assert.Contains("[WARNING]unity line\n", text);
        // A Lua print is written at DEBUG level and is followed directly by a [TRACK] entry.
        Assert.Contains("[DEBUG]lua line\n[TRACK]", text);
        Assert.DoesNotContain("previous run", text);
    }

    [Fact]
    public void WebLogFileKeepsThePreviousRun()
    {
        string project = TestWorld.NewTempDir(), root = Path.Combine(project, "Build/persistent");
        Directory.CreateDirectory(root);
        File.WriteAllText(Path.Combine(root, "log.txt"), "previous run");
        TestWorld.UseFolders(project, RuntimePlatform.Android, false);
        WebLogManager web = WebLogManager.instance;
        TestWorld.UseEditorFolders();
        // WebLogManager is not covered by Dispose, so this test unhooks it, calls its OnDestroy
        // and clears its singleton field itself.
        Application.logMessageReceived -= web.HandleMessageReceived;
        web.OnDestroy();
        typeof(WebLogManager).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

        Assert.Equal("previous run", File.ReadAllText(Path.Combine(root, "lastLog.txt")));
    }

    [Fact]
    public void LoggerFiltersByLevelAndSendsToTheHandlerOrTheUnityConsole()
    {
        var handled = new List<string>();
        var unity = new List<string>();
        Application.LogCallback onLog = (msg, stack, type) => unity.Add(type + ":" + msg);
        Logger.LogHandler = (level, text) => handled.Add(level + ":" + text);
        // With LL_Warning, Info and Log are dropped; the handler gets the level as a number, 1 for
        // a warning and 0 for an error, and with isEditor true the same warning goes to the Unity
        // console as LogType.Warning instead of the handler.
        Logger.logLevel = HqLogLevel.LL_Warning;
        Logger.isEditor = false;
        Application.logMessageReceived += onLog;
        try
        {
            Logger.Info("info");
            Logger.Log("log {0}", 1);
            Logger.Warning("warning {0}", 2);
            Logger.Error("error {0} {1}", 3, 4);
            Logger.isEditor = true;
            Logger.Warning("to unity");
        }
        finally
        {
            Application.logMessageReceived -= onLog;
        }

        Assert.Equal(new[] { "1:warning 2", "0:error 3 4" }, handled);
        Assert.Equal(new[] { "Warning:to unity" }, unity);
    }

    [Fact]
    public void ALogFileThatCannotBeOpenedIsReportedAndLeavesLoggerAlone()
    {
        string root = TestWorld.NewTempDir();
        // A directory named log.txt makes opening the log file fail, which must be logged as an
        // error starting with "failed to init log".
        Directory.CreateDirectory(Path.Combine(root, "log.txt"));
        var errors = new List<string>();
        Application.LogCallback onLog = (msg, stack, type) => { if (type == LogType.Error) errors.Add(msg); };
        Action<int, string> handler = Logger.LogHandler;
        Application.logMessageReceived += onLog;
        try
        {
            StartLog(root);
        }
        finally
        {
            Application.logMessageReceived -= onLog;
        }

        Assert.Contains(errors, e => e.StartsWith("failed to init log"));
        Assert.Same(handler, Logger.LogHandler);
    }
}
