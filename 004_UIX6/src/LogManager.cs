/*
 * Buffers log lines from several sources in memory and writes them to a text file in batches. Init
 * picks a platform-specific log path, saves the previous run's file as lastLog.txt, opens a new
 * file, and subscribes to Logger.LogHandler and Application.logMessageReceived. Every source ends
 * in LogInternal, which only queues the line under a lock. Update moves the queue into a second
 * list and writes it, so nothing reaches the disk until Update runs. WebLogManager repeats the
 * same pipeline without the level settings and without the ILogger implementation, and its Update
 * runs only in UNITY_WEBGL builds.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

public class LogManager : LuaInterface.ILogger
{
    /// <summary>
    /// Read once by Init and on every LogInternal call, so when it is false no file is opened and
    /// every message is dropped before it is queued.
    /// </summary>
    static bool openLog = true;
    protected static LogManager _instance = null;
    /// <summary>
    /// Created and initialized on first access, so the file is opened and the handlers are
    /// subscribed the first time anything reads this property.
    /// </summary>
    public static LogManager instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new LogManager();
                _instance.Init();
            }

            return _instance;
        }
    }

    /// <summary>
    /// Static and recomputed by each Init; an empty editor or player build gets its path from
    /// Application.dataPath or Application.persistentDataPath respectively.
    /// </summary>
    static string logPath;
    static string lastLogPath;
    protected StreamWriter _ws;
    private readonly object m_locker = new object();

    /// <summary>
    /// The two lists act as a double buffer: producers append to _waitLogs under m_locker, and
    /// Update drains them into _writingLogs so that file writes happen outside the lock.
    /// </summary>
    private List<string> _waitLogs = new List<string>();
    private List<string> _writingLogs = new List<string>();

    /// <summary>
    /// On any exception the method returns before subscribing, so _ws stays null and Update then
    /// writes nothing.
    /// </summary>
    protected void Init()
    {
        // With logging off, only errors stay enabled in Logger, and no file or handler is set up.
        if (!openLog)
        {
            Logger.isEditor = false;
            Logger.logLevel = HqLogLevel.LL_Error;
            return;
        }
        logPath = null;
        lastLogPath = null;
        try
        {
            switch (Application.platform)
            {
                case RuntimePlatform.Android:
                case RuntimePlatform.IPhonePlayer:
                    logPath = Application.persistentDataPath + "/log.txt";
                    break;
                case RuntimePlatform.WindowsEditor:
                case RuntimePlatform.OSXEditor:
                    logPath = Application.dataPath + "/../log.txt";
                    break;
                default:
                    logPath = Application.persistentDataPath + "/log.txt";
                    break;
            }

            // Replaces every occurrence of "log.txt" in the path, e.g. ".../log.txt" becomes
            // ".../lastLog.txt".
            lastLogPath = logPath.Replace("log.txt", "lastLog.txt");

            // The old log is copied over any existing lastLog.txt before it is deleted, so exactly
            // one previous run is kept.
            if (File.Exists(logPath))
            {
                byte[] bytes = File.ReadAllBytes(logPath);
                File.WriteAllBytes(lastLogPath, bytes);
                File.Delete(logPath);
            }

            // Deletes whatever sits at each path with its first "/../" dropped, when that is another
            // file.
            string refPath = Utils.ReplaceFirst(logPath, "/../", "/");
            if (refPath != logPath && File.Exists(refPath))
            {
                File.Delete(refPath);
            }
            refPath = Utils.ReplaceFirst(lastLogPath, "/../", "/");
            if (refPath != lastLogPath && File.Exists(refPath))
            {
                File.Delete(refPath);
            }

            // FileMode.Create makes or truncates the file, and FileShare.ReadWrite lets other
            // processes open it for reading while the game writes.
            FileStream stream = new FileStream(logPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            _ws = new StreamWriter(stream, System.Text.Encoding.UTF8);

        }
        catch (Exception e)
        {
            Debug.LogError(string.Format("failed to init log with path: {0}, exception: {1}", logPath, e.ToString()));
            return;
        }

        //让Logger输出内容到日志中
        Logger.LogHandler += LoggerHandler;
        // Init sets this to false, so the ILogger path below queues its lines here instead of
        // echoing them to the Unity console.
        Logger.isEditor = false;
        //如果没有AB热更新了再取消掉，不然日志太乱
        Logger.logLevel = HqLogLevel.LL_Info;

        //处理Debug信息
        Application.logMessageReceived += HandleMessageReceived;
    }

    /// <summary>
    /// Disposing also closes the underlying FileStream; later Update calls skip writing because _ws
    /// is null.
    /// </summary>
    public void OnDestroy()
    {
        if (_ws != null)
        {
            _ws.Dispose();
            _ws = null;
        }
    }

    /// <summary>
    /// Prefixes the level name, e.g. "[LL_Info]text".
    /// </summary>
    protected void LoggerHandler(int type, string content)
    {
        HqLogLevel level = (HqLogLevel)type;
        LogInternal(string.Format("[{0}]{1}", level.ToString(), content));
    }

    /// <summary>
    /// Every input ends here; the only work done is a locked append, so callers never wait on file
    /// I/O.
    /// </summary>
    protected void LogInternal(string str)
    {
        if (!openLog)
        {
            return;
        }
        lock (m_locker)
        {
            _waitLogs.Add(str);
        }
    }

    /// <summary>
    /// Must be called regularly by the owner. Lines logged while the batch is being written land in
    /// _waitLogs and go out on the next call.
    /// </summary>
    public void Update()
    {
        // The lock is held only for the copy and clear, so a line is either in this batch or in
        // the next, never lost between the lists.
        lock (m_locker)
        {
            _writingLogs.AddRange(_waitLogs);
            _waitLogs.Clear();
        }
        if (_ws != null)
        {
            try
            {
                // Null or empty entries are skipped, and the whole batch is flushed once at the
                // end rather than line by line.
                for (int i = 0, length = _writingLogs.Count; i < length; i++)
                {
                    if (!string.IsNullOrEmpty(_writingLogs[i]))
                    {
                        _ws.WriteLine(_writingLogs[i]);
                    }
                }
                _ws.Flush();
            }
            catch (Exception e)
            {
                GameStart.Invoke(() =>
                {
                    string hintMsg = CLanguageMgr.GetString("写文件异常 ");
                    hintMsg += e.Message;
                    if (e.Message.Contains("Disk full"))
                    {
                        CLanguageMgr.GetString("磁盘空间不足, 请清理出足够的空间以便游戏运行");
                    }
                });
            }
            finally
            {
                // The batch is cleared even after a write exception, so lines that failed to write
                // are dropped, not retried.
                _writingLogs.Clear();
            }
        }
    }

    /// <summary>
    /// Only Error and Exception get the stack trace, e.g. an Error "x" with trace "T" becomes
    /// "[ERROR]x\n[TRACK]T".
    /// </summary>
    public void HandleMessageReceived(string msg, string stackTrack, UnityEngine.LogType type)
    {
        string str = null;
        string extraStr = "";
        switch (type)
        {
            case UnityEngine.LogType.Assert:
                str = "[ASSERT]";
                break;
            case UnityEngine.LogType.Error:
                str = "[ERROR]";
                extraStr = "\n[TRACK]" + stackTrack;
                break;
            case UnityEngine.LogType.Exception:
                str = "[EXCEPTION]";
                extraStr = "\n[TRACK]" + stackTrack;
                break;
            case UnityEngine.LogType.Log:
                str = "[LOG]";
                break;
            case UnityEngine.LogType.Warning:
                str = "[WARNING]";
                break;
            default:
                str = "[LOG]";
                break;
        }

        // Types not listed above fall back to the "[LOG]" prefix.
        str += msg + extraStr;
        LogInternal(str);
    }

    //读取lua端的输入
    public void Log(string log)
    {
        LogInternal("[LOG]" + log);
    }
    public void LogWarning(string log)
    {
        LogInternal("[WARNING]" + log);
    }
    public void LogError(string log)
    {
        LogInternal("[ERROR]" + log);
    }

    #region ILogger
    /// <summary>
    /// Always formats as "[DEBUG]msg\n[TRACK]stack", whatever the type.
    /// </summary>
    void LuaInterface.ILogger.Log(string msg, string stack, UnityEngine.LogType type)
    {
        string str = string.Format("[DEBUG]{0}\n[TRACK]{1}", msg, stack);

        // In editor mode the line goes to the Unity console by type instead of the file.
        if (Logger.isEditor)
        {
            switch (type)
            {
                case UnityEngine.LogType.Log:
                    Debug.Log(str);
                    break;
                case UnityEngine.LogType.Warning:
                    Debug.LogWarning(str);
                    break;
                case UnityEngine.LogType.Assert:
                    // Assert lines are neither printed nor queued in editor mode.
                    break;
                case UnityEngine.LogType.Error:
                case UnityEngine.LogType.Exception:
                    Debug.LogError(str);
                    break;
            }
        }
        else
        {
            LogInternal(str);
        }
    }

    #endregion ILogger
}

/// <summary>
/// Same buffered file writer as LogManager, but its Init ignores openLog and leaves Logger.isEditor
/// and Logger.logLevel untouched.
/// </summary>
public class WebLogManager
{
    static bool openLog = true;
    protected static WebLogManager _instance = null;
    public static WebLogManager instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new WebLogManager();
                _instance.Init();
            }

            return _instance;
        }
    }

    static string logPath;
    static string lastLogPath;
    protected StreamWriter _ws;
    private readonly object m_locker = new object();

    private List<string> _waitLogs = new List<string>();
    private List<string> _writingLogs = new List<string>();

    /// <summary>
    /// Deletes the same files and opens the same logPath as LogManager.Init, using an identical
    /// sequence.
    /// </summary>
    protected void Init()
    {

        logPath = null;
        lastLogPath = null;
        try
        {
            switch (Application.platform)
            {
                case RuntimePlatform.Android:
                case RuntimePlatform.IPhonePlayer:
                    logPath = Application.persistentDataPath + "/log.txt";
                    break;
                case RuntimePlatform.WindowsEditor:
                case RuntimePlatform.OSXEditor:
                    logPath = Application.dataPath + "/../log.txt";
                    break;
                default:
                    logPath = Application.persistentDataPath + "/log.txt";
                    break;
            }

            lastLogPath = logPath.Replace("log.txt", "lastLog.txt");

            if (File.Exists(logPath))
            {
                byte[] bytes = File.ReadAllBytes(logPath);
                File.WriteAllBytes(lastLogPath, bytes);
                File.Delete(logPath);
            }

            string refPath = Utils.ReplaceFirst(logPath, "/../", "/");
            if (refPath != logPath && File.Exists(refPath))
            {
                File.Delete(refPath);
            }
            refPath = Utils.ReplaceFirst(lastLogPath, "/../", "/");
            if (refPath != lastLogPath && File.Exists(refPath))
            {
                File.Delete(refPath);
            }

            FileStream stream = new FileStream(logPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            _ws = new StreamWriter(stream, System.Text.Encoding.UTF8);

        }
        catch (Exception e)
        {
            Debug.LogError(string.Format("failed to init log with path: {0}, exception: {1}", logPath, e.ToString()));
            return;
        }

        //让Logger输出内容到日志中
        Logger.LogHandler += LoggerHandler;

        //处理Debug信息
        Application.logMessageReceived += HandleMessageReceived;
    }

    protected void LoggerHandlerForWebGL(int type, string content)
    {
        HqLogLevel level = (HqLogLevel)type;
        switch (level)
        {
            case HqLogLevel.LL_Error:
                Debug.LogError(content);
                break;
            case HqLogLevel.LL_Warning:
                Debug.LogWarning(content);
                break;
            case HqLogLevel.LL_Info:
            case HqLogLevel.LL_Log:
                Debug.Log(content);
                break;
        }
    }

    public void OnDestroy()
    {
        if (_ws != null)
        {
            _ws.Dispose();
            _ws = null;
        }
    }

    protected void LoggerHandler(int type, string content)
    {
        HqLogLevel level = (HqLogLevel)type;
        LogInternal(string.Format("[{0}]{1}", level.ToString(), content));
    }

    protected void LogInternal(string str)
    {
        if (!openLog)
        {
            return;
        }
        lock (m_locker)
        {
            _waitLogs.Add(str);
        }
    }

    /// <summary>
    /// Because of Conditional, calls to Update are removed at compile time unless UNITY_WEBGL is
    /// defined, so in other builds the queue is never written out.
    /// </summary>
    [Conditional("UNITY_WEBGL")]
    public void Update()
    {
        lock (m_locker)
        {
            _writingLogs.AddRange(_waitLogs);
            _waitLogs.Clear();
        }
        if (_ws != null)
        {
            try
            {
                for (int i = 0, length = _writingLogs.Count; i < length; i++)
                {
                    if (!string.IsNullOrEmpty(_writingLogs[i]))
                    {
                        _ws.WriteLine(_writingLogs[i]);
                    }
                }
                _ws.Flush();
            }
            catch (Exception e)
            {
                GameStart.Invoke(() =>
                {
                    string hintMsg = CLanguageMgr.GetString("写文件异常 ");
                    hintMsg += e.Message;
                    if (e.Message.Contains("Disk full"))
                    {
                        CLanguageMgr.GetString("磁盘空间不足, 请清理出足够的空间以便游戏运行");
                    }
                });
            }
            finally
            {
                _writingLogs.Clear();
            }
        }
    }

    public void HandleMessageReceived(string msg, string stackTrack, UnityEngine.LogType type)
    {
        string str = null;
        string extraStr = "";
        switch (type)
        {
            case UnityEngine.LogType.Assert:
                str = "[ASSERT]";
                break;
            case UnityEngine.LogType.Error:
                str = "[ERROR]";
                extraStr = "\n[TRACK]" + stackTrack;
                break;
            case UnityEngine.LogType.Exception:
                str = "[EXCEPTION]";
                extraStr = "\n[TRACK]" + stackTrack;
                break;
            case UnityEngine.LogType.Log:
                str = "[LOG]";
                break;
            case UnityEngine.LogType.Warning:
                str = "[WARNING]";
                break;
            default:
                str = "[LOG]";
                break;
        }

        str += msg + extraStr;
        LogInternal(str);
    }
}
