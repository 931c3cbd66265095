/*
 * Resolves per-platform local folders and CDN URLs for resources, each computed once on first
 * access and cached in a static field. persistentDataPath is the writable root that the hot-update
 * and dependency-table folders are built on. streamingAssetsPath, streamingWWWPath and
 * streamingLoadFromFilePath point at the read-only bundled resources, in the forms that URL
 * loaders and file loaders need. For CDN URLs, the release and pioneer base paths must be set and
 * then InitVersionCdnPath called before either URL builder is used.
 */
using UnityEngine;

/// <summary>
/// 包含各个平台的资源路径
/// </summary>
public class AppUrls
{
    public static string FILE_PROTOCOL = "file://";



    /// <summary>
    /// 可修改写文件路径
    /// </summary>
    private static string _persistentDataPath;
    public static string persistentDataPath
    {
        get
        {
            // A null or empty cache triggers InitPersistentDataPath. Platforms with no case leave
            // the field null, so the switch runs again on every access and null is returned.
            if (!string.IsNullOrEmpty(_persistentDataPath))
            {
                return _persistentDataPath;
            }

            InitPersistentDataPath();
            return _persistentDataPath;
        }
    }

    static void InitPersistentDataPath()
    {
        switch (Application.platform)
        {
            case RuntimePlatform.WindowsEditor:
                // Editor paths climb out of the Assets folder (Application.dataPath) into a Build
                // folder beside the project, so editor runs use a local folder in place of device
                // storage.
                _persistentDataPath = string.Format("{0}/../Build/windows/sdcard/", Application.dataPath);
                break;
            case RuntimePlatform.Android:
                string filePath = Application.persistentDataPath;
                // When Unity reports no persistent path this falls back to GetSDCardPath; a slash
                // is appended in either case.
                if (string.IsNullOrEmpty(filePath))
                {
                    filePath = GetSDCardPath ();
                }
                _persistentDataPath = string.Format("{0}/", filePath);
                break;
            case RuntimePlatform.IPhonePlayer:
                _persistentDataPath = string.Format("{0}/", Application.persistentDataPath);
                break;
            case RuntimePlatform.OSXEditor:
                _persistentDataPath = string.Format("{0}/../Build/ios/sdcard/", Application.dataPath);
                break;
            case RuntimePlatform.WindowsPlayer:
                _persistentDataPath = string.Format("{0}/sdcard/", Application.dataPath);
                break;
            case RuntimePlatform.WebGLPlayer:
                // WebGL gets the user data folder from the platform SDK and logs it, then uses it
                // as is with a slash appended.
                string userDataPath = PlatformSDK.Instance.GetWebGLUserDataPath();
                Logger.Log("WebGLPlayer userDataPath:" + userDataPath);
                _persistentDataPath = userDataPath + "/";
                break;
        }     
    }

    public static string NEW_RES_PATH = "res/";

    /// <summary>
    /// 更新文件路径
    /// </summary>
    private static string _hotUpdateFilePath;
    public static string hotUpdateFilePath
    {
        get
        {
            if (!string.IsNullOrEmpty(_hotUpdateFilePath))
            {
                return _hotUpdateFilePath;
            }

            // Paths built on persistentDataPath end in a slash, so no separator is added here: a
            // root X/ yields X/res/.
            _hotUpdateFilePath = persistentDataPath + NEW_RES_PATH;
            return _hotUpdateFilePath;
        }
    }

    /// <summary>
    /// sdcard路径
    /// </summary>
    static string GetSDCardPath()
    {
        return null;
    }

    /// <summary>
    /// 资源路径
    /// </summary>
    private static string _streamingAssetsPath;
    public static string streamingAssetsPath
    {
        get
        {
            if (!string.IsNullOrEmpty(_streamingAssetsPath))
            {
                return _streamingAssetsPath;
            }

            InitStreamingAssetsPath();
            return _streamingAssetsPath;
        }
    }

    private static void InitStreamingAssetsPath()
    {
        switch (Application.platform)
        {
            case RuntimePlatform.OSXEditor:
                _streamingAssetsPath = string.Format("{0}/../Build/ios/resources/", Application.dataPath);
                break;
            case RuntimePlatform.WindowsEditor:
                _streamingAssetsPath = string.Format("{0}/../Build/windows/resources/", Application.dataPath);
                break;
            case RuntimePlatform.WindowsPlayer:
            case RuntimePlatform.IPhonePlayer:
            case RuntimePlatform.Android:
                // Players use Unity's own streaming assets folder. Platforms outside these cases,
                // WebGL included, leave the value null.
                _streamingAssetsPath = string.Format("{0}/", Application.streamingAssetsPath);
                break;
        }
    }

    /// <summary>
    /// WWW路径
    /// </summary>
    private static string _streamingWWWPath;
    public static string streamingWWWPath
    {
        get
        {
            if (!string.IsNullOrEmpty(_streamingWWWPath))
            {
                return _streamingWWWPath;
            }

            if (Application.platform == RuntimePlatform.Android)
            {
                _streamingWWWPath = streamingAssetsPath;
            }
            else
            {
                _streamingWWWPath = "file://" + streamingAssetsPath;
            }

            return _streamingWWWPath;
        }
    }

    /// <summary>
    /// 公共游戏bundle包路径：AssetBundle.LoadFromFile(...)专用
    /// </summary>
    private static string _streamingLoadFromFilePath;
    public static string streamingLoadFromFilePath
    {
        get
        {
            if (!string.IsNullOrEmpty(_streamingLoadFromFilePath))
            {
                return _streamingLoadFromFilePath;
            }
            InitStreamingLoadFromFilePath();
            return _streamingLoadFromFilePath;
        }
    }

    /// <summary>
    /// This uses the same mapping as InitStreamingAssetsPath but its own cache, and gives plain
    /// paths with no protocol for AssetBundle.LoadFromFile.
    /// </summary>
    private static void InitStreamingLoadFromFilePath()
    {
        switch (Application.platform)
        {
            case RuntimePlatform.OSXEditor:
                _streamingLoadFromFilePath = string.Format("{0}/../Build/ios/resources/", Application.dataPath);
                break;
            case RuntimePlatform.WindowsEditor:
                _streamingLoadFromFilePath = string.Format("{0}/../Build/windows/resources/", Application.dataPath);
                break;
            case RuntimePlatform.WindowsPlayer:
            case RuntimePlatform.IPhonePlayer:
            case RuntimePlatform.Android:
                _streamingLoadFromFilePath = string.Format("{0}/", Application.streamingAssetsPath);
                break;
        }
    }



    /// <summary>
    /// dependency_table 拉回后存储路径
    /// </summary>
    private static string _hotUpdateDepTableFilePath;
    public static string hotUpdateDepTableFilePath
    {
        get
        {
            if (!string.IsNullOrEmpty(_hotUpdateDepTableFilePath))
            {
                return _hotUpdateDepTableFilePath;
            }

            _hotUpdateDepTableFilePath = persistentDataPath + "dependency/";
            return _hotUpdateDepTableFilePath;
        }
    }


    /// <summary>
    /// 服务器端线上资源对应的有状态的路径
    /// </summary>
    public static string serverCfgCdnPath = null;
    /// <summary>
    /// The release and pioneer base URLs are write-only and take effect only once
    /// InitVersionCdnPath copies one of them into _versionCdnPath.
    /// </summary>
    private static string _releaseVersionCdnPath = null;
    public static string releaseVersionCdnPath
    {
        set
        {
            _releaseVersionCdnPath = value;
        }
    }
    private static string _pioneerVersionCdnPath = null;
    public static string pioneerVersionCdnPath
    {
        set
        {
            _pioneerVersionCdnPath = value;
        }
    }

    private static string _versionCdnPath = null;
    public static string KEY_IS_PIONEER = "IS_PIONEER";
    public static void InitVersionCdnPath()
    {
        // Run this after both setters and before any URL builder. Pioneer.IsPioneer is read only
        // here, so switching modes needs another call.
        _versionCdnPath = Pioneer.IsPioneer ? _pioneerVersionCdnPath : _releaseVersionCdnPath;
    }
    /// <summary>
    /// versions界面的资源路径规则
    /// </summary>
    public static string GetResCdnUrlByVersion(string relativePath, int version, bool randomParam = false)
    {
        // The base must end in a slash because the version follows it directly. For example, base
        // B/, version 12 and path a.txt give B/12/a.txt, or B/12/a.txt?ver=37 with randomParam,
        // where the number is drawn from 0 to 99. A null base formats as empty text.
        string url = null;
        if (randomParam)
        {
            var random = Util.CreateRandom();

            url = string.Format("{0}{1}/{2}?ver={3}", _versionCdnPath, version, relativePath, random.Next(100));
        }
        else
        {
            url = string.Format("{0}{1}/{2}", _versionCdnPath, version, relativePath);
        }
        return url;
    }

    public static string GetBundleCdnUrl_ByHash(string itemPath, string hash)
    {
        // Bundle URLs sit under StreamingAssets/ with a .u suffix. For example, itemPath ui/main
        // with hash ab12 gives ui/main_ab12.u, and a null hash gives ui/main.u.
        if (hash == null)
        {
            return _versionCdnPath + "StreamingAssets/" + itemPath + ".u";
        }
        else
        {
            return _versionCdnPath + "StreamingAssets/" + itemPath + "_" + hash + ".u";
        }
    }

    public static string ConcatFileProtocol(string filePath)
    {
        return FILE_PROTOCOL + filePath;
    }
}
