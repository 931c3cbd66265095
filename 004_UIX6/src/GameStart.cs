/*
 * Boots the game from the first scene. Awake records the instance and a global coroutine starter,
 * builds the hot-update manifest paths, and hooks up logging, language and tab-file loading. Start
 * picks one launch object for the platform and hands it EnterGame as its completion callback.
 * EnterGameRoutine runs the launch's before step, downloads and parses the server root XML when
 * the launch gives a URL, sets the CDN paths from it, runs the after step, and then starts Lua.
 * Other threads queue work through Invoke, and Update drains that queue on the main thread each
 * frame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;
using LuaInterface;

/// <summary>
/// The MonoBehaviour of the first scene. Picks the launch flow for the platform, loads the server
/// root config, then adds LuaModule, which binds everything and calls Base.Main's Main.
/// </summary>
public class GameStart : MonoBehaviour
{
    public static GameStart instance;
    public static LuaState luaState;
    public static CustomXmlDoc serverRootXML = new CustomXmlDoc();
    public static bool IS_IN_EXAMINE = false;
    public static bool CAN_CHECK_VERSION = true;
    public static bool allowDownloadBy3G = false;
    public static string ApkVersionName = "";
    /// <summary>
    /// Pointer size picks the Lua bundle folder: 8 bytes in a 64-bit process gives "lua64/",
    /// anything else gives "lua32/".
    /// </summary>
    public static string luaBundleNameArchPrefix = IntPtr.Size == 8 ? "lua64/" : "lua32/";
    /// <summary>
    /// Set to this MonoBehaviour's StartCoroutine in Awake, so code without a MonoBehaviour of its
    /// own can run coroutines; it is null before Awake.
    /// </summary>
    public static Func<IEnumerator, Coroutine> StartCoroutineGlobal;
    public static Func<bool> wantsToQuitCallback;

    // Manifest zips as shipped in the streaming assets, and the folders they are unpacked into.
    public const string MD5_DIR_LOCAL = "md5/local/";
    public const string MD5_DIR_NEWEST = "md5/newest/";
    public static string LOCAL_MD5_ZIP = "md5/local_md5.zip";
    public static string NEWEST_MD5_ZIP = "md5/newest_md5.zip";
    public static string LOCAL_MD5_FILE = "md5.txt";
    public static string NEWEST_MD5_FILE = "md5.txt";
    public static string LOAD_INDEX_FILE = "loadindex.txt";
    public static string LocalMD5ZipFilePath;
    public static string ServerMD5ZipFilePath;
    public static string LocalMD5FilePath;
    public static string ServerMD5FilePath;
    public static string LoadIndexFilePath;

    /// <summary>
    /// Touched from more than one thread, so every read and write happens under a lock on the list
    /// itself.
    /// </summary>
    static readonly List<Action> _pendingActions = new List<Action>();
    IPlatformLaunch _launch;

    public static bool isClipPackage
    {
        // Gives false before Awake and before Start has created the launch object.
        get { return instance != null && instance._launch != null && instance._launch.IsClipPackage(); }
    }

    public int _localMD5Version
    {
        // Gives 0 until Start has created the launch object.
        get { return _launch == null ? 0 : _launch.GetLocalMD5Version(); }
    }

    void Awake()
    {
        instance = this;
        StartCoroutineGlobal = StartCoroutine;
        DontDestroyOnLoad(gameObject);

        // ExportFile saves under lower-case names, so the paths are lower-case too.
        string root = AppUrls.hotUpdateFilePath;
        LocalMD5ZipFilePath = root + LOCAL_MD5_ZIP.ToLower();
        ServerMD5ZipFilePath = root + NEWEST_MD5_ZIP.ToLower();
        LocalMD5FilePath = root + MD5_DIR_LOCAL + LOCAL_MD5_FILE;
        ServerMD5FilePath = root + MD5_DIR_NEWEST + NEWEST_MD5_FILE;
        LoadIndexFilePath = root + LOAD_INDEX_FILE.ToLower();

        // Applies the player's saved language before the launch shows any text.
        _ = CLanguageMgr.Instance;
        Debugger.logger = LogManager.instance;
        Settings.TabFileUtils.UseLoadTabFile = LoadTabFile;
        ToLuaInitBridge.Init();
        if (!Application.isEditor)
        {
            BuglyUtils.Init();
        }
    }

    void Start()
    {
        Logger.Log("GameStart.Start platform: " + Application.platform);
        ApkVersionName = PlatformSDK.Instance.GetVersionName();
        if (Application.isEditor)
        {
            _launch = new PlatformLaunch_Editor();
        }
        else if (Application.platform == RuntimePlatform.WebGLPlayer)
        {
            _launch = new PlatformLaunch_WebGL();
        }
        else
        {
            _launch = new PlatformLaunch_App();
        }
        // Init runs on the launch object before StartLaunch receives EnterGame(bool) as the
        // callback to call when the launch is done.
        _launch.Init();
        _launch.StartLaunch(EnterGame);
    }

    void Update()
    {
        Action[] actions;
        lock (_pendingActions)
        {
            // The queue is copied and cleared under the lock, and the copies run outside it. Other
            // threads are not held up while the actions run, and an action that calls Invoke is
            // queued for the next frame rather than run now.
            actions = _pendingActions.ToArray();
            _pendingActions.Clear();
        }
        for (int i = 0; i < actions.Length; i++)
        {
            actions[i]();
        }
        LogManager.instance.Update();
    }

    void OnDestroy()
    {
        LogManager.instance.OnDestroy();
    }

    /// <summary>
    /// Runs the action on the main thread in the next Update; a null action is ignored.
    /// </summary>
    public static void Invoke(Action action)
    {
        if (action == null) return;
        lock (_pendingActions)
        {
            _pendingActions.Add(action);
        }
    }

    // A table's tab file is the text asset Settings/<table> under Resources.
    static void LoadTabFile(string className)
    {
        TextAsset text = Resources.Load<TextAsset>("Settings/" + className);
        if (text == null)
        {
            Logger.Error("tab file not found: " + className);
            return;
        }
        // The table class must be Settings.<className>, derive from TabFileDataBase and have a
        // public parameterless constructor; LoadData then parses the asset's text.
        Type type = Type.GetType("Settings." + className);
        ((Settings.TabFileDataBase)Activator.CreateInstance(type)).LoadData(text.text);
    }

    public void CheckNetwork(Action callback)
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            // The retry runs this check again, so the box keeps coming back until a network is
            // reachable or the player quits.
            ShowErrorInfo(CLanguageMgr.GetString("连接服务器失败, 请检查网络设置"), () => CheckNetwork(callback));
            return;
        }
        callback();
    }

    public void EnterGame(bool skipUpdate)
    {
        // Stored before StartLua adds the LuaModule component, so the value is already set when
        // that component is created.
        LuaModule.skipUpdate = skipUpdate;
        EnterGame();
    }

    public void EnterGame()
    {
        StartCoroutine(EnterGameRoutine());
    }

    IEnumerator EnterGameRoutine()
    {
        Logger.Log("GameStart.EnterGame");
        RefString error = new RefString();
        yield return StartCoroutine(_launch.BeforeInitServerXML(error));
        // A launch step reports failure by filling error.info, and the routine then stops here
        // without showing a message of its own.
        if (!string.IsNullOrEmpty(error.info)) yield break;

        string url = _launch.GetServerCfgURL();
        if (!string.IsNullOrEmpty(url))
        {
            RefBytes bytes = new RefBytes();
            yield return StartCoroutine(LoadFileForm(url, null, error, bytes));
            if (!string.IsNullOrEmpty(error.info))
            {
                // Retry restarts the whole routine from the before step, using the same launch
                // object.
                ShowErrorInfo("root config: " + error.info, EnterGame);
                yield break;
            }
            serverRootXML.LoadXml(System.Text.Encoding.UTF8.GetString(bytes.bytes));
            AppUrls.releaseVersionCdnPath = serverRootXML.GetVersionCdnPath(false);
            AppUrls.pioneerVersionCdnPath = serverRootXML.GetVersionCdnPath(true);
            AppUrls.InitVersionCdnPath();
        }

        yield return StartCoroutine(_launch.AfterInitServerXML(error));
        if (!string.IsNullOrEmpty(error.info)) yield break;

        // Only the app launch waits for LuaABLoader, which gets StartLua as its callback; the
        // editor and WebGL launches start Lua at once.
        if (_launch is PlatformLaunch_App)
        {
            new LuaABLoader(StartLua).Start();
        }
        else
        {
            StartLua();
        }
    }

    void StartLua()
    {
        Logger.Log("GameStart.StartLua");
        // The network objects (each with its LuaRpcCall) are there before Lua's Main runs.
        gameObject.AddComponent<TcpSocket>();
        gameObject.AddComponent<WebSocketClient>();
        gameObject.AddComponent<LuaModule>();
        luaState = LuaState.Get(IntPtr.Zero);
    }

    public IEnumerator LoadFileForm(string url, Action<float, int> progress, RefString error, RefBytes bytes)
    {
        // The using disposes the request on every way out, including the early exit on error.
        using (UnityWebRequest request = UnityWebRequest.Get(url))
        {
            request.SendWebRequest();
            while (!request.isDone)
            {
                // Progress gets the fraction done and the bytes received so far; after a success
                // it gets 1 and the full length.
                if (progress != null) progress(request.downloadProgress, (int)request.downloadedBytes);
                yield return null;
            }
            if (!string.IsNullOrEmpty(request.error))
            {
                // On error bytes.bytes is left as it was, so callers must check error.info before
                // reading it.
                error.info = request.error;
                yield break;
            }
            bytes.bytes = request.downloadHandler.data;
            if (progress != null) progress(1f, bytes.bytes.Length);
        }
    }

    public static int GetCodeVersion()
    {
        int code;
        // A version text that does not parse leaves code at 0; for example, "" returns 0.
        int.TryParse(PlatformSDK.Instance.GetCodeVersion(), out code);
        return code;
    }

    public static string GetServerCfgURL()
    {
        // Needs Start to have run first, because _launch is only set there.
        return instance._launch.GetServerCfgURL();
    }

    public static string GetServerRootXMLInfo(string node, string attribute)
    {
        return serverRootXML.GetNodeAttributeValue(node, attribute);
    }

    public static string GetApkXMLInfo(string node, string attribute)
    {
        return instance._launch.GetApkXMLInfo(node, attribute);
    }

    public static string GetServerRootXMLMap(string node)
    {
        return serverRootXML.GetNodeAttributesMap(node);
    }

    public static string GetServerUrl()
    {
        return GetServerRootXMLInfo("/root/Server", "url");
    }

    public static byte[] ReadFile(string path)
    {
        return PlatformLaunch_App.ReadFile(path);
    }

    /// <summary>
    /// Returns null on success, otherwise the error text (logged when logError is set).
    /// </summary>
    public static string SaveFile(byte[] bytes, string path, bool logError)
    {
        string error = FileUtils.SaveFile(bytes, path);
        if (logError && !string.IsNullOrEmpty(error))
        {
            Logger.Error("SaveFile " + path + " error: " + error);
        }
        return error;
    }

    public static void ShowErrorInfo(string info, Action retry)
    {
        Logger.Error(info);
        // Retry hides the box and queues the retry for the next Update through Invoke, which
        // ignores a null retry. Quit goes through QuitGame, so the wants-to-quit callback can
        // still refuse.
        PluginMsgAction.Instance.ShowMsgBox(info, CLanguageMgr.GetString("重试"), CLanguageMgr.GetString("退出"), () =>
        {
            PluginMsgAction.Instance.HideMsgBox();
            Invoke(retry);
        }, QuitGame);
    }

    public static void ReportException(string name, string message, string stackTrace)
    {
        BuglyAgent.ReportException(name, message, stackTrace);
    }

    public static void SetBuglyUserId(string userId)
    {
        BuglyAgent.SetUserId(userId);
    }

    public static void SetWantsToQuitCallback(Func<bool> callback)
    {
        wantsToQuitCallback = callback;
    }

    /// <summary>
    /// Quits unless the wants-to-quit callback says no.
    /// </summary>
    public static void QuitGame()
    {
        // With no callback set the app quits; a callback that returns false cancels the quit.
        if (wantsToQuitCallback != null && !wantsToQuitCallback()) return;
        Application.Quit();
    }
}
