/*
 * Turns the object each LateUpdate so its forward axis points from the main camera to it. The
 * camera is looked up once in Start, and isPlaneSfx is only stored here.
 */
using UnityEngine;

/// <summary>
/// 世界平面特效控制
/// 面向摄像机
/// 起特效的作用
/// </summary>
public class PlaneSfxCtrl : MonoBehaviour
{
    public bool isPlaneSfx
    {
        get
        {
            return _isPlaneSfx;
        }
        set
        {
            _isPlaneSfx = value;
        }
    }

    protected bool _isPlaneSfx = false;
    protected Transform _camTrans;
    protected Transform _selfTrans;

    void Start()
    {
        var mainCam = Camera.main;
        // If there is no main camera at Start, LateUpdate does nothing for the component's
        // lifetime.
        _camTrans = mainCam ? mainCam.transform : null;
        _selfTrans = this.transform;

        if (!_camTrans)
        {
            Debug.LogWarning($"PlaneSfxCtrl, _camTrans is null");
        }
    }

    void LateUpdate()
    {
        if (!_camTrans)
        {
            return;
        }

        var posDir = _selfTrans.position - _camTrans.position;
        // Skips the turn when the object lies within about 0.03 units of the camera (the square
        // root of 0.001), where the direction is near zero.
        if (posDir.sqrMagnitude > 0.001)
        {
            _selfTrans.forward = posDir;
        }
    }
}
