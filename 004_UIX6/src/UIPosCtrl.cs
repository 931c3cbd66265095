/*
 * Each LateUpdate, pins a UI element to the screen position of a scene point or followed
 * transform, plus a UI offset. The point is projected to the screen with the main camera, then
 * mapped into the parent RectTransform using the UI camera from WindowManager.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIPosCtrl : MonoBehaviour
{
    protected Vector2 _uiOffset = new Vector2(0, 0);
    protected RectTransform _selfTrans;
    protected RectTransform _parentTrans;
    protected Transform _sceneTrans;
    protected Vector3 _scenePos;
    protected Transform _camTrans;
    protected Camera _cam;
    void Awake()
    {
        _cam = Camera.main;
        _camTrans = _cam.transform;
        _selfTrans = transform as RectTransform;
        _parentTrans = _selfTrans.parent as RectTransform;
    }

    public void BindScenePos(Vector3 scenePos) {
        _scenePos = scenePos;
        _sceneTrans = null;
    }

    /// <summary>
    /// While bound, the transform's position replaces the stored point every frame. If the
    /// transform is destroyed, the last copied position stays in use.
    /// </summary>
    public void BindSceneTrans(Transform trans) {
        _sceneTrans = trans;
    }

    public void SetUIOffset(Vector2 offset)
    {
        _uiOffset = offset;
    }

    void LateUpdate()
    {
        if (_sceneTrans){
            _scenePos = _sceneTrans.position;
        }
        var localPos = _camTrans.InverseTransformPoint(_scenePos);
        // A point at or behind the camera plane would project to a misleading screen position, so
        // the element is parked far off to the left instead.
        if (localPos.z <= 0) {
            _selfTrans.localPosition = new Vector3(-100000, 0, 0);
            return;
        }
        var screenPos = RectTransformUtility.WorldToScreenPoint(_cam, _scenePos);
        Vector2 uipos;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(_parentTrans, screenPos, WindowManager.instance.uiCamera, out uipos);
        _selfTrans.localPosition = new Vector3(uipos.x + _uiOffset.x, uipos.y + _uiOffset.y, 0);
    }
}
