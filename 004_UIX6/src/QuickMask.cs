/*
 * Watches a mask RectTransform and asks MaskMaterialUtils to update whenever its geometry may have
 * changed. LateUpdate compares the current rect and world-to-local matrix with the values stored
 * at the last update and also checks hasChanged. If any of these differ, it updates, stores the
 * new values and clears the flag. Enable and disable send a change notice only when isDynamic is
 * set. Every focus change forces an update.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System;
using UnityEngine.UI;

[RequireComponent(typeof(RectTransform))]
public class QuickMask : MonoBehaviour
{
    [NonSerialized]
    private RectTransform m_RectTransform;
    public RectTransform rectTransform
    {
        get { return m_RectTransform ?? (m_RectTransform = GetComponent<RectTransform>()); }
    }
    public Texture texture
    {
        get
        {
            return null;
        }
    }

    protected bool _isDynamic;
    public bool isDynamic { get { return _isDynamic; } set { _isDynamic = value; } }

    protected bool IsActive()
    {
        return isActiveAndEnabled;
    }

    public virtual bool MaskEnabled() { return IsActive(); }

    protected void OnEnable()
    {
        if (_isDynamic)
            MaskMaterialUtils.NotifyQuickMaskChanged(this);
    }

    protected void OnDisable()
    {
        if (_isDynamic)
            MaskMaterialUtils.NotifyQuickMaskChanged(this);
    }

    private void OnApplicationFocus(bool focusStatus)
    {
        MaskMaterialUtils.Update(this);
    }

    private Rect m_LastRect;
    private Matrix4x4 m_LastWorldToLocalMatrix;
    private void LateUpdate()
    {
        // The stored values start zeroed, so a mask with a non-empty rect updates on its first
        // frame.
        if (m_LastRect != rectTransform.rect ||
            m_LastWorldToLocalMatrix != rectTransform.worldToLocalMatrix ||
            rectTransform.hasChanged)
        {
            MaskMaterialUtils.Update(this);
            m_LastRect = rectTransform.rect;
            m_LastWorldToLocalMatrix = rectTransform.worldToLocalMatrix;
            // Clearing the flag ensures an update from hasChanged is not repeated every frame.
            rectTransform.hasChanged = false;
        }
    }
}
