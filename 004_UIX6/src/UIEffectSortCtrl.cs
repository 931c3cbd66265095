/*
 * Groups renderers under the nearest Canvas found while walking the transform hierarchy
 * depth-first, so each group's renderers can share that canvas's sorting order and layer. TryInit
 * collects once, guarded by a serialized flag, and ForceInit clears the flag to collect again.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIEffectSortCtrl : MonoBehaviour
{
    [System.Serializable]
    public class UIEffectSortData
    {
        public Canvas canvas;
        public List<MaskMaterialModifier> modifierList;
        public List<Renderer> rendererList;

        public UIEffectSortData(Canvas canvas)
        {
            this.canvas = canvas;
            // Forced on so a sortingOrder set later takes effect on this canvas instead of
            // inheriting its parent's.
            canvas.overrideSorting = true;

            modifierList = new List<MaskMaterialModifier>();
            rendererList = new List<Renderer>();
        }

        public void SetLayer(int layer)
        {
            int count = rendererList.Count;
            for (int i = 0; i < count; ++i)
            {
                // Only renderer objects change layer; the canvas GameObject keeps its own.
                rendererList[i].gameObject.layer = layer;
            }
        }

        public void SetSortOrder(int order)
        {
            canvas.sortingOrder = order;

            int count = rendererList.Count;
            for (int i = 0; i < count; ++i)
            {
                rendererList[i].sortingOrder = order;
            }
        }
    }

    [SerializeField]
    protected bool _useModifier;
    [SerializeField]
    protected List<UIEffectSortData> _sortList = new List<UIEffectSortData>();
    [SerializeField]
    protected bool _inited = false;

    public List<UIEffectSortData> sortList
    {
        get { return _sortList; }
    }

    public bool useModifier
    {
        get { return _useModifier; }
        set { _useModifier = value; }
    }

    public void TryInit()
    {
        if (_inited)
            return;
        _inited = true;

        // Cleared first so collecting again does not duplicate groups.
        _sortList.Clear();
        CollectSortData(transform, null);
    }

    public void ForceInit()
    {
        _inited = false;
        TryInit();
    }

    protected void CollectSortData(Transform trans, UIEffectSortData sortData)
    {
        Canvas trySearchCanvas = sortData != null ? sortData.canvas : null;

        Canvas canvas = CUITools.CustomGetComponent<Canvas>(trans);
        // A Canvas other than the current group's starts a new group, which this transform and its
        // descendants then use.
        if (canvas && canvas != trySearchCanvas)
        {
            sortData = new UIEffectSortData(canvas);
            _sortList.Add(sortData);
        }

        // Renderers met before any Canvas belong to no group and are skipped.
        if (sortData != null)
        {
            Renderer renderer = CUITools.CustomGetComponent<Renderer>(trans);
            if (renderer)
            {
                sortData.rendererList.Add(renderer);

                // When enabled, modifierList gains one entry per renderer, in the same order.
                if (_useModifier)
                {
                    sortData.modifierList.Add(MaskMaterialModifier.Get(trans.gameObject));
                }
            }
        }

        int count = trans.childCount;
        for (int i = 0; i < count; ++i)
        {
            Transform child = trans.GetChild(i);
            CollectSortData(child, sortData);
        }
    }
}
