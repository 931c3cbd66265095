/*
 * Records once that the application is quitting, for CheckHasQuited. Init makes a persistent
 * GameObject carrying this component and subscribes to Application.quitting. The quit event,
 * OnApplicationQuit or disabling the component each set the flag.
 */
using UnityEngine;

public class ApplicationQuitDetector : MonoBehaviour
{
    protected static GameObject _detectGo;
    protected static bool _hasQuited;

    private void OnApplicationQuit()
    {
        _hasQuited = true;
    }

    private static void OnApplicationQuitting()
    {
        _hasQuited = true;
    }

    private void OnDisable()
    {
        _hasQuited = true;
    }

    public static void Init()
    {
        // Init does nothing once quitting has begun or the detector already exists.
        if (_hasQuited || _detectGo != null)
        {
            return;
        }
        _detectGo = new GameObject("_ApplicationQuitDetector");
        DontDestroyOnLoad(_detectGo);
        _detectGo.AddComponent<ApplicationQuitDetector>();
        Application.quitting += OnApplicationQuitting;
    }

    public static bool CheckHasQuited()
    {
        return _hasQuited;
    }
}
