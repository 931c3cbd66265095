using System.Collections;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Saves a screenshot at the end of the frame and then calls the script callback with the file
/// name.
/// </summary>
public class ScreenCaptureUtils : MonoBehaviour
{
    private static ScreenCaptureUtils _instance;

    public static ScreenCaptureUtils instance
    {
        get
        {
            if (_instance == null)
            {
                var go = new GameObject("_ScreenCaptureUtils");
                DontDestroyOnLoad(go);
                _instance = go.AddComponent<ScreenCaptureUtils>();
            }
            return _instance;
        }
    }

    protected LuaFunction _callback;

    public void InitCallback(LuaFunction func)
    {
        ToLuaUtils.SafeDispose(ref _callback);
        _callback = func;
    }

    public void CaptureScreenshot(string fileName)
    {
        StartCoroutine(CaptureRoutine(fileName));
    }

    IEnumerator CaptureRoutine(string fileName)
    {
        yield return new WaitForEndOfFrame();
        ScreenCapture.CaptureScreenshot(fileName);
        // The file is written after the frame is drawn.
        yield return null;
        if (_callback != null)
        {
            _callback.Call(fileName);
        }
    }

    void OnDestroy()
    {
        ToLuaUtils.SafeDispose(ref _callback);
    }
}
