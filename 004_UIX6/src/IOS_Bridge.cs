/*
 * Supplies the C# side of an iOS native bridge. The _C_ methods return fixed values (the string
 * "null" or true) or do nothing. The MonoPInvokeCallback methods are entry points that native code
 * can call back into. Login_SetData and CustomEvent defer their logging through GameStart.Invoke,
 * while U3DLog logs on whatever thread calls it.
 */
using AOT;
using UnityEngine;

public class IOS_Bridge
{
    #region iOS桥接回调
    /// <summary>
    /// Signatures that native callbacks must match; the MonoPInvokeCallback attributes below name
    /// VOID_1STR_ARGS.
    /// </summary>
    public delegate void VOID_NONE_ARGS();
    public delegate void VOID_1STR_ARGS(string text);
    public delegate void VOID_2STR_ARGS(string text1, string text2);
    public delegate void VOID_3STR_ARGS(string text1, string text2, string text3);
    public delegate void VOID_1BOOL_ARGS(bool flag);
    #endregion

    #region 桥接接口
    /// <summary>
    /// Each text query here returns "null" and each flag returns true; the void calls have empty
    /// bodies, so callbacks passed to them are not invoked here.
    /// </summary>
    public static string _C_GetGameId()
    {
        return "null";
    }
    public static string _C_GetChannelId()
    {
        return "null";
    }
    public static string _C_GetAppId()
    {
        return "null";
    }
    public static bool _C_TryInitSDK()
    {
        return true;
    }

    public static void _C_CallVoidFunc(string name)
    {

    }
    public static void _C_CallVoidFuncStr(string name, string param)
    {

    }
    public static void _C_CallVoidFuncStrStr(string name, string param1, string param2)
    {

    }
    public static void _C_CustomEvent(VOID_1STR_ARGS customEvent)
    {

    }
    public static void _C_InitLog(VOID_1STR_ARGS logCallback)
    {

    }
    public static bool _C_TryChangeAccount(VOID_1STR_ARGS setLoginData)
    {
        return true;
    }
    public static void _C_TryLogin(VOID_1STR_ARGS setLoginData)
    {

    }
    public static void _C_TryLogout()
    {

    }
    public static string _C_GetPlatformName()
    {
        return "null";
    }
    public static string _C_GetSdkId()
    {
        return "null";
    }
    public static string _C_GetStatistics()
    {
        return "null";
    }
    public static string _C_GetVersionCode()
    {
        return "null";
    }
    public static string _C_GetVersionName()
    {
        return "null";
    }
    public static bool _C_IsShowGameSpiritButton()
    {
        return true;
    }
    public static string _C_CallStrFuncStr(string name, string param)
    {
        return "null";
    }
    #endregion

    public static void PlatformLog(string data)
    {
        Logger.Log("[IOS_UnityLog]:{0}", data);
    }

    static PlatformSDKIOS _ins;
    /// <summary>
    /// Lazily caches PlatformSDK.Instance as PlatformSDKIOS; if it is another type the cast yields
    /// null, so the lookup repeats on each access.
    /// </summary>
    static PlatformSDKIOS instance
    {
        get
        {
            if (_ins != null) return _ins;
            _ins = PlatformSDK.Instance as PlatformSDKIOS;
            return _ins;
        }
    }

    /// <summary>
    /// The attribute lets AOT builds hand this static method to native code as a function pointer;
    /// logging is deferred through GameStart.Invoke.
    /// </summary>
    [MonoPInvokeCallback(typeof(VOID_1STR_ARGS))]
    public static void Login_SetData(string jsonData)
    {
        GameStart.Invoke(() =>
        {
            PlatformLog("Login_SetData " + jsonData);
        });
    }

    [MonoPInvokeCallback(typeof(VOID_1STR_ARGS))]
    public static void U3DLog(string text)
    {
        PlatformLog("From OC U3DLog " + text);
    }

    [MonoPInvokeCallback(typeof(VOID_1STR_ARGS))]
    public static void CustomEvent(string text)
    {
        // Null or empty events are dropped before anything is scheduled.
        if (string.IsNullOrEmpty(text))
            return;

        GameStart.Invoke(() =>
        {
            PlatformLog("PlatformSDKIOS CustomEvent-> " + text);
        });
    }

    public static void Init()
    {
        PlatformLog("IOS_Bridge.Init");
    }
}
