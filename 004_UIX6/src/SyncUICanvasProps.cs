/*
 * Keeps this object's Canvas scale factor and pixels-per-unit matching the main UI canvas, and
 * resizes it every frame by the ratio of the main camera's orthographic size to the UI camera's,
 * times an extra factor.
 */
using UnityEngine;

/// <summary>
/// 同步界面Canvas参数
/// </summary>
public class SyncUICanvasProps : MonoBehaviour
{
    protected Canvas    _selfCanvas;
    protected Transform _selfCanvasTrans;
    protected Canvas    _uiCanvas;
    protected Camera    _mainCamera;
    protected Transform _uiCanvasTrans;
    protected Camera    _uiCamera;

    protected float     extraScale = 1;

    void Awake()
    {
        _selfCanvas = GetComponent<Canvas>();
        _selfCanvasTrans = _selfCanvas.transform;
        _mainCamera = Camera.main;
        
        _uiCanvas = WindowManager.instance.uiCanvas;
        _uiCanvasTrans = _uiCanvas.transform;
        _uiCamera = WindowManager.instance.uiCamera;

        _selfCanvas.referencePixelsPerUnit = _uiCanvas.referencePixelsPerUnit;

        SyncProps();
    }

    void Update()
    {
        SyncProps();
    }

    void SyncProps()
    {
        // With main size 10, UI size 5 and a UI canvas scale of 0.01, the local scale becomes 0.02
        // times extraScale. The main camera is read only once, in Awake.
        float r = _mainCamera.orthographicSize / _uiCamera.orthographicSize;
        _selfCanvasTrans.localScale = _uiCanvasTrans.localScale * r * extraScale;
        _selfCanvas.scaleFactor = _uiCanvas.scaleFactor;
    }
    
    public void SetExtraScale(float scale)
    {
        extraScale = scale;
    }
}
