// Scroll lists: Lua drives LuaScrollViewComDelegate on a list the prefab gives it (a vertical
// ScrollRect 300x200 and an item template 80x50); the frame loop builds, drops and reuses the item
// groups around the viewport and the Lua table fills each item.
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class ScrollListTests : IDisposable
{
    readonly LuaState _lua = TestWorld.Lua;
    readonly GameObject _list = new GameObject("list");
    readonly GameObject _item = new GameObject("item");

    public ScrollListTests()
    {
        _list.AddComponent<RectTransform>().sizeDelta = new Vector2(300, 200);
        _list.AddComponent<ScrollRect>().horizontal = false;
        _item.AddComponent<RectTransform>().sizeDelta = new Vector2(80, 50);
        _lua["scroll_go"] = _list;
        _lua["scroll_item"] = _item;
    }

    public void Dispose()
    {
        UnityEngine.Object.Destroy(_list);
        UnityEngine.Object.Destroy(_item);
        TestWorld.Frames(1);
    }

    // The list as a Lua panel sets it up: itemsPerGroup items in a row, 10 apart, count data items.
    void Setup(int itemsPerGroup, int count, bool autoSnap = false)
    {
        _lua.DoString(@"
            scroll = LuaScrollViewComDelegate.Get(scroll_go)
            scroll:SetGroupInfo(" + itemsPerGroup + ", " + (autoSnap ? "true" : "false") + @", 1, 0.25)
            scroll:SetItemInfo(scroll_item, Vector2.New(10, 10), false)
            scroll_t = { built = {} }
            function scroll_t:UpdateItemCallback(index, go) table.insert(self.built, index) end
            function scroll_t:WillAutoSnapToGroupCallback(group) self.snap = group end
            scroll:SetTable(scroll_t)
            scroll:EnableWillAutoSnapToGroupCallback(true)
            scroll:Init(false, false)
            scroll:SetDataCount(" + count + @")
            scroll:ScrollToBegin(false)
        ");
    }

    object Lua(string expr)
    {
        _lua.DoString("scroll_r = " + expr);
        return _lua["scroll_r"];
    }

    int Int(string expr) => Convert.ToInt32(Lua(expr));

    Transform Content => _list.transform.GetChild(0);

    // Drags the list up in steps moves of dy, a frame each, then lets it go.
    void Drag(int steps, float dy)
    {
        var drag = new PointerEventData(EventSystem.current) { position = new Vector2(100, 100), pressPosition = new Vector2(100, 100) };
        ExecuteEvents.Execute(_list, drag, ExecuteEvents.initializePotentialDrag);
        ExecuteEvents.Execute(_list, drag, ExecuteEvents.beginDragHandler);
        for (int i = 0; i < steps; i++)
        {
            drag.delta = new Vector2(0, dy);
            drag.position += drag.delta;
            ExecuteEvents.Execute(_list, drag, ExecuteEvents.dragHandler);
            TestWorld.Frames(1);
        }
        ExecuteEvents.Execute(_list, drag, ExecuteEvents.endDragHandler);
    }

    Bounds InList(Transform t) => ScrollViewUtils.GetRectRelativeBounds(_list.transform, t);

    [Fact]
    public void DraggingTheListBuildsLaterItemsInReusedGroups()
    {
        Setup(1, 40, true);
        Assert.Equal("0,1,2,3,4", Lua("table.concat(scroll_t.built, ',')"));

        Drag(20, 40);

        Assert.True(Int("scroll:GetFirstGroupIndex()") > 0);
        int last = Int("scroll:GetLastGroupIndex()");
        Assert.Equal(last, Int("scroll_t.built[#scroll_t.built]"));
        Assert.True(Content.childCount < last, Content.childCount + " groups for " + last);
        // released between groups: the list springs the group it names to the top of the viewport
        for (int i = 0; i < 30; i++) StubPlayer.RunFrame(0.1f);
        ScrollViewGroup snapped = _list.GetComponent<LuaScrollViewComDelegate>().GetGroupByIndex(Int("scroll_t.snap"));
        Assert.Equal(100f, InList(snapped.go.transform).max.y, 3);
    }

    [Fact]
    public void ItemsFillGroupsInRowsAndTheLastGroupOnlyUpToTheDataCount()
    {
        Setup(3, 7);

        Assert.Equal("0,1,2,3,4,5,6", Lua("table.concat(scroll_t.built, ',')"));
        Assert.Equal(2, Int("scroll:GetLastGroupIndex()"));
        Assert.Equal(2, Int("scroll:DataIndex2GroupIndex(7)"));
        var four = (GameObject)Lua("scroll:GetGameObjectByIndex(4)");
        // slot 1 of its row: one item (80) and the gap (10) in, centred on its pivot
        Assert.Equal(new Vector2(130, -25), ((RectTransform)four.transform).anchoredPosition);
        Assert.False(((GameObject)Lua("scroll:GetGameObjectByIndex(7)")).activeSelf);
        var icon = new GameObject("icon");
        icon.transform.SetParent(four.transform);
        _lua["scroll_icon"] = icon.transform;
        Assert.Equal(4, Int("scroll:GetTransformParentIndex(scroll_icon)"));
        Assert.Equal(new Vector2(260, 170), (Vector2)Lua("scroll.contentRealSize"));

        // An item added to the last group is laid out in its slot and widens the group.
        _lua.DoString("scroll:SetDataCount(8) scroll:InplaceRefreshWithIndex(7)");
        var seven = (RectTransform)((GameObject)Lua("scroll:GetGameObjectByIndex(7)")).transform;
        Assert.Equal((new Vector2(130, -25), 170f), (seven.anchoredPosition, ((RectTransform)seven.parent).sizeDelta.x));
    }

    [Fact]
    public void SnapsSpringTheContentToAShownGroup()
    {
        Setup(1, 40);
        float top = Content.localPosition.y;

        Assert.Equal(1, Int("scroll:SnapToNext()"));
        for (int i = 0; i < 30; i++) StubPlayer.RunFrame(0.1f);
        Assert.Equal(top + 60, Content.localPosition.y, 3);

        Assert.Equal(false, Lua("scroll:SnapToGroup(30)"));
        Assert.Equal(true, Lua("scroll:SnapToGroup(3)"));
        for (int i = 0; i < 30; i++) StubPlayer.RunFrame(0.1f);
        Assert.Equal(top + 180, Content.localPosition.y, 3);
    }

    [Fact]
    public void RefreshesCallBackOnlyShownItemsAndDropGroupsPastTheData()
    {
        Setup(1, 40);
        _lua.DoString("scroll_t.built = {} scroll:InplaceRefreshWithIndex(2, 30)");
        Assert.Equal("2", Lua("table.concat(scroll_t.built, ',')"));

        _lua.DoString("scroll:SetDataCount(3) scroll:InplaceRefresh()");
        Assert.Equal(2, Int("scroll:GetLastGroupIndex()"));

        _lua.DoString("scroll:SetDataCount(0) scroll:ScrollToBegin(false)");
        Assert.Equal(-1, Int("scroll:GetFirstGroupIndex()"));
    }

    [Fact]
    public void GroupsBuiltByADragAreLaidOutAndTheNormalizedPositionFollowsTheContent()
    {
        Setup(3, 40);
        Drag(9, 20);
        // the content holds the groups the drag added (from 280 down to -190) without a SetLayoutDirty from Lua
        Assert.Equal((-190f, 280f), (InList(Content).min.y, InList(Content).max.y));
        // 180 of the 270 hidden below the top: 1 is the top, 0 the bottom
        Assert.Equal(1f / 3, Convert.ToSingle(Lua("scroll:GetNormalizedPosition()")), 3);
        _lua.DoString("scroll:SetNormalizedPosition(0)");
        Assert.Equal(-100f, InList(Content).min.y, 3);
    }
}
