using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One canvas per layer type (see WindowManager). Keeps its windows ordered by sorting layer, then
/// weight, and on the frame after a change hands out canvas orders above its own canvas: windows
/// in list order, then sub layers.
/// </summary>
public class WindowLayer : MonoBehaviour
{
    public enum Type
    {
        scene,
        scenecontrol,
        name,
        worldname,
        flychar,
        scenetop,
        mainui,
        popup,
        abovepopup,
        midpopup,
        toppopup,
        effect,
        guide,
        tiptop,
    }

    /// <summary>
    /// One canvas found under a window, with the controls that change how it is sorted.
    /// </summary>
    public struct CanvasSortData
    {
        public Canvas canvas;
        public GuideCanvasCtrl guideCtrl;
        public bool blockLayerSorting, blockLayerChanged;
        public CanvasOverrideSortCtrl sortCtrl;
        public int weight;
        public int range;
        public bool isOverrideSort;
        public CanvasSortData(Canvas canvas, GuideCanvasCtrl guideCtrl, bool blockLayerSorting, bool blockLayerChanged)
        {
            this.canvas = canvas;
            this.guideCtrl = guideCtrl;
            this.blockLayerSorting = blockLayerSorting;
            this.blockLayerChanged = blockLayerChanged;
            this.sortCtrl = null;
            this.weight = 0;
            this.range = 1;
            this.isOverrideSort = true;
        }
    }

    protected Type _layerType;
    public Type layerType { get { return _layerType; } }

    protected List<UIWindow> _windowList = new List<UIWindow>();
    public List<UIWindow> windowList { get { return _windowList; } }

    protected List<WindowLayer> _subLayerList = new List<WindowLayer>();

    protected bool _visiable = true;
    public bool visiable { get { return _visiable; } }

    protected WindowLayer _parentLayer;
    public WindowLayer parentLayer { get { return _parentLayer; } }

    protected Canvas _canvas;
    public Canvas canvas
    {
        get
        {
            if (_canvas == null)
                _canvas = GetComponent<Canvas>();
            return _canvas;
        }
    }

    public Canvas rootCanvas
    {
        get { return canvas != null ? canvas.rootCanvas : null; }
    }

    protected bool _orderDirty;
    protected List<CanvasSortData> _childCanvasList = new List<CanvasSortData>();

    /// <summary>
    /// Sorting layer first, weight breaks ties; negative when a goes below b.
    /// </summary>
    public static int ComparePanelConfigOrder(UIWindow a, UIWindow b)
    {
        int result = a.GetSortingLayer() - b.GetSortingLayer();
        if (result != 0)
            return result;
        return a.GetSortingWeight() - b.GetSortingWeight();
    }

    public void SetLayerType(Type t)
    {
        _layerType = t;
        SetOrderDirty();
    }

    /// <summary>
    /// Hides by disabling the canvas, so the windows keep their enabled state.
    /// </summary>
    public void SetVisiable(bool v)
    {
        _visiable = v;
        if (canvas != null)
            canvas.enabled = v;
    }

    public void AddSubLayer(WindowLayer layer)
    {
        if (layer == null || layer == this || _subLayerList.Contains(layer))
            return;
        if (layer._parentLayer != null)
            layer._parentLayer._subLayerList.Remove(layer);

        layer._parentLayer = this;
        layer.transform.SetParent(transform, false);
        _subLayerList.Add(layer);
        SetOrderDirty();
    }

    public Transform GetWindowParentTransform(UIWindow window)
    {
        return transform;
    }

    /// <summary>
    /// The first slot whose window sorts strictly above the given one.
    /// </summary>
    protected int GetPlaceIndex(UIWindow window)
    {
        for (int i = 0; i < _windowList.Count; i++)
        {
            if (_windowList[i] != window && ComparePanelConfigOrder(_windowList[i], window) > 0)
                return i;
        }
        return _windowList.Count;
    }

    /// <summary>
    /// Goes after every window that sorts equal or lower; an added window moves there again.
    /// </summary>
    public void AddChild(UIWindow window)
    {
        int index = GetPlaceIndex(window);
        if (_windowList.Contains(window))
            ReOrderChild(window, index);
        else
            _windowList.Insert(index, window);
        SetOrderDirty();
    }

    public void InsertOrMoveChild(UIWindow window, int index)
    {
        if (_windowList.Contains(window))
        {
            ReOrderChild(window, index);
            return;
        }
        _windowList.Insert(Mathf.Clamp(index, 0, _windowList.Count), window);
        SetOrderDirty();
    }

    public void ReOrderChild(UIWindow window, int newIndex)
    {
        int oldIndex = _windowList.IndexOf(window);
        if (oldIndex == -1 || oldIndex == newIndex)
            return;

        _windowList.RemoveAt(oldIndex);
        // The removal shifts later slots down by one.
        if (oldIndex < newIndex)
            newIndex--;
        _windowList.Insert(Mathf.Clamp(newIndex, 0, _windowList.Count), window);
        SetOrderDirty();
    }

    public void RemoveChild(UIWindow window)
    {
        RemoveChildAtIndex(_windowList.IndexOf(window));
    }

    public void RemoveChildAtIndex(int index)
    {
        if (index >= 0 && index < _windowList.Count)
        {
            _windowList.RemoveAt(index);
            SetOrderDirty();
        }
    }

    public int GetChildIndex(UIWindow window)
    {
        return _windowList.IndexOf(window);
    }

    /// <summary>
    /// True when no live, shown window comes after this one.
    /// </summary>
    public bool IsOnTop(UIWindow window)
    {
        for (int i = _windowList.Count - 1; i >= 0; i--)
        {
            UIWindow w = _windowList[i];
            if (w.IsAlive() && w.IsShow())
                return w == window;
        }
        return false;
    }

    /// <summary>
    /// A sub layer is sorted by its parent, so the parent is marked too.
    /// </summary>
    public void SetOrderDirty()
    {
        _orderDirty = true;
        if (_parentLayer != null)
            _parentLayer.SetOrderDirty();
    }

    private void LateUpdate()
    {
        if (_orderDirty && _parentLayer == null)
            SortDepth();
    }

    public void SortDepth()
    {
        _orderDirty = false;
        if (canvas == null)
            return;
        SortFrom(canvas.sortingOrder + 1);
    }

    /// <summary>
    /// Hands out orders from nextOrder on and returns the first unused one.
    /// </summary>
    protected int SortFrom(int nextOrder)
    {
        _orderDirty = false;
        Transform selfTrans = transform;
        for (int i = 0; i < _windowList.Count; i++)
        {
            UIWindow window = _windowList[i];
            Transform trans = window.GetTransform();
            if (!window.IsAlive() || trans == null)
                continue;

            Transform parent = GetWindowParentTransform(window);
            if (trans.parent != parent)
            {
                trans.SetParent(parent, false);
                window.OnWindowLayerSortChangeParent();
            }
            // Windows without a canvas of their own draw in sibling order.
            if (parent == selfTrans)
                trans.SetAsLastSibling();

            UpdateWindowCanvas(trans, window, ref nextOrder);
        }

        for (int i = 0; i < _subLayerList.Count; i++)
        {
            WindowLayer layer = _subLayerList[i];
            if (layer == null || layer.canvas == null)
                continue;
            layer.canvas.overrideSorting = true;
            layer.canvas.sortingOrder = nextOrder;
            nextOrder = layer.SortFrom(nextOrder + 1);
        }
        return nextOrder;
    }

    protected void UpdateWindowCanvas(Transform trans, UIWindow window, ref int nextOrder)
    {
        _childCanvasList.Clear();
        GetSortCanvasInChildOrder(trans, _childCanvasList);

        int drawLayer = window.GetDrawLayer();
        SortByWeight(_childCanvasList);
        for (int i = 0; i < _childCanvasList.Count; i++)
        {
            CanvasSortData data = _childCanvasList[i];
            Canvas c = data.canvas;
            if (!data.blockLayerSorting)
            {
                c.overrideSorting = data.isOverrideSort;
                c.sortingOrder = nextOrder;
                nextOrder += data.range;
            }
            if (!data.blockLayerChanged && c.gameObject.layer != drawLayer)
                c.gameObject.layer = drawLayer;
            if (data.sortCtrl)
                data.sortCtrl.NotifyOrderUpdateListeners();
        }
        _childCanvasList.Clear();
    }

    /// <summary>
    /// Depth-first, parents before children. A GuideCanvasCtrl passes its blocks down its subtree;
    /// a CanvasOverrideSortCtrl that blocks child sorting hides its subtree.
    /// </summary>
    public static void GetSortCanvasInChildOrder(Transform goTrans, List<CanvasSortData> list,
        bool blockLayerSorting = false, bool blockLayerChanged = false)
    {
        var guideCtrl = goTrans.CustomGetComponent<GuideCanvasCtrl>();
        if (guideCtrl)
        {
            blockLayerSorting = guideCtrl.blockLayerSorting || blockLayerSorting;
            blockLayerChanged = guideCtrl.blockLayerChanged || blockLayerChanged;
        }

        var c = goTrans.CustomGetComponent<Canvas>();
        if (c)
        {
            var data = new CanvasSortData(c, guideCtrl, blockLayerSorting, blockLayerChanged);
            var sortCtrl = c.CustomGetComponent<CanvasOverrideSortCtrl>();
            if (!sortCtrl && !guideCtrl)
                sortCtrl = c.gameObject.AddComponent<CanvasOverrideSortCtrl>();
            if (sortCtrl)
            {
                sortCtrl.CheckDirty();
                data.sortCtrl = sortCtrl;
                data.range = sortCtrl.range;
                data.weight = sortCtrl.weight;
                data.isOverrideSort = sortCtrl.isOverrideSort;
            }
            list.Add(data);
            if (sortCtrl && sortCtrl.isBlockChildSort)
                return;
        }

        for (int i = 0, count = goTrans.childCount; i < count; i++)
        {
            Transform child = goTrans.GetChild(i);
            // Sub layers sort their own windows.
            if (child.GetComponent<WindowLayer>() == null)
                GetSortCanvasInChildOrder(child, list, blockLayerSorting, blockLayerChanged);
        }
    }

    /// <summary>
    /// Stable insertion sort by ascending weight; equal weights keep hierarchy order.
    /// </summary>
    protected static void SortByWeight(List<CanvasSortData> list)
    {
        for (int i = 1; i < list.Count; i++)
        {
            CanvasSortData key = list[i];
            int j = i - 1;
            while (j >= 0 && list[j].weight > key.weight)
            {
                list[j + 1] = list[j];
                j--;
            }
            list[j + 1] = key;
        }
    }
}
