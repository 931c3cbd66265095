using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sorting settings of one canvas, read by WindowLayer and UILayerManager. With isBlockChildSort
/// the layer skips this canvas's subtree and this control orders the canvases below it inside its
/// own range.
/// </summary>
[RequireComponent(typeof(Canvas))]
public class CanvasOverrideSortCtrl : MonoBehaviour
{
    // 同一界面内的排序权重，小的在下
    public int weight;
    // 占用的sortingOrder个数
    public int range = 1;
    public bool isOverrideSort = true;
    // 子节点canvas由自己排序
    public bool isBlockChildSort;

    public event Action<CanvasOverrideSortCtrl> onOrderUpdated;

    protected bool _dirty = true;
    protected List<Canvas> _childCanvasList = new List<Canvas>();

    private void OnTransformChildrenChanged()
    {
        _dirty = true;
    }

    /// <summary>
    /// Recounts the child canvases after the hierarchy changed; range then covers them all.
    /// </summary>
    public void CheckDirty()
    {
        if (!_dirty)
            return;
        _dirty = false;

        _childCanvasList.Clear();
        if (!isBlockChildSort)
            return;
        _childCanvasList.AddRange(GetComponentsInChildren<Canvas>(true));
        _childCanvasList.Remove(GetComponent<Canvas>());
        range = Mathf.Max(range, _childCanvasList.Count + 1);
    }

    /// <summary>
    /// Called after the layer gave this canvas its order.
    /// </summary>
    public void NotifyOrderUpdateListeners()
    {
        if (isBlockChildSort)
        {
            int order = GetComponent<Canvas>().sortingOrder;
            for (int i = 0; i < _childCanvasList.Count; i++)
            {
                Canvas c = _childCanvasList[i];
                if (c == null)
                    continue;
                c.overrideSorting = true;
                c.sortingOrder = order + 1 + i;
            }
        }
        if (onOrderUpdated != null)
            onOrderUpdated(this);
    }
}
