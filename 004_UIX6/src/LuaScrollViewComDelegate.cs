/*
 * Turns a ScrollRect into a virtualized list whose items are filled by Lua. Data items are packed
 * into fixed-size groups of prefab clones, and only groups near the viewport are kept in
 * `_showGroup`, ordered by group index. Groups that leave the range go to the `_hideGroup` pool
 * and are reused. Every frame, `Update` adds groups at the leading or trailing edge and recycles
 * far ones, and each item is filled by calling the Lua table's `UpdateItemCallback`.
 * `LayoutGroups` then resizes and re-pivots the content to enclose the shown groups. Snapping
 * hands the content to a `SpringPosition` by detaching it from the ScrollRect. `SetTable`,
 * `SetItemInfo` and `SetGroupInfo` must run before any group is built, `SetKeepItemActiveOnHide`
 * before `Init`, and `Init` before anything touches the group lists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;

using UnityEngine.EventSystems;

/// <summary>
/// ScrollRect is required because `Init` fetches it with `GetComponent` and every scroll, bounds
/// and snap calculation reads its horizontal flag and content.
/// </summary>
[RequireComponent(typeof(ScrollRect))]
public class LuaScrollViewComDelegate : DestroyNotifyBehaviour, IInitializePotentialDragHandler, IBeginDragHandler, IEndDragHandler
{
    /// <summary>
    /// Holds the bounds of the shown groups alone, without the content offsets or the viewport-size
    /// padding that `LayoutGroups` adds. It is written by `NotifyLayoutGroupCallback`.
    /// </summary>
    public Vector2 _contentRealSize = Vector2.zero;

    /// <summary>
    /// A bounds box narrower or shorter than this counts as not yet sized, so the load and destroy
    /// checks return false for it and `UpdateFirstFitContent` stops.
    /// </summary>
    protected static float SIZE_LIMIT = 0.001f;

    /// <summary>
    /// Assigned once by `SetTable`, passed as the first argument of every Lua callback, and
    /// disposed in `OnDestroy`.
    /// </summary>
    protected LuaTable _table;
    /// <summary>
    /// Looked up by name from `_table`; called for each item that becomes active.
    /// </summary>
    protected LuaFunction _funcUpdateItemCallback;
    protected bool _enableWillAutoSnapToGroupCallback;
    protected LuaFunction _funcWillAutoSnapToGroupCallback;
    protected bool _enableLayoutGroupCallback;
    protected LuaFunction _funcLayoutGroupCallback;
    /// <summary>
    /// Item count. Group validity, the maximum group index and which slots of the last group are
    /// active all derive from it.
    /// </summary>
    protected int _dataCount;

    protected ScrollRect _scrollRect;
    protected RectTransform _scrollTrans;
    protected RectTransform _contentTrans;
    /// <summary>
    /// When set, the first group is anchored right-top (horizontal) or left-bottom (vertical), and
    /// the initial group is the last one instead of group 0.
    /// </summary>
    protected bool _reverseAlignment;
    protected RectTransform _groupRootTrans;
    /// <summary>
    /// When true, each frame loops adding and removing groups until nothing changes. When false,
    /// `UpdateFirst` and `UpdateLast` run once per frame and add at most one group per edge.
    /// </summary>
    protected bool _updateAllInRange = true;

    /// <summary>
    /// Added to the content in `Init` and kept disabled. `DisableContentSpring` turns it off when a
    /// drag starts or a non-animated jump happens.
    /// </summary>
    protected SpringPosition _contentSpring;

    protected Delegate _itemDelegate;

    public Vector2 scrollSize
    {
        get
        {
            return _scrollTrans.rect.size;
        }
    }

    public Vector2 contentRealSize {
        get {
            return _contentRealSize;
        }
    }

    public RectTransform contentTrans {
        get {
            return _contentTrans;
        }
    }

    public Vector2 contentSize {
        get {
            return _contentTrans.rect.size;
        }
    }

    /// <summary>
    /// Number of prefab clones per group. It divides data indexes and multiplies group indexes, so
    /// it must be positive before any lookup.
    /// </summary>
    protected int _itemNumInGroup;
    /// <summary>
    /// Trailing and leading removal loops never shrink the shown list below this count.
    /// </summary>
    protected int _minShowGroupNum;
    protected bool _autoSnapGroup;
    /// <summary>
    /// Fraction of the viewport size added before the leading edge when deciding to load earlier
    /// groups. `OnEndDrag` may raise it.
    /// </summary>
    protected float _firstExtraClipPercent;
    /// <summary>
    /// Same margin past the trailing edge, used when loading later groups.
    /// </summary>
    protected float _lastExtraClipPercent;

    public int itemNumInGroup
    {
        get 
        { 
            return _itemNumInGroup; 
        }
    }

    protected GameObject _itemPrefab;
    /// <summary>
    /// Spacing between neighbouring groups along the scroll axis; it is also handed to each group's
    /// `Init`.
    /// </summary>
    protected Vector2 _itemGrap;
    protected bool _itemDynamicSize = true;
    protected Vector3 _itemPrefabScale;
    protected bool _keepGroupOrder;
    protected float _contentOffsetLeft;
    protected float _contentOffsetTop;
    /// <summary>
    /// Portion of a group that decides the auto-snap target. `OnEndDrag` uses it or its complement
    /// depending on drag direction.
    /// </summary>
    protected float _snapPercent = 0.25f;
    protected ScrollLayoutGroup _layoutGroup;
    protected bool _inited;
    /// <summary>
    /// When true, pooled groups stay active but are parked far away instead of being deactivated.
    /// Because of this, `Init` refuses later changes.
    /// </summary>
    protected bool _keepItemActiveOnHide;
    /// <summary>
    /// Linked list of shown groups in ascending group index. Its first and last nodes are the
    /// leading and trailing edges that loading and unloading work on.
    /// </summary>
    protected LinkedList<ScrollViewGroup> _showGroup;
    /// <summary>
    /// Pool used as a stack: `PushHideGroup` appends and `PopHideGroup` takes from the end.
    /// </summary>
    protected List<ScrollViewGroup> _hideGroup;
    /// <summary>
    /// Scratch list reused by `UpdateDirtyGroupPos` and `LayoutGroups` for indexed access; it is
    /// cleared after each use.
    /// </summary>
    protected List<ScrollViewGroup> _tempGroupList;

    public Vector2 itemGrap
    {
        get 
        { 
            return _itemGrap;
        }
    }

    /// <summary>
    /// `EnableContentSpring` sets the ScrollRect content to null. A new press restores it so the
    /// ScrollRect can drag the content again.
    /// </summary>
    public void OnInitializePotentialDrag(PointerEventData eventData)
    {
        if (_scrollRect.content == null)
        {
            _scrollRect.content = _contentTrans;
        }
    }

    /// <summary>
    /// The spring is stopped so the finger takes over, but velocity is kept because the drag is
    /// about to set it anyway.
    /// </summary>
    public void OnBeginDrag(PointerEventData eventData)
    {
        DisableContentSpring(false);
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        // When the ScrollRect is disabled, the end-drag event is forwarded to it directly so it
        // still runs its end-of-drag handling.
        if (!_scrollRect.enabled)
        {
            _scrollRect.OnEndDrag(eventData);
        }
        if (_autoSnapGroup)
        {
            // Widens the leading load margin to at least one full viewport. Earlier groups then
            // exist as snap targets; the value stays raised afterwards.
            _firstExtraClipPercent = Mathf.Max(_firstExtraClipPercent, 1f);
            UpdateAllGroupsInRange();
            LayoutGroups();
            // The press and release points are both converted into viewport-local coordinates, so
            // their difference is the drag in the same space as the group bounds.
            Vector2 curDragPos;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(this._scrollTrans, eventData.position, WindowManager.instance.uiCamera, out curDragPos);
            Vector2 prevDragPos;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(this._scrollTrans, eventData.pressPosition, WindowManager.instance.uiCamera, out prevDragPos);
            Vector2 delta = curDragPos - prevDragPos;

            // Dragging right in a horizontal list, or down in a vertical one, uses the small
            // percent so an earlier, mostly hidden group is still chosen. The opposite direction
            // uses 1 minus it, which favours the following group. With 0.25: right drag uses 0.25,
            // left drag uses 0.75.
            float checkPercent = 0f;
            if (_scrollRect.horizontal)
            {
                checkPercent = delta.x > 0 ? _snapPercent : (1f - _snapPercent);
            }
            else
            {
                checkPercent = delta.y > 0 ? (1f - _snapPercent) : (_snapPercent);
            }
            AutoSnapGroup(checkPercent);
        }
    }

    /// <summary>
    /// Both edge margins get the same value. `SetGroupInfo` must precede group creation because
    /// `CreateGroup` clones `itemNumInGroup` items per group.
    /// </summary>
    public void SetGroupInfo(int itemNumInGroup, bool autoSnap = false, int minShowGroupNum = 1, float extraClipPercent = 0.25f)
    {
        _itemNumInGroup = itemNumInGroup;
        _minShowGroupNum = minShowGroupNum;
        _autoSnapGroup = autoSnap;
        _firstExtraClipPercent = extraClipPercent;
        _lastExtraClipPercent = extraClipPercent;
    }

    /// <summary>
    /// When true, `AddFirst` and `AddLast` also move the group's transform to the first or last
    /// sibling, so hierarchy order follows group order.
    /// </summary>
    public void SetKeepGroupOrder(bool keepOrder)
    {
        _keepGroupOrder = keepOrder;
    }

    /// <summary>
    /// The template is deactivated so it never shows itself, and its scale is captured for group
    /// sizing. Calling this after `Init` re-initializes every existing group with the new gap.
    /// </summary>
    public void SetItemInfo(GameObject itemPrefab, Vector2 itemGap, bool itemDynamicSize = true)
    {
        _itemPrefab = itemPrefab;
        _itemGrap = itemGap;
        _itemDynamicSize = itemDynamicSize;
        _itemPrefabScale = itemPrefab.transform.localScale;
        itemPrefab.SetActive(false);
        OnItemPaddingDirty();
    }

    /// <summary>
    /// Must run before `Init`; afterwards it only logs an error and keeps the old mode.
    /// </summary>
    public void SetKeepItemActiveOnHide(bool keepActive)
    {
        if(_inited)
        {
            Logger.Error("SetKeepItemActiveOnHide调用失败，请在Init前调用");
            return;
        }

        _keepItemActiveOnHide = keepActive;
    }

    /// <summary>
    /// Read from the prefab itself, not from any clone, so per-item resizing done by Lua is not
    /// reflected.
    /// </summary>
    public Rect itemRect
    {
        get
        {
            return (_itemPrefab.transform as RectTransform).rect;
        }
    }

    public Vector3 itemScale
    {
        get
        {
            return _itemPrefab.transform.localScale;
        }
    }

    /// <summary>
    /// Left and top insets. The Fix* placement methods and `LayoutGroups` keep them between the
    /// viewport or content edge and the groups.
    /// </summary>
    public void SetContentOffset(float offsetLeft, float offsetTop)
    {
        _contentOffsetLeft = offsetLeft;
        _contentOffsetTop = offsetTop;
    }
    /// <summary>
    /// Stores the flag that `UpdateGroups`, `ScrollToGroup`, `AfterInplaceRefresh` and
    /// `InplaceRefresh` branch on.
    /// </summary>
    public void SetInplaceRefreshMode(bool updateRestGroup)
    {
        _updateAllInRange = updateRestGroup;
    }
    /// <summary>
    /// The assert enforces a single assignment. The snap and layout callbacks are null-checked
    /// before use, but the item callback is called without a check, inside try/catch in its
    /// callers.
    /// </summary>
    public void SetTable(LuaTable table)
    {
        Logger.Assert(this._table == null, "can only SetTable once");
        this._table = table;
        _funcUpdateItemCallback = this._table.GetLuaFunction("UpdateItemCallback");
        _funcLayoutGroupCallback = this._table.GetLuaFunction("LayoutGroupCallback");
        _funcWillAutoSnapToGroupCallback = this._table.GetLuaFunction("WillAutoSnapToGroupCallback");
    }

    public LuaTable GetTable()
    {
        return this._table;
    }

    /// <summary>
    /// Builds a child named `content` with a RectTransform and makes it the ScrollRect content. It
    /// also adds a disabled `SpringPosition` and a `ScrollLayoutGroup`, then creates the group
    /// lists. `graphcEnable` only toggles a `Graphic` on this same object, if there is one.
    /// </summary>
    public void Init(bool graphcEnable, bool reverseAlignment)
    {
        _scrollRect = GetComponent<ScrollRect>();
        _scrollTrans = GetComponent<RectTransform>();
        var graphic = GetComponent<Graphic>();
        if (graphic)
        {
            graphic.enabled = graphcEnable;
        }
        _reverseAlignment = reverseAlignment;

        var goContent = new GameObject("content");
        _scrollRect.content = goContent.AddComponent<RectTransform>();
        // Passing false keeps the new object's local values instead of preserving its world
        // position.
        goContent.transform.SetParent(_scrollRect.transform, false);
        goContent.layer = gameObject.layer;
        _contentSpring = goContent.AddComponent<SpringPosition>();
        _contentSpring.enabled = false;

        _contentTrans = _scrollRect.content;
        _groupRootTrans = _scrollRect.content;
        this._layoutGroup = _groupRootTrans.gameObject.AddComponent<ScrollLayoutGroup>();
        // Whenever the `ScrollLayoutGroup` invokes `onLayout`, the shown groups are re-laid out;
        // `SetLayoutDirty` is the usual trigger.
        this._layoutGroup.onLayout = () => { LayoutGroups(); };
        this._showGroup = new LinkedList<ScrollViewGroup>();
        this._hideGroup = new List<ScrollViewGroup>();
        this._tempGroupList = new List<ScrollViewGroup>();
        this._inited = true;
    }

    /// <summary>
    /// Returns -1 when no group is shown.
    /// </summary>
    public int GetFirstGroupIndex()
    {
        var f = this._showGroup.First;
        if (f != null)
        {
            return f.Value.groupIndex;
        }
        return -1;
    }

    /// <summary>
    /// Returns -1 when no group is shown.
    /// </summary>
    public int GetLastGroupIndex()
    {
        var l = this._showGroup.Last;
        if (l != null)
        {
            return l.Value.groupIndex;
        }
        return -1;
    }

    /// <summary>
    /// 隐藏正在显示的Scroll Item
    /// </summary>
    public void HideShowingGroups()
    {
        // Only deactivates the items. The groups stay in `_showGroup` with their indexes,
        // positions and state lists unchanged.
        var enumerator = _showGroup.GetEnumerator();
        while (enumerator.MoveNext())
        {
            var showChildren = enumerator.Current.childList;
            for (int i = 0, imax = showChildren.Count; i < imax; i++)
            {
                var hideChild = showChildren[i];
                if (hideChild.activeSelf)
                {
                    hideChild.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Only stores the count. Shown groups are not rebuilt here; `InplaceRefresh` drops groups
    /// whose index no longer fits and rebuilds the rest.
    /// </summary>
    public void SetDataCount(int count)
    {
        _dataCount = count;
    }

    public void EnableWillAutoSnapToGroupCallback(bool enable)
    {
        this._enableWillAutoSnapToGroupCallback = enable;
    }

    public void EnableLayoutGroupCallback(bool enable)
    {
        this._enableLayoutGroupCallback = enable;
    }

    public void SetLayoutDirty()
    {
        this._layoutGroup.SetLayoutDirty();
    }

    /// <summary>
    /// The axis comes from the ScrollRect's horizontal flag, so a list that allows both axes only
    /// ever sets the horizontal value.
    /// </summary>
    public void SetNormalizedPosition(float v)
    {
        if (this._scrollRect.horizontal)
        {
            this._scrollRect.horizontalNormalizedPosition = v;
        }
        else
        {
            this._scrollRect.verticalNormalizedPosition = v;
        }
    }

    public float GetNormalizedPosition()
    {
        if (this._scrollRect.horizontal)
        {
            return this._scrollRect.horizontalNormalizedPosition;
        }
        else
        {
            return this._scrollRect.verticalNormalizedPosition;
        }
    }

    public bool isHorizontalScroll
    {
        get { return this._scrollRect.horizontal; }
    }

    /// <summary>
    /// Linear scan over shown groups; returns null when the group is not currently shown.
    /// </summary>
    public ScrollViewGroup GetGroupByIndex(int groupIdx)
    {
        for (var group = this._showGroup.First; group != null; group = group.Next)
        {
            var g = group.Value;
            if (g.groupIndex == groupIdx)
            {
                return g;
            }
        }
        return null;
    }

    /// <summary>
    /// Splits a data index into group and slot, e.g. with 3 per group index 7 gives group 2, slot
    /// 1. The item is returned whether active or not; null if the group isn't shown.
    /// </summary>
    public GameObject GetGameObjectByIndex(int index)
    {
        int g = index / _itemNumInGroup;
        int c = index % _itemNumInGroup;
        ScrollViewGroup group = this.GetGroupByIndex(g);
        if (group == null)
        {
            return null;
        }
        if (c >= group.childList.Count)
        {
            return null;
        }
        return group.childList[c];
    }

    /// <summary>
    /// Finds the active item that is `trans` or one of its ancestors and returns that item's data
    /// index, e.g. group 4, slot 2, with 3 per group gives 14. Returns -1 if none is found.
    /// </summary>
    public int GetTransformParentIndex(Transform trans)
    {
        var enumerator = this._showGroup.GetEnumerator();
        while (enumerator.MoveNext())
        {
            var group = enumerator.Current;
            var children = group.childList;
            for (int i = 0, imax = children.Count; i < imax; i++)
            {
                var child = children[i];
                var child_trans = child.transform;
                if (child.activeSelf)
                {
                    if (trans == child_trans || trans.IsChildOf(child_trans))
                    {
                        return group.groupIndex * (this._itemNumInGroup) + i;
                    }
                }
            }
        }
        return -1;
    }

    /// <summary>
    /// Fills the pool ahead of time with `groupNum` newly created groups.
    /// </summary>
    void InitHideGroup(int groupNum)
    {
        for (int i = 0; i < groupNum; i++)
        {
            ScrollViewGroup group = CreateGroup();
            PushHideGroup(group);
        }
    }

    /// <summary>
    /// With no data, the shown groups are pooled instead of scrolling.
    /// </summary>
    public void ScrollToBegin(bool anim = false)
    {
        if (_dataCount <= 0)
        {
            ClearGroups();
            return;
        }
        ScrollToGroup(0, anim);
    }

    public int DataIndex2GroupIndex(int index)
    {
        return index / _itemNumInGroup;
    }

    /// <summary>
    /// Targets the group holding the last item, e.g. 10 items at 3 per group gives data index 9,
    /// which is group 3.
    /// </summary>
    public void ScrollToEnd(bool anim = false)
    {
        if (_dataCount <= 0)
        {
            ClearGroups();
            return;
        }
        int index = DataIndex2GroupIndex(_dataCount - 1);
        ScrollToGroup(index, anim);
    }

    /// <summary>
    /// Rebuilds from scratch: all groups are pooled and the target becomes the only shown group,
    /// placed at the anchor position. Neighbours are filled around it and the content is then
    /// shifted so the target aligns with the viewport.
    /// </summary>
    public void ScrollToGroup(int index, bool anim = false)
    {
        if (_dataCount <= 0)
        {
            ClearGroups();
            return;
        }
        if (!IsGroupIndexValid(index))
        {
            Logger.Warning("ScrollToGroup: index invalid");
            return;
        }
        ClearGroups();
        ScrollViewGroup group = this.AddFirst(index);

        RectTransform trans = group.go.transform as RectTransform;
        // Group 0 in one-step mode skips the filling here and leaves it to the per-frame update.
        // `UpdateFirstFitContent` adds earlier groups when the later ones cannot fill the
        // viewport.
        if (index != 0 || _updateAllInRange)
        {
            UpdateAllGroupsInRange();
            UpdateFirstFitContent();
        }
        LayoutGroups();
        // Computed after `LayoutGroups` so the bounds reflect the final content size and pivot.
        Vector3 deltaPos = DeltaPosForGroupToAlignSide(group);
        Vector3 destPos = _contentTrans.localPosition + deltaPos;
        if (anim)
        {
            // For animation, the content starts one group size away from the target (left for
            // horizontal, higher for vertical) and the spring carries it in.
            Vector3 delta = _scrollRect.horizontal ? new Vector3(trans.rect.width, 0, 0) : new Vector3(0, -trans.rect.height, 0);
            _contentTrans.localPosition = destPos - delta;
            EnableContentSpring(destPos, 15f);
        }
        else
        {
            _contentTrans.localPosition = destPos;
            // The spring is stopped and velocity zeroed, so inertia from an earlier drag cannot
            // move the content off the jump target.
            DisableContentSpring();
        }
    }

    /// <summary>
    /// Chooses the first shown group whose leading edge has not passed the viewport's leading edge,
    /// using a 0.01 tolerance; if none qualifies, the last group is used. Returns that group's
    /// index, or -1 when nothing is shown.
    /// </summary>
    public int SnapToNext()
    {
        int bell = 0;
        if (_showGroup.Count <= 0)
        {
            return -1;
        }
        ScrollViewGroup snapGroup = null;
        Bounds snapTgtBounds = new Bounds();
        var csi = this._showGroup.First;
        Rect rect = this._scrollTrans.rect;
        float extra = bell != 0 ? -0.01f : 0.01f;
        while (csi != null)
        {
            Bounds b1 = ScrollViewUtils.GetRectRelativeBounds(_scrollTrans, csi.Value.go.transform);
            // `&&` binds tighter than `||`, so each axis test is paired with its own direction
            // flag.
            if (_scrollRect.horizontal && b1.min.x >= rect.xMin + extra || _scrollRect.vertical && b1.max.y <= rect.yMax - extra)
            {
                snapGroup = csi.Value;
                snapTgtBounds = b1;
                break;
            }
            csi = csi.Next;
        }

        if (snapGroup == null)
        {
            snapGroup = _showGroup.Last.Value;
            snapTgtBounds = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, snapGroup.go.transform);
        }

        // The move is limited by how far the last group's trailing edge still sticks out past the
        // viewport. For example, with the viewport spanning 0 to 500, a target at min.x 120 and
        // the last group ending at 550, the rest is 50 and the content moves only 50 left.
        Bounds lastGroupBounds = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, _showGroup.Last.Value.go.transform);
        // 减速末端时剩余的滚动量
        float restDelta = _scrollRect.horizontal ? lastGroupBounds.max.x - rect.xMax : rect.yMin - lastGroupBounds.min.y;
        float deltaOffset = Mathf.Min(_scrollRect.horizontal ? snapTgtBounds.min.x - rect.xMin : rect.yMax - snapTgtBounds.max.y, restDelta);

        Vector3 contentPos = _contentTrans.localPosition;
        Vector3 toPos = _scrollRect.horizontal ? new Vector3(contentPos.x - deltaOffset, contentPos.y, contentPos.z) : new Vector3(contentPos.x, contentPos.y + deltaOffset, contentPos.z);
        // The strength is 20 here, stiffer than the 15 used by `ScrollToGroup` and auto-snap.
        EnableContentSpring(toPos, 20f);
        return snapGroup.groupIndex;
    }

    /// <summary>
    /// Walks backwards for the last group whose leading edge is before the viewport's leading edge
    /// by more than 0.01, falling back to the first group. The move is capped by how far group 0
    /// still extends before the leading edge.
    /// </summary>
    public int SnapToPrevious()
    {
        int bell = 0;
        if (_showGroup.Count <= 0)
        {
            return -1;
        }
        ScrollViewGroup snapGroup = null;
        Bounds snapTgtBounds = new Bounds();
        var csi = this._showGroup.Last;
        Rect rect = this._scrollTrans.rect;
        float extra = bell != 0 ? -0.01f : 0.01f;
        while (csi != null)
        {
            Bounds b1 = ScrollViewUtils.GetRectRelativeBounds(_scrollTrans, csi.Value.go.transform);
            if (_scrollRect.horizontal && b1.min.x <= rect.xMin - extra || _scrollRect.vertical && b1.max.y >= rect.yMax + extra)
            {
                snapGroup = csi.Value;
                snapTgtBounds = b1;
                break;
            }
            csi = csi.Previous;
        }

        if (snapGroup == null)
        {
            snapGroup = _showGroup.First.Value;
            snapTgtBounds = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, snapGroup.go.transform);
        }

        Bounds group0Bounds = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, _showGroup.First.Value.go.transform);
        // 减速末端时剩余的滚动量
        float restDelta = _scrollRect.horizontal ? rect.xMin - group0Bounds.min.x : group0Bounds.max.y - rect.yMax;
        float deltaOffset = Mathf.Min(_scrollRect.horizontal ? rect.xMin - snapTgtBounds.min.x : snapTgtBounds.max.y - rect.yMax, restDelta);

        Vector3 contentPos = _contentTrans.localPosition;
        Vector3 toPos = _scrollRect.horizontal ? new Vector3(contentPos.x + deltaOffset, contentPos.y, contentPos.z) : new Vector3(contentPos.x, contentPos.y - deltaOffset, contentPos.z);
        EnableContentSpring(toPos, 20f);
        return snapGroup.groupIndex;
    }

    /// <summary>
    /// Only works for a shown group and returns false otherwise. Unlike the next/previous snaps,
    /// the move is not clamped at the list ends.
    /// </summary>
    public bool SnapToGroup(int groupIndex)
    {
        ScrollViewGroup targetGroup = GetGroupByIndex(groupIndex);
        if(targetGroup == null)
        {
            return false;
        }

        Rect rect = this._scrollTrans.rect;
        Bounds tgtBounds = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, targetGroup.go.transform);
        float deltaOffset = _scrollRect.horizontal ? rect.xMin - tgtBounds.min.x : rect.yMax - tgtBounds.max.y;
        Vector3 contentPos = _contentTrans.localPosition;
        Vector3 toPos = _scrollRect.horizontal ? new Vector3(contentPos.x + deltaOffset, contentPos.y, contentPos.z) : new Vector3(contentPos.x, contentPos.y + deltaOffset, contentPos.z);
        EnableContentSpring(toPos, 20f);
        return true;
    }

    /// <summary>
    /// All groups are pooled and the range is refilled from group 0, since `UpdateFirst` seeds with
    /// group 0 even under reverse alignment. Returns the real content size from `LayoutGroups`.
    /// </summary>
    public Vector2 ForceUpdateAndLayoutGroups()
    {
        ClearGroups();
        UpdateAllGroupsInRange();
        return LayoutGroups();
    }

    /// <summary>
    /// Unity calls this when the viewport's rect changes size. Only a layout request is queued
    /// here, and the `ScrollLayoutGroup` later triggers `LayoutGroups`.
    /// </summary>
    protected void OnRectTransformDimensionsChange()
    {
        SetLayoutDirty();
    }

    /// <summary>
    /// The content is detached from the ScrollRect so the ScrollRect stops moving and clamping it
    /// while `SpringPosition.Begin` drives it. A drag start or `DisableContentSpring` reattaches
    /// it.
    /// </summary>
    void EnableContentSpring(Vector3 toPos, float strength = 10f)
    {
        _scrollRect.content = null;
        SpringPosition.Begin(_contentTrans.gameObject, toPos, strength);
    }

    /// <summary>
    /// Drag start passes false so the current drag velocity is kept; jumps pass the default true to
    /// kill inertia.
    /// </summary>
    void DisableContentSpring(bool setVelocityZero = true)
    {
        if(_contentSpring.enabled)
        {
            _contentSpring.enabled = false;
        }

        if (_scrollRect.content == null)
        {
            _scrollRect.content = _contentTrans;
        }

        if (setVelocityZero)
        {
            _scrollRect.velocity = Vector2.zero;
        }
    }

    /// <summary>
    /// Picks the first shown group for which at least `checkPercent` of its size lies past the
    /// viewport's leading edge; if none does, the first group is used. The choice is made after
    /// shifting every group by the gap between the last group and the trailing edge. With width
    /// 100, a group spanning -60 to 40 against a left edge at 0 leaves 40 past the edge: chosen at
    /// 0.25, skipped at 0.75.
    /// </summary>
    void AutoSnapGroup(float checkPercent)
    {
        if(_showGroup.Count <= 0)
        {
            return;
        }

        Rect rect = this._scrollTrans.rect;
        Bounds lastGroupBounds = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, _showGroup.Last.Value.go.transform);
        // A positive value means the last group ends before the viewport's trailing edge. Adding
        // it to each test treats groups as if already pulled to the end; negative gaps are clamped
        // to 0.
        float restDelta = this._scrollRect.horizontal ? (rect.xMax - lastGroupBounds.max.x) : (lastGroupBounds.min.y - rect.yMin);
        restDelta = Mathf.Max(0, restDelta);
        ScrollViewGroup snapGroup = null;
        var csi = this._showGroup.First;
        while (csi != null)
        {
            ScrollViewGroup group = csi.Value;
            RectTransform groupTrans = group.go.transform as RectTransform;
            Bounds b1 = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, groupTrans);
            if (_scrollRect.horizontal && b1.max.x + restDelta - rect.xMin >= b1.size.x * checkPercent ||
                _scrollRect.vertical && rect.yMax - (b1.min.y - restDelta) >= b1.size.y * checkPercent)
            {
                snapGroup = group;
                break;
            }
            csi = csi.Next;
        }

        if (snapGroup == null)
        {
            snapGroup = _showGroup.First.Value;
	    }

        // The Lua snap callback fires right after the spring starts, with the chosen group's
        // index.
        Vector3 deltaPos = DeltaPosForGroupToAlignSide(snapGroup);
        EnableContentSpring(_contentTrans.localPosition + deltaPos, 15f);
        NotifyWillAutoSnapToGroupCallback(snapGroup.groupIndex);
    }

    /// <summary>
    /// Calls the Lua function with the table and the group index, only when enabled and the
    /// function exists.
    /// </summary>
    void NotifyWillAutoSnapToGroupCallback(int groupIndex)
    {
        if(_enableWillAutoSnapToGroupCallback && _funcWillAutoSnapToGroupCallback != null)
        {
            _funcWillAutoSnapToGroupCallback.BeginPCall();
            _funcWillAutoSnapToGroupCallback.Push(_table);
            _funcWillAutoSnapToGroupCallback.Push(groupIndex);
            _funcWillAutoSnapToGroupCallback.PCall();
            _funcWillAutoSnapToGroupCallback.EndPCall();
        }
    }

    /// <summary>
    /// Calls Lua with the table, the data index and the item object. There is no null check here;
    /// both callers catch and log exceptions.
    /// </summary>
    void NotifyUpdateItemCallback(int dataIndex, GameObject go)
    {
        _funcUpdateItemCallback.BeginPCall();
        _funcUpdateItemCallback.Push(_table);
        _funcUpdateItemCallback.Push(dataIndex);
        _funcUpdateItemCallback.Push(go);
        _funcUpdateItemCallback.PCall();
        _funcUpdateItemCallback.EndPCall();
    }

    /// <summary>
    /// 计算grouo对齐滚动显示范围的时候要移动的坐标偏移量
    /// </summary>
    Vector3 DeltaPosForGroupToAlignSide(ScrollViewGroup target)
    {
        // Needs at least one shown group because it reads the first and last nodes. The result is
        // a shift to add to the content's local position.
        RectTransform trans = target.go.transform as RectTransform;
        Bounds bound = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, trans);

        ScrollViewGroup group0 = _showGroup.First.Value;
        ScrollViewGroup group1 = _showGroup.Last.Value;
        Bounds group0Bounds = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, group0.go.transform);
        Bounds group1Bounds = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, group1.go.transform);

        Rect scrollRect = this._scrollTrans.rect;
        Vector3 deltaPos = Vector3.zero;
        Bounds childBounds = ScrollViewUtils.GetRectRelativeBounds(_scrollTrans, _contentTrans);

        bool isHorizontal = this._scrollRect.horizontal;
        // Normal alignment: if the target and everything after it are shorter than the viewport,
        // the content's trailing edge (right or bottom) is put on the viewport's trailing edge so
        // no blank space follows the last group.
        if (!_reverseAlignment)
        {
            Bounds bunds = bound;
            bunds.Encapsulate(group1Bounds);
            if (isHorizontal && bunds.size.x < scrollRect.width)
            {
                deltaPos.x = deltaPos.x + scrollRect.xMax - childBounds.max.x;
            }
            else if (!isHorizontal && bunds.size.y < scrollRect.height)
            {
                // For example, with a content bottom 30 above the viewport bottom, the shift is
                // -30, which moves the content down by 30.
                deltaPos.y = deltaPos.y - (childBounds.min.y - scrollRect.yMin);
            }
            else
            {
                // Otherwise the group itself meets the leading edge (AutoSnapGroup relies on it).
                deltaPos = isHorizontal ? new Vector3(scrollRect.xMin + _contentOffsetLeft - bound.min.x, 0, 0) : new Vector3(0, scrollRect.yMax - _contentOffsetTop - bound.max.y, 0);
            }
        }
        else
        {
            // Reverse alignment only corrects when the target and everything before it are shorter
            // than the viewport. The content's left or top edge is then moved onto the viewport's;
            // otherwise the shift stays zero.
            Bounds bunds = bound;
            bunds.Encapsulate(group0Bounds);
            if (isHorizontal && bunds.size.x < scrollRect.width)
            {
                deltaPos.x = deltaPos.x - (childBounds.min.x - scrollRect.xMin);
            }
            else if (!isHorizontal && bunds.size.y < scrollRect.height)
            {
                deltaPos.y = deltaPos.y + scrollRect.yMax - childBounds.max.y;
            }
        }

        return deltaPos;
    }

    /// <summary>
    /// Rounds up the group count, e.g. 10 items at 3 per group give 4 groups, so the maximum index
    /// is 3; no data gives -1.
    /// </summary>
    int GetMaxGroupIndex()
    {
        return Mathf.CeilToInt(_dataCount * 1f / _itemNumInGroup) - 1;
    }

    /// <summary>
    /// A group is valid when its first item exists, e.g. with 10 items at 3 per group, group 3
    /// starts at 9 and is valid while group 4 starts at 12 and is not.
    /// </summary>
    bool IsGroupIndexValid(int groupIndex)
    {
        int cnt = this._dataCount;
        return groupIndex >= 0 && groupIndex * _itemNumInGroup < cnt;
    }

    /// <summary>
    /// Reassigns a pooled group to `groupIndex`. It clears `layouted` so it is placed again, marks
    /// its size dirty, and fills each slot. The last group may be partly used: with 10 items at 3
    /// per group, group 3 activates only slot 0 (item 9).
    /// </summary>
    void BuildGroup(ScrollViewGroup group, int groupIndex)
    {
        group.go.SetActive(true);
        group.go.name = "group" + groupIndex;
        group.groupIndex = groupIndex;
        group.layouted = false;
        group.sizeDirty = true;

        int itemStartIndex = groupIndex * _itemNumInGroup;
        for (int i = 0; i < _itemNumInGroup; i++)
        {
            int itemIndex = itemStartIndex + i;
            GameObject go = group.childList[i];
            bool itemValid = itemIndex < _dataCount;
            // `stateList` mirrors which slots hold real data and runs parallel to `childList`.
            group.stateList[i] = itemValid;
            go.SetActive(itemValid);
            if(itemValid)
            {
                // A Lua error for one item is logged and the remaining slots are still built.
                try
                {
                    NotifyUpdateItemCallback(itemIndex, go);
                }
                catch(Exception e)
                {
                    Logger.Error("ScrollViewCom.BuildGroup exception: {0}", e.ToString());
                }
            }
        }
    }

    /// <summary>
    /// Refreshes one item of a shown group. Indexes outside the data or outside this group's slots
    /// are ignored, and the target slot is forced active even if it was hidden before.
    /// </summary>
    void UpdateChildInGroup(ScrollViewGroup group, int dataIndex)
    {
        if (dataIndex < 0 || dataIndex >= this._dataCount)
        {
            return;
        }

        int itemStartIndex = group.groupIndex * _itemNumInGroup;
        int childIndex = dataIndex - itemStartIndex;
        if (childIndex < 0 || childIndex >= group.childList.Count)
        {
            return;
        }

        // The group is marked for re-measuring and re-placing, because the item may change size.
        group.layouted = false;
        group.sizeDirty = true;

        var child = group.childList[childIndex];
        group.stateList[childIndex] = true;
        child.SetActive(true);

        try
        {
            NotifyUpdateItemCallback(dataIndex, child);
        }
        catch(Exception e)
        {
            Logger.Error("ScrollViewCom.BuildGroup exception: {0}", e.ToString());
        }
    }

    /// <summary>
    /// A fixed 200-unit band beyond the load margin. A group just loaded at the margin is not
    /// destroyed on the next check, which prevents load/unload flicker.
    /// </summary>
    Vector2 GetDestroyCheckExtra()
    {
        return new Vector2(200f, 200f);
    }

    /// <summary>
    /// True when the first group's leading edge plus the gap still lies inside the extended leading
    /// zone, so an earlier group would be visible. Vertical example: yMax 400, height 800 and
    /// margin 0.25 give a limit of 600; a top at 500 with a 10 gap gives 510 &lt; 600, so load.
    /// </summary>
    bool CheckNeedLoadFirst(Bounds b)
    {
        Vector3 bSize = b.size;
        if(bSize.x < SIZE_LIMIT || bSize.y < SIZE_LIMIT)
        {
            return false;
        }

        float childXMin = b.min.x - itemGrap.x;
        float childYMax = b.max.y + itemGrap.y;
        Rect scrollRect = this._scrollTrans.rect;
        float scrollXMin = scrollRect.xMin - _firstExtraClipPercent * scrollRect.width;
        float scrollYMax = scrollRect.yMax + _firstExtraClipPercent * scrollRect.height;
        if (!this._scrollRect.horizontal)
        {
            return childYMax < scrollYMax;
        }
        else
        {
            return childXMin > scrollXMin;
        }
    }

    /// <summary>
    /// True when the first group lies wholly beyond the leading zone plus the 200 band, e.g. a
    /// bottom above yMax + margin·height + 200 in a vertical list.
    /// </summary>
    bool CheckNeedDestroyFirst(Bounds b)
    {
        Vector3 bSize = b.size;
        if (bSize.x < SIZE_LIMIT || bSize.y < SIZE_LIMIT)
        {
            return false;
        }
        Vector2 extra = GetDestroyCheckExtra();
        float childXMax = b.max.x;
        float childYMin = b.min.y;
        Rect scrollRect = this._scrollTrans.rect;
        float scrollXMin = scrollRect.xMin - _firstExtraClipPercent * scrollRect.width - extra.x;
        float scrollYMax = scrollRect.yMax + _firstExtraClipPercent * scrollRect.height + extra.y;
        if (!this._scrollRect.horizontal)
        {
            return childYMin > scrollYMax;
        }
        else
        {
            return childXMax < scrollXMin;
        }
    }

    /// <summary>
    /// Mirror of the leading check: true when the last group's trailing edge plus the gap is still
    /// inside the extended trailing zone.
    /// </summary>
    bool CheckNeedLoadLast(Bounds b)
    {
        Vector3 bSize = b.size;
        if (bSize.x < SIZE_LIMIT || bSize.y < SIZE_LIMIT)
        {
            return false;
        }

        float childXMax = b.max.x + itemGrap.x;
        float childYMin = b.min.y - itemGrap.y;
        Rect scrollRect = this._scrollTrans.rect;
        float scrollXMax = scrollRect.xMax + _lastExtraClipPercent * scrollRect.width;
        float scrollYMin = scrollRect.yMin - _lastExtraClipPercent * scrollRect.height;
        if (!this._scrollRect.horizontal)
        {
            return childYMin > scrollYMin;
        }
        else
        {
            return childXMax < scrollXMax;
        }
    }

    /// <summary>
    /// True when the last group lies wholly past the trailing zone plus the 200 band.
    /// </summary>
    bool CheckNeedDestroyLast(Bounds b)
    {
        Vector3 bSize = b.size;
        if (bSize.x < SIZE_LIMIT || bSize.y < SIZE_LIMIT)
        {
            return false;
        }
        Vector2 extra = GetDestroyCheckExtra();
        float childXMin = b.min.x;
        float childYMax = b.max.y;
        Rect scrollRect = this._scrollTrans.rect;
        float scrollXMax = scrollRect.xMax + _lastExtraClipPercent * scrollRect.width + extra.x;
        float scrollYMin = scrollRect.yMin - _lastExtraClipPercent * scrollRect.height - extra.y;
        if (!this._scrollRect.horizontal)
        {
            return childYMax < scrollYMin;
        }
        else
        {
            return childXMin > scrollXMax;
        }
    }

    /// <summary>
    /// Repeats `UpdateFirst` while it reports a net addition; it stops on the first call that only
    /// removes groups or changes nothing.
    /// </summary>
    void UpdateFirstLoop()
    {
        int count = 0;
        while (true)
        {
            int ret = UpdateFirst();
            if (ret <= 0)
            {
                break;
            }
            count++;
        }
    }

    /// <summary>
    /// Used after a jump: while the span from the first group's leading edge to the last group's
    /// trailing edge is shorter than the viewport, groups before the first are added. This fills
    /// the view when the target is near the end. It stops at group 0, on zero-size bounds, or once
    /// the span reaches the viewport size.
    /// </summary>
    void UpdateFirstFitContent()
    {
        if (_dataCount <= 0)
        {
            return;
        }

        if(_showGroup.Count <= 0)
        {
            AddFirst(0);
        }
        // The last group's bounds are measured once, since only earlier groups are added in this
        // loop.
        ScrollViewGroup lastGroup = _showGroup.Last.Value;
        Bounds lastGroupBounds = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, lastGroup.go.transform);
        Vector3 lgbSize = lastGroupBounds.size;
        if (lgbSize.x < SIZE_LIMIT || lgbSize.y < SIZE_LIMIT)
        {
            return;
        }

        ScrollViewGroup firstGroup = _showGroup.First.Value;
        Bounds firstGroupBounds = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, firstGroup.go.transform);
        Rect scrollRect = this._scrollTrans.rect;
        while (true)
        {
            if(firstGroup.groupIndex <= 0)
            {
                break;
            }

            float delta = 0f;
            if(this._scrollRect.horizontal)
            {
                delta = lastGroupBounds.max.x - firstGroupBounds.min.x;
            }
            else
            {
                delta = firstGroupBounds.max.y - lastGroupBounds.min.y;
            }

            if(delta < SIZE_LIMIT)
            {
                break;
            }

            if ((_scrollRect.horizontal && delta >= scrollRect.width) ||
                (!_scrollRect.horizontal && delta >= scrollRect.height))
            {
                break;
            }

            int prevIdx = firstGroup.groupIndex - 1;
            ScrollViewGroup group = PopHideGroup();
            BuildGroup(group, prevIdx);
            group.UpdateGroupSize(_itemDynamicSize);
            this.AddFirst(group);

            firstGroup = group;
            firstGroupBounds = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, firstGroup.go.transform);
        }
    }

    /// <summary>
    /// Returns the net change at the leading edge. It is 1 when a group is added, either by seeding
    /// group 0 into an empty list or by one earlier group. Otherwise it is minus the number
    /// removed, or 0 when nothing changed.
    /// </summary>
    int UpdateFirst()
    {
        if (_dataCount <= 0)
        {
            return 0;
        }
        int changeCount = 0;
        if (this._showGroup.Count <= 0)
        {
            this.AddFirst(0);
            changeCount++;
        }

        // `changeCount` reaches 1 after one addition, so this loop adds at most one group per
        // call.
        while (changeCount < 1)
        {
            bool flagContinue = false;
            ScrollViewGroup firstGroup = _showGroup.First.Value;
            Bounds firstGroupBounds = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, firstGroup.go.transform);
            if (CheckNeedLoadFirst(firstGroupBounds))
            {
                int prev = firstGroup.groupIndex - 1;
                if (IsGroupIndexValid(prev))
                {
                    ScrollViewGroup group = PopHideGroup();
                    if (group != null)
                    {
                        BuildGroup(group, prev);
                        group.UpdateGroupSize(_itemDynamicSize);
                        AddFirst(group);
                        flagContinue = true;
                        changeCount++;
                    }
                }
            }
            if (!flagContinue)
            {
                break;
            }
        }

        int destroyCount = 0;
        // Removal is tried only when nothing was added, and it stops at `_minShowGroupNum`.
        if (changeCount == 0)
        {
            while (this._showGroup.Count > this._minShowGroupNum && this._showGroup.Count > 0)
            {
                bool flagContinue = false;
                ScrollViewGroup firstGroup = this._showGroup.First.Value;
                Bounds firstGroupBounds = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, firstGroup.go.transform);
                if (CheckNeedDestroyFirst(firstGroupBounds))
                {
                    this.PushHideGroup(firstGroup);
                    this._showGroup.RemoveFirst();
                    flagContinue = true;
                    destroyCount++;
                }
                if (!flagContinue)
                {
                    break;
                }
            }
        }

        return changeCount - destroyCount;
    }

    void UpdateLastLoop()
    {
        int count = 0;
        while (true)
        {
            int ret = UpdateLast();
            if (ret <= 0)
            {
                break;
            }
            count++;
        }
    }

    /// <summary>
    /// Mirror of `UpdateFirst` at the trailing edge. An empty list is still seeded through
    /// `AddFirst(0)`, which places group 0 at the anchor.
    /// </summary>
    int UpdateLast()
    {
        if (_dataCount <= 0)
        {
            return 0;
        }
        int changeCount = 0;
        if (this._showGroup.Count <= 0)
        {
            this.AddFirst(0);
            changeCount++;
        }

        while (changeCount < 1)
        {
            bool flagContinue = false;
            ScrollViewGroup lastGroup = this._showGroup.Last.Value;
            Bounds lastGroupBounds = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, lastGroup.go.transform);
            if (CheckNeedLoadLast(lastGroupBounds))
            {
                int next = lastGroup.groupIndex + 1;
                if (IsGroupIndexValid(next))
                {
                    ScrollViewGroup group = PopHideGroup();
                    if (group != null)
                    {
                        BuildGroup(group, next);
                        group.UpdateGroupSize(_itemDynamicSize);
                        AddLast(group);
                        flagContinue = true;
                        changeCount++;
                    }
                }
            }
            if (!flagContinue)
            {
                break;
            }
        }

        int destroyCount = 0;
        if (changeCount == 0)
        {
            while (this._showGroup.Count > this._minShowGroupNum && this._showGroup.Count > 0)
            {
                bool flagContinue = false;
                ScrollViewGroup lastGroup = this._showGroup.Last.Value;
                Bounds lastGroupBounds = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, lastGroup.go.transform);
                if (CheckNeedDestroyLast(lastGroupBounds))
                {
                    this.PushHideGroup(lastGroup);
                    this._showGroup.RemoveLast();
                    flagContinue = true;
                    destroyCount++;
                }
                if (!flagContinue)
                {
                    break;
                }
            }
        }

        return changeCount - destroyCount;
    }

    /// <summary>
    /// Each group is pooled in list order before the list is cleared. The pool is a stack, so the
    /// last shown group is reused first.
    /// </summary>
    public void ClearGroups()
    {
        var enumerator = this._showGroup.GetEnumerator();
        while (enumerator.MoveNext())
        {
            PushHideGroup(enumerator.Current);
        }
        this._showGroup.Clear();
    }

    /// <summary>
    /// Moves the group itself, not the content, just far enough along the scroll axis to lie inside
    /// the viewport. When it is larger than the viewport, the leading-edge test wins because it is
    /// checked first.
    /// </summary>
    void MakeGroupVisiable(ScrollViewGroup group)
    {
        Bounds bouds = ScrollViewUtils.GetRectRelativeBounds(_scrollTrans, group.go.transform);
        Rect rect = this._scrollTrans.rect;
        if (this._scrollRect.horizontal)
        {
            float delta = 0;
            if (bouds.min.x < rect.min.x)
            {
                delta = rect.min.x - bouds.min.x;
            }
            else if (bouds.max.x > rect.max.x)
            {
                delta = rect.max.x - bouds.max.x;
            }
            group.go.transform.localPosition += new Vector3(delta, 0, 0);
        }
        else
        {
            float delta = 0;
            if (bouds.min.y < rect.min.y)
            {
                delta = rect.min.y - bouds.min.y;
            }
            else if (bouds.max.y > rect.max.y)
            {
                delta = rect.max.y - bouds.max.y;
            }
            group.go.transform.localPosition += new Vector3(0, delta, 0);
        }
    }

    /// <summary>
    /// Takes a pooled or new group, fills it for `groupIndex`, measures it and inserts it at the
    /// front with placement.
    /// </summary>
    ScrollViewGroup AddFirst(int groupIndex)
    {
        ScrollViewGroup group = PopHideGroup();
        BuildGroup(group, groupIndex);
        group.UpdateGroupSize(_itemDynamicSize);
        AddFirst(group);
        return group;
    }

    /// <summary>
    /// Seeds an empty list with group 0, or with the last group under reverse alignment. It then
    /// fills the range in the mode chosen by `_updateAllInRange`.
    /// </summary>
    void UpdateGroups()
    {
        if (_dataCount <= 0)
        {
            return;
        }

        if (this._showGroup.Count <= 0)
        {
            if (this._reverseAlignment)
            {
                this.AddFirst(GetMaxGroupIndex());
            }
            else
            {
                this.AddFirst(0);
            }
        }

        if(_updateAllInRange)
        {
            UpdateAllGroupsInRange();
        }
        else
        {
            UpdateFirst();
            UpdateLast();
        }
    }

    /// <summary>
    /// Runs every frame, so new or leaving groups follow the scroll position without any call from
    /// Lua.
    /// </summary>
    void Update()
    {
        UpdateGroups();
    }

    void UpdateAllGroupsInRange()
    {
        UpdateFirstLoop();
        UpdateLastLoop();
    }

    /// <summary>
    /// Anchor choice: reverse horizontal uses right-top, reverse vertical uses left-bottom, and
    /// every non-reverse list uses left-top.
    /// </summary>
    void FixFirstGroupPos(ScrollViewGroup group)
    {
        if (this._reverseAlignment)
        {
            if (_scrollRect.horizontal)
            {
                FixGroupPosToRightTop(group);
            }
            else
            {
                FixGroupPosToLeftBottom(group);
            }
        }
        else
        {
            FixGroupPosToLeftTop(group);
        }
    }

    /// <summary>
    /// Placement reads `_showGroup.First` before the insert. With an empty list the group is
    /// anchored; otherwise it goes one gap before the current first group.
    /// </summary>
    void AddFirst(ScrollViewGroup group)
    {
        if (this._showGroup.Count <= 0)
        {
            FixFirstGroupPos(group);
            group.layouted = true;
        }
        else
        {
            FixLeftGroupPos(group, this._showGroup.First.Value);
            group.layouted = true;
        }
        if (this._keepGroupOrder)
        {
            group.go.transform.SetAsFirstSibling();
        }
        this._showGroup.AddFirst(group);
    }

    /// <summary>
    /// Mirror of `AddFirst(ScrollViewGroup)`: the group goes one gap after the current last group,
    /// or is anchored when the list is empty.
    /// </summary>
    void AddLast(ScrollViewGroup group)
    {
        if (this._showGroup.Count <= 0)
        {
            FixFirstGroupPos(group);
            group.layouted = true;
        }
        else
        {
            FixRightGroupPos(this._showGroup.Last.Value, group);
            group.layouted = true;
        }
        if (this._keepGroupOrder)
        {
            group.go.transform.SetAsLastSibling();
        }
        this._showGroup.AddLast(group);
    }

    /// <summary>
    /// Shifts the group so its left edge sits `_contentOffsetLeft` inside the viewport's left and
    /// its top `_contentOffsetTop` below the top. For example, xMin -250, offsets 10/20, min.x -100
    /// and max.y 300 against yMax 400 give a shift of (-140, 80).
    /// </summary>
    void FixGroupPosToLeftTop(ScrollViewGroup group)
    {
        RectTransform trans = group.go.GetComponent<RectTransform>();
        // 处于视口坐标内部局部关系中的（x,y）
        Bounds self = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, trans);
        Rect rect = this._scrollTrans.rect;
        float deltaX = rect.xMin + this._contentOffsetLeft - self.min.x;
        float deltaY = rect.yMax - this._contentOffsetTop - self.max.y;
        trans.localPosition += new Vector3(deltaX, deltaY, 0);
    }

    /// <summary>
    /// Here `_contentOffsetLeft` acts as the inset from the viewport's right edge.
    /// </summary>
    void FixGroupPosToRightTop(ScrollViewGroup group)
    {
        RectTransform trans = group.go.GetComponent<RectTransform>();
        // 处于视口坐标内部局部关系中的（x,y）
        Bounds self = ScrollViewUtils.GetRectRelativeBounds(_scrollTrans, trans);
        Rect rect = this._scrollTrans.rect;
        float deltaX = rect.xMax - this._contentOffsetLeft - self.max.x;
        float deltaY = rect.yMax - this._contentOffsetTop - self.max.y;
        trans.localPosition += new Vector3(deltaX, deltaY, 0);
    }

    /// <summary>
    /// Here `_contentOffsetTop` is added above the viewport's bottom edge instead of below its top.
    /// </summary>
    void FixGroupPosToLeftBottom(ScrollViewGroup group)
    {
        RectTransform trans = group.go.GetComponent<RectTransform>();
        // 处于视口坐标内部局部关系中的（x,y）
        Bounds self = ScrollViewUtils.GetRectRelativeBounds(_scrollTrans, trans);
        Rect rect = this._scrollTrans.rect;
        float deltaX = rect.xMin + this._contentOffsetLeft - self.min.x;
        float deltaY = rect.yMin + this._contentOffsetTop - self.min.y;
        trans.localPosition += new Vector3(deltaX, deltaY, 0);
    }

    /// <summary>
    /// Corrects only the cross axis of a vertical list and leaves the scroll-axis position
    /// untouched.
    /// </summary>
    void FixGroupPosToLeft(ScrollViewGroup group)
    {
        RectTransform trans = group.go.GetComponent<RectTransform>();
        // 处于视口坐标内部局部关系中的（x,y）
        Bounds self = ScrollViewUtils.GetRectRelativeBounds(_scrollTrans, trans);

        Rect rect = this._scrollTrans.rect;
        float deltaX = rect.xMin + this._contentOffsetLeft - self.min.x;
        float deltaY = 0;
        trans.localPosition += new Vector3(deltaX, deltaY, 0);
    }

    /// <summary>
    /// Corrects only the cross axis of a horizontal list.
    /// </summary>
    void FixGroupPosToTop(ScrollViewGroup group)
    {
        RectTransform trans = group.go.GetComponent<RectTransform>();
        Bounds self = ScrollViewUtils.GetRectRelativeBounds(_scrollTrans, trans);
        Rect rect = this._scrollTrans.rect;
        float deltaX = 0;
        float deltaY = rect.yMax - this._contentOffsetTop - self.max.y;
        trans.localPosition += new Vector3(deltaX, deltaY, 0);
    }

    /// <summary>
    /// Moves `left` so its trailing edge sits one gap before `right`'s leading edge, and aligns its
    /// cross axis with the top or left inset. For example, `right` min.x 200, gap 10 and `left`
    /// max.x 50 give deltaX 140, so `left` ends at 190.
    /// </summary>
    void FixLeftGroupPos(ScrollViewGroup left, ScrollViewGroup right)
    {
        Transform leftTrans = left.go.transform;
        Transform rightTrans = right.go.transform;
        Bounds leftSelf = ScrollViewUtils.GetRectRelativeBounds(_scrollTrans, leftTrans);
        Bounds rightSelf = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, rightTrans);
        Rect rect = this._scrollTrans.rect;
        if (this._scrollRect.horizontal)
        {
            float deltaX = rightSelf.min.x - _itemGrap.x - leftSelf.max.x;
            float deltaY = rect.yMax - this._contentOffsetTop - leftSelf.max.y;
            leftTrans.localPosition += new Vector3(deltaX, deltaY, 0);
        }
        else
        {
            float deltaX = rect.xMin + this._contentOffsetLeft - leftSelf.min.x;
            float deltaY = rightSelf.max.y + _itemGrap.y - leftSelf.min.y;
            leftTrans.localPosition += new Vector3(deltaX, deltaY, 0);
        }
    }

    /// <summary>
    /// Moves `right` to start one gap after `left`'s trailing edge; vertically its top becomes
    /// `left`'s bottom minus the gap.
    /// </summary>
    void FixRightGroupPos(ScrollViewGroup left, ScrollViewGroup right)
    {
        Transform rightTrans = right.go.transform;
        Transform leftTrans = left.go.transform;

        Bounds leftSelf = ScrollViewUtils.GetRectRelativeBounds(_scrollTrans, leftTrans);
        Bounds rightSelf = ScrollViewUtils.GetRectRelativeBounds(this._scrollTrans, rightTrans);
        Rect rect = this._scrollTrans.rect;
        if (this._scrollRect.horizontal)
        {
            float deltaX = leftSelf.max.x + _itemGrap.x - rightSelf.min.x;
            float deltaY = rect.yMax - this._contentOffsetTop - rightSelf.max.y;
            rightTrans.localPosition += new Vector3(deltaX, deltaY, 0);
        }
        else
        {
            float deltaX = rect.xMin + this._contentOffsetLeft - rightSelf.min.x;
            float deltaY = leftSelf.min.y - _itemGrap.y - rightSelf.max.y;
            rightTrans.localPosition += new Vector3(deltaX, deltaY, 0);
        }
    }

    /// <summary>
    /// After a rebuild the first group's `layouted` flag is false. Only its cross axis is
    /// realigned, so its scroll position, and with it the visible list, does not jump.
    /// </summary>
    void AfterInplaceRefresh()
    {
        if (this._showGroup.Count > 0)
        {
            ScrollViewGroup firstGroup = this._showGroup.First.Value;
            if (!firstGroup.layouted)
            {
                if (this._scrollRect.horizontal)
                {
                    FixGroupPosToTop(firstGroup);
                }
                else
                {
                    FixGroupPosToLeft(firstGroup);
                }
                firstGroup.layouted = true;
            }
        }
        // Other rebuilt groups are chained from their placed neighbours and the range is refilled.
        // Velocity is zeroed at the end so leftover inertia cannot move the refreshed content.
        if (this._updateAllInRange)
        {
            UpdateDirtyGroupPos();
            UpdateAllGroupsInRange();
        }
        LayoutGroups();
        this._scrollRect.velocity = Vector2.zero;
    }

    /// <summary>
    /// Re-measures only groups flagged as size-dirty, using the dynamic-size setting.
    /// </summary>
    void UpdateDirtyGroupSize()
    {
        var enumerator = _showGroup.GetEnumerator();
        while (enumerator.MoveNext())
        {
            var group = enumerator.Current;
            if (group.sizeDirty)
            {
                group.UpdateGroupSize(_itemDynamicSize);
            }
        }
    }

	/// <summary>
	/// If the group is shown, the list is rebuilt from it while keeping its current local position,
	/// then nudged just into view. If it is not shown, this falls back to a non-animated
	/// `ScrollToGroup`.
	/// </summary>
	public void FocusGroup(int index)
    {
		if (!IsGroupIndexValid(index))
        {
			Logger.Warning("FocusGroup: index invalid");
			return;
		}
        var enumerator = this._showGroup.GetEnumerator();
        ScrollViewGroup curGroup = null;
        Vector3 pos = Vector3.zero;
        while (enumerator.MoveNext())
        {
            ScrollViewGroup group = enumerator.Current;
            if (group.groupIndex == index)
            {
                curGroup = group;
                pos = curGroup.go.transform.localPosition;
                break;
            }
        }
        if (curGroup == null)
        {
            ScrollToGroup(index);
            return;
        }

        ClearGroups();
        ScrollViewGroup group0 = this.AddFirst(index);
        group0.go.transform.localPosition = pos;
        this.MakeGroupVisiable(group0);
        this.UpdateAllGroupsInRange();
        this.LayoutGroups();
    }

    /// <summary>
    /// Nothing is done only when no group is shown and one-step mode is on. In range mode an empty
    /// list is refilled by `AfterInplaceRefresh`.
    /// </summary>
    public void InplaceRefresh()
    {
        if (this._showGroup.Count <= 0 && !_updateAllInRange)
        {
            return;
        }

        var csi = this._showGroup.First;
        while(csi != null)
        {
            ScrollViewGroup group = csi.Value;
            // Groups that still fit the data count are rebuilt in place; the rest are removed and
            // pooled, as after the count shrinks.
            if(IsGroupIndexValid(group.groupIndex))
            {
                this.BuildGroup(group, group.groupIndex);
                group.UpdateGroupSize(_itemDynamicSize);
                csi = csi.Next;
            }
            else
            {
                // The next node is read before `Remove`, because a removed `LinkedListNode` no
                // longer links to its neighbours.
                var tmp = csi;
                csi = csi.Next;
                this._showGroup.Remove(tmp);
                PushHideGroup(tmp.Value);
            }
        }

        AfterInplaceRefresh();
    }

    /// <summary>
    /// Refreshes single items by data index; negative indexes and items whose group isn't shown are
    /// skipped.
    /// </summary>
    public void InplaceRefreshWithIndex(params int[] dataArr)
    {
        if(dataArr.Length == 0)
        {
            return;
        }

        int minUpdateGroupIndex = int.MaxValue;
        for(int i = 0; i < dataArr.Length; i++)
        {
            int dataIndex = dataArr[i];
            if(dataIndex < 0)
            {
                continue;
            }
            int groupIndex = DataIndex2GroupIndex(dataIndex);
            ScrollViewGroup group = GetGroupByIndex(groupIndex);
            if(group == null)
            {
                continue;
            }
            minUpdateGroupIndex = Mathf.Min(minUpdateGroupIndex, group.groupIndex);
            UpdateChildInGroup(group, dataIndex);
        }
        UpdateDirtyGroupSize();

        // With dynamic sizes, a resized item can shift everything after it. Every shown group
        // after the smallest updated group is therefore marked for re-placement; earlier groups
        // keep their positions.
        if(_itemDynamicSize)
        {
            var enumerator = _showGroup.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var group = enumerator.Current;
                if(group.groupIndex > minUpdateGroupIndex)
                {
                    group.layouted = false;
                }
            }
        }

        AfterInplaceRefresh();
    }

    /// <summary>
    /// Renumbers shown groups by `delta` without rebuilding their items. Groups whose new index is
    /// invalid are removed and pooled, and the next node is saved first as in `InplaceRefresh`.
    /// </summary>
    public void MoveGroupIndex(int delta)
    {
        var csi = this._showGroup.First;
        while (csi != null)
        {
            ScrollViewGroup group = csi.Value;
            int newIndex = group.groupIndex + delta;
            if (IsGroupIndexValid(newIndex))
            {
                group.groupIndex = newIndex;
                group.go.name = string.Format("group{0}", newIndex);
                csi = csi.Next;
            }
            else
            {
                var tmp = csi;
                csi = csi.Next;
                this._showGroup.Remove(tmp);
                PushHideGroup(tmp.Value);
            }
        }
    }

    /// <summary>
    /// Re-places groups whose `layouted` flag is false, working from the first group that is
    /// already placed.
    /// </summary>
    void UpdateDirtyGroupPos()
    {
        if (_showGroup.Count <= 0)
        {
            return;
        }
        _tempGroupList.Clear();
        _tempGroupList.AddRange(_showGroup);

        //新加的分组可能有些位置不在正确的地方上，需要重新定位
        int firstNormalIdx = -1;
        for(int i = 0; i < _tempGroupList.Count; i++)
        {
            if (_tempGroupList[i].layouted)
            {
                firstNormalIdx = i;
                break;
            }
        }

        // When no group is placed, the leading group (the last one under reverse alignment) is
        // anchored with `FixFirstGroupPos`.
        if (firstNormalIdx == -1)
        {
            var firstGroup = _reverseAlignment ? _tempGroupList[_tempGroupList.Count - 1] : _tempGroupList[0];
            firstGroup.ForceLayout();
            FixFirstGroupPos(firstGroup);
            firstGroup.layouted = true;
            firstNormalIdx = 0;
        }

        // 处理左侧的分组
        for (int i = firstNormalIdx - 1; i >= 0; i--)
        {
            var group = _tempGroupList[i];
            if (!group.layouted)
            {
                // `ForceLayout` runs before placement so the bounds used reflect the group's
                // current children.
                group.ForceLayout();
                FixLeftGroupPos(group, _tempGroupList[i + 1]);
                group.layouted = true;
            }
        }

        // 处理右侧的分组
        for (int i = firstNormalIdx + 1; i < _tempGroupList.Count; i++)
        {
            var group = _tempGroupList[i];
            if (!group.layouted)
            {
                group.ForceLayout();
                // Groups after the anchor chain from their predecessor; the loop above chains
                // earlier groups from their successor.
                FixRightGroupPos(_tempGroupList[i - 1], group);
                group.layouted = true;
            }
        }

        _tempGroupList.Clear();
    }

    /// <summary>
    /// Sizes the content to enclose the shown groups and returns their real size. An empty list
    /// collapses the content to zero and still reports (0,0) to Lua.
    /// </summary>
    public Vector2 LayoutGroups()
    {
        if (_showGroup.Count <= 0)
        {
            _contentTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, 0);
            _contentTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 0);
            Vector2 ret0 = new Vector2(0, 0);
            NotifyLayoutGroupCallback(ret0);
            return ret0;
        }

        // Pending placements are settled first so the union below uses final positions.
        UpdateDirtyGroupPos();

        _tempGroupList.Clear();
        _tempGroupList.AddRange(_showGroup);

        Rect oldSize = _contentTrans.rect;
        Vector2 oldPivot = _contentTrans.pivot;
        Rect scrollRect = this._scrollTrans.rect;

        //调整content的大小
        Bounds contentBounds = ScrollViewUtils.GetRectRelativeBounds(_contentTrans, _tempGroupList[0].go.transform);
        for (int i = 1; i < _tempGroupList.Count; i++)
        {
            Bounds gb = ScrollViewUtils.GetRectRelativeBounds(_contentTrans, _tempGroupList[i].go.transform);
            contentBounds.Encapsulate(gb);
        }
        // Captured before any padding; this is the size reported to Lua and stored in
        // `_contentRealSize`.
        var realBoundsSize = contentBounds.size;

        // Grows the box by the left and top offsets, then stretches it to at least one viewport in
        // each axis from the anchored corner. The anchor is the top-left for normal alignment, the
        // right-top for reverse horizontal and the bottom-left for reverse vertical.
        contentBounds.Encapsulate(new Vector3(contentBounds.min.x - _contentOffsetLeft, contentBounds.min.y, 0));
        contentBounds.Encapsulate(new Vector3(contentBounds.max.x, contentBounds.max.y + _contentOffsetTop, 0));
        if (_reverseAlignment)
        {
            if(_scrollRect.horizontal)
            {
                contentBounds.Encapsulate(new Vector3(contentBounds.max.x - scrollRect.width, contentBounds.max.y - scrollRect.height, 0));
            }
            else
            {
                contentBounds.Encapsulate(new Vector3(contentBounds.min.x + scrollRect.width, contentBounds.min.y + scrollRect.height, 0));
            }
        }
        else
        {
            contentBounds.Encapsulate(new Vector3(contentBounds.min.x + scrollRect.width, contentBounds.max.y - scrollRect.height, 0));
        }
        
        // Chooses the pivot so the content's local origin keeps the same place inside the new
        // rect, e.g. min.x -10 and width 200 give pivot.x 0.05.
        float pivotX = (0 - contentBounds.min.x / contentBounds.size.x);
        float pivotY = (0 - contentBounds.min.y / contentBounds.size.y);
        _contentTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, contentBounds.size.x);
        _contentTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, contentBounds.size.y);

        Vector2 newPivot = new Vector2(pivotX, pivotY);
        _contentTrans.pivot = newPivot;
        Rect newSize = _contentTrans.rect;
        // Groups keep their default centre anchors, so resizing and re-pivoting moves the point
        // they are anchored to. Adding the old-minus-new centre offset to each group keeps every
        // group at the same local position.
        Vector2 oldP = new Vector3((0.5f - oldPivot.x) * oldSize.width, (0.5f - oldPivot.y) * oldSize.height);
        Vector2 newP = new Vector3((0.5f - newPivot.x) * newSize.width, (0.5f - newPivot.y) * newSize.height);
        Vector2 deltaP = oldP - newP;
        for (int i = 0; i < _tempGroupList.Count; i++)
        {
            var trans = _tempGroupList[i].go.transform as RectTransform;
            trans.anchoredPosition += deltaP;
        }
        _tempGroupList.Clear();
        Vector2 ret = new Vector2(realBoundsSize.x, realBoundsSize.y);
        NotifyLayoutGroupCallback(ret);
        return ret;
    }

    /// <summary>
    /// The size is stored before the Lua call, so `contentRealSize` is current even when the
    /// callback is disabled.
    /// </summary>
    void NotifyLayoutGroupCallback(Vector2 realSize)
    {
        this._contentRealSize = realSize;
        if (_enableLayoutGroupCallback && _funcLayoutGroupCallback != null)
        {
            _funcLayoutGroupCallback.BeginPCall();
            _funcLayoutGroupCallback.Push(_table);
            _funcLayoutGroupCallback.Push(realSize);
            _funcLayoutGroupCallback.PCall();
            _funcLayoutGroupCallback.EndPCall();
        }
    }

    /// <summary>
    /// Before `Init` the lists do not exist, so nothing happens. Afterwards every group is
    /// re-initialized with the current gap and scale, and shown groups are flagged for
    /// re-measuring.
    /// </summary>
    void OnItemPaddingDirty()
    {
        if(!_inited)
        {
            return;
        }
        var showEnumerator = this._showGroup.GetEnumerator();
        while (showEnumerator.MoveNext())
        {
            var group = showEnumerator.Current;
            group.Init(_scrollRect, _itemGrap, _itemDynamicSize, _itemPrefabScale);
            group.sizeDirty = true;
        }
        var hideEnumerator = this._hideGroup.GetEnumerator();
        while (hideEnumerator.MoveNext())
        {
            var group = hideEnumerator.Current;
            group.Init(_scrollRect, _itemGrap, _itemDynamicSize, _itemPrefabScale);
        }
    }

    /// <summary>
    /// The group pivot is top-left. It receives `_itemNumInGroup` clones of the inactive template,
    /// each activated. `stateList` gets one false entry per clone so both lists stay the same
    /// length.
    /// </summary>
    ScrollViewGroup CreateGroup()
    {
        var group = new ScrollViewGroup();
        group.go = new GameObject("group");
        RectTransform groupTrans = group.go.AddComponent<RectTransform>();
        groupTrans.SetParent(_groupRootTrans, false);
        group.go.layer = _contentTrans.gameObject.layer;
        groupTrans.pivot = new Vector2(0, 1);
        for (int i = 0; i < _itemNumInGroup; i++)
        {
            var item = GameObject.Instantiate(_itemPrefab);
            item.SetActive(true);
            item.transform.SetParent(group.go.transform, false);
            group.childList.Add(item);
            group.stateList.Add(false);
        }
        group.Init(_scrollRect, _itemGrap, _itemDynamicSize, _itemPrefabScale);
        return group;
    }

    /// <summary>
    /// Pops from the end of the pool, or creates a group when the pool is empty, so a group is
    /// always returned. In keep-active mode the layout is marked dirty because the group comes back
    /// from its parked position.
    /// </summary>
    ScrollViewGroup PopHideGroup()
    {
        ScrollViewGroup group = null;
        if (_hideGroup.Count > 0)
        {
            group = _hideGroup[_hideGroup.Count - 1];
            _hideGroup.RemoveAt(_hideGroup.Count - 1);

            if (_keepItemActiveOnHide)
            {
                _layoutGroup.SetLayoutDirty();
            }
            group.go.SetActive(true);
        }
        else
        {
            group = CreateGroup();
        }
        return group;
    }

    /// <summary>
    /// In keep-active mode the group stays active but is moved 1000000 units away. Layout and the
    /// guide-target notice are flagged because its position changed. Otherwise it is simply
    /// deactivated.
    /// </summary>
    void PushHideGroup(ScrollViewGroup group)
    {
        this._hideGroup.Add(group);

        if(_keepItemActiveOnHide)
        {
            group.go.transform.localPosition = new Vector3(1000000, 1000000, 0);
            _layoutGroup.SetLayoutDirty();
            ToLuaUtils.NotifyGuideTargetDirty(group.go.transform);
        }
        else
        {
            group.go.SetActive(false);
        }

        // Clearing `layouted` makes the next `AddFirst`, `AddLast` or `UpdateDirtyGroupPos` place
        // it again.
        group.go.name = "group";
        group.layouted = false;
    }

    /// <summary>
    /// The lookup goes through `DestroyNotifyMgr` rather than a plain `GetComponent`.
    /// </summary>
    public static LuaScrollViewComDelegate Get(GameObject go)
    {
        return DestroyNotifyMgr.GetBehaviour<LuaScrollViewComDelegate>(go);
    }

    /// <summary>
    /// Pooled groups are destroyed before the Lua references are released. Each reference is set to
    /// null after disposal, so no later code can use a disposed reference.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();
        TryDestroyHideGroup();

        if (_table != null)
        {
            _table.Dispose();
            _table = null;
        }
        if(_funcUpdateItemCallback != null)
        {
            _funcUpdateItemCallback.Dispose();
            _funcUpdateItemCallback = null;
        }
        if (this._funcLayoutGroupCallback != null)
        {
            this._funcLayoutGroupCallback.Dispose();
            this._funcLayoutGroupCallback = null;
        }
        if (this._funcWillAutoSnapToGroupCallback != null)
        {
            this._funcWillAutoSnapToGroupCallback.Dispose();
            this._funcWillAutoSnapToGroupCallback = null;
        }
    }

    /// <summary>
    /// Nothing is destroyed unless keep-active mode is on.
    /// </summary>
    protected void TryDestroyHideGroup()
    {
        // 隐藏的Group都是没有模板使用的，因此如果keepItemActiveOnHide=true的模式下，要销毁隐藏的Group
        if (_keepItemActiveOnHide)
        {
            var enumerator = _hideGroup.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var go = enumerator.Current.go;
                // Unity's overloaded bool test skips objects that are already destroyed.
                if (go)
                {
                    GameObject.Destroy(go);
                }
            }
            _hideGroup.Clear();
        }
    }
}
