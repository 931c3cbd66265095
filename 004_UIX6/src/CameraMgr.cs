/*
 * Finds and caches the UI and main cameras once, on first access to instance. The UI camera is the
 * world camera of the Canvas at path UI/Canvas, and the main camera is Camera.main.
 */
using UnityEngine;

public class CameraMgr : SingletonBase
{
    protected static CameraMgr _instance;

    public static CameraMgr instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new CameraMgr();
                _instance.Init();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Dropping the instance makes the next access search the scene again.
    /// </summary>
    public override void ClearInstance()
    {
        _instance = null;
    }

    protected Camera _uiCamera;

    public Camera uiCamera
    {
        get { return _uiCamera; }
    }

    protected Camera _mainCamera;

    public Camera mainCamera
    {
        get { return _mainCamera; }
    }

    protected void Init()
    {
        GameObject goUI = GameObject.Find("UI/Canvas");
        if (goUI)
        {
            Canvas canvas = goUI.GetComponent<Canvas>();
            if (canvas)
            {
                _uiCamera = canvas.worldCamera;
            }
        }
        // A missing camera is only logged; its getter then returns null.
        if (!_uiCamera)
        {
            Logger.Error("CameraMgr.Init error, uiCamera is null");
        }

        _mainCamera = Camera.main;
        if (!_mainCamera)
        {
            Logger.Error("CameraMgr.Init error, mainCamera is null");
        }
    }
}
