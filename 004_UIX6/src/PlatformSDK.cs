using UnityEngine;

/// <summary>
/// Facade over the platform's native SDK (package info, system settings). The SDKs themselves
/// are not part of this code, so each platform answers with plain local values; Instance picks
/// the subclass for the running platform.
/// </summary>
public class PlatformSDK
{
    protected const string VERSION_NAME = "1.0.0";
    protected const string CODE_VERSION = "1";
    protected const string BUILD_CODE = "1";

    protected static PlatformSDK _instance;

    public static PlatformSDK Instance
    {
        get
        {
            if (_instance == null)
            {
                switch (Application.platform)
                {
                    case RuntimePlatform.Android:
                        _instance = new PlatformSDKAndroid();
                        break;
                    case RuntimePlatform.IPhonePlayer:
                        _instance = new PlatformSDKIOS();
                        break;
                    case RuntimePlatform.WebGLPlayer:
                        _instance = new PlatformSDKWebGL();
                        break;
                    default:
                        _instance = new PlatformSDKWin();
                        break;
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Version name of the installed package, e.g. "1.0.0".
    /// </summary>
    public virtual string GetVersionName()
    {
        return VERSION_NAME;
    }

    public virtual string GetCodeVersion()
    {
        return CODE_VERSION;
    }

    /// <summary>
    /// Build number of the installed package as digits; a higher one than apk_cfg records means
    /// the app was upgraded.
    /// </summary>
    public virtual string GetBuildCode()
    {
        return BUILD_CODE;
    }

    /// <summary>
    /// Opens the system's network settings page.
    /// </summary>
    public virtual void OpenNetworkSetting()
    {
        Logger.Log("PlatformSDK.OpenNetworkSetting");
    }

    /// <summary>
    /// Folder of the browser's persistent storage, without a trailing slash.
    /// </summary>
    public virtual string GetWebGLUserDataPath()
    {
        return Application.persistentDataPath;
    }
}

public class PlatformSDKAndroid : PlatformSDK
{
}

public class PlatformSDKIOS : PlatformSDK
{
}

public class PlatformSDKWin : PlatformSDK
{
}

public class PlatformSDKWebGL : PlatformSDK
{
}
