// Windows and layers: WindowManager makes one layer canvas per WindowLayer.Type under UI/Canvas;
// Lua window tables (LuaWindowDelegate) join a layer, which orders them and hands their canvases sorting
// orders on the next frame. UI_X6.UILayerManager does the same for panels; the smaller controls sort,
// scale and place UI canvases.
using System.Linq;
using LuaInterface;
using UnityEngine;
using Xunit;

public class WindowLayerTests
{
    /// <summary>
    /// Reading TestWorld.Lua starts the shared game the first time it is read.
    /// </summary>
    readonly LuaState _lua = TestWorld.Lua;

    // A window prefab's root: a RectTransform with a Canvas.
    static Transform Window(string name, Transform parent = null)
    {
        var go = new GameObject(name);
        go.AddComponent<Canvas>();
        // Passing false keeps local position, rotation and scale instead of world values.
        if (parent != null) go.transform.SetParent(parent, false);
        return go.transform;
    }

    [Fact]
    public void LuaWindowsJoinTheirLayerAndGetCanvasOrdersOnTheNextFrame()
    {
        _lua["win_a"] = Window("winA");
        _lua["win_b"] = Window("winB");
        // win_b opens first with weight 2 and win_a second with weight 1, so the final order comes
        // from weight, not from opening order.
        _lua.DoString(@"
            local function open(trans, weight)
                local win = { __classname = 'TestWin', moved = 0 }
                function win.OnWindowLayerSortChangeParent(self) self.moved = self.moved + 1 end
                local d = LuaWindowDelegate.New(win)
                d:SetTransform(trans)
                d:SetSortingWeight(weight)
                d:SetWindowLayer(WindowLayer.Type.popup)
                d:SetIsShow(true)
                return d, win
            end
            win_db = open(win_b, 2)
            win_da, win_ta = open(win_a, 1)
        ");
        // Sorting orders are applied on the next frame, so one frame runs before anything is
        // checked.
        TestWorld.Frames(1);

        Transform canvas = GameObject.Find("UI/Canvas").transform;
        WindowLayer popup = WindowManager.instance.GetLayer(WindowLayer.Type.popup);
        // Expects one layer canvas per enum name, named "layer" plus the name, in enum order among
        // the children of UI/Canvas.
        Assert.Equal(System.Enum.GetNames(typeof(WindowLayer.Type)).Select(n => "layer" + n),
            Enumerable.Range(0, canvas.childCount).Select(i => canvas.GetChild(i).name).Where(n => n.StartsWith("layer")));
        Assert.Equal(7 * WindowManager.LAYER_ORDER_DIFF, popup.canvas.sortingOrder);
        var a = (Transform)_lua["win_a"];
        var b = (Transform)_lua["win_b"];
        Assert.Same(popup.transform, a.parent);
        // The windows take the orders just above the layer's: win_a, with weight 1, gets 14001 and
        // win_b gets 14002, although win_b opened first.
        Assert.Equal((14001, 14002), (a.GetComponent<Canvas>().sortingOrder, b.GetComponent<Canvas>().sortingOrder));

        // A window moved away is put back under its layer, and its table hears of it.
        a.SetParent(canvas, false);
        // Marking the order dirty makes the next frame re-sort the layer, which puts a back under
        // the layer and calls OnWindowLayerSortChangeParent exactly once.
        _lua.DoString("win_da:SetOrderDirty()");
        TestWorld.Frames(1);
        Assert.Same(popup.transform, a.parent);
        // Converted to long so the check holds whatever numeric type the Lua value comes back as.
        Assert.Equal(1L, System.Convert.ToInt64(_lua["win_ta.moved"]));
        _lua.DoString("win_da:RemoveFromLayer() win_db:RemoveFromLayer() win_da:Destroy() win_db:Destroy()");
    }

    [Fact]
    public void ALayerOrdersWindowsBySortingLayerThenWeightAndMovesThemOnRequest()
    {
        // No transforms here: this test checks only the list order in the mainui layer and the
        // queries made on it.
        _lua.DoString(@"
            local function win(name, layerType, sortingLayer, weight)
                local d = LuaWindowDelegate.New({ __classname = name })
                d:SetSortingLayer(sortingLayer)
                d:SetSortingWeight(weight)
                d:SetIsShow(true)
                d:SetWindowLayer(layerType)
                return d
            end
            local T = WindowLayer.Type
            ord_top = win('top', T.mainui, 1, 0)
            ord_a = win('a', T.mainui, 0, 5)
            ord_b = win('b', T.mainui, 0, 5)
            ord_c = win('c', T.mainui, 0, 1)
            ord_p = win('p', T.popup, 0, 0)
            ord_layer = ord_a:GetWindowLayer()
            ord_first = ord_layer:IsOnTop(ord_top)
            ord_top:SetIsShow(false)
            ord_hidden = ord_layer:IsOnTop(ord_b)
        ");
        var layer = (WindowLayer)_lua["ord_layer"];
        string Order() => string.Join(",", layer.windowList);
        // Sorting layer first, then weight, and equal windows keep the order they were added in: c
        // (0,1), a and b (0,5, a added first), then top (1,0).
        Assert.Equal("c,a,b,top", Order());
        // IsOnTop held for top while it was shown and for b once top was hidden, so hidden windows
        // are skipped.
        Assert.Equal((true, true), (_lua["ord_first"], _lua["ord_hidden"]));

        // SetShowOrder moves a behind b, to the end of its equal group, but not past top, whose
        // sorting layer is higher.
        _lua.DoString("ord_a:SetShowOrder()");
        Assert.Equal("c,b,a,top", Order());
        // ReOrder(0) moves a to the front and GetOrder then reports 0; a popup window is above a
        // mainui one, and b is above c.
        _lua.DoString(@"ord_a:ReOrder(0)
            ord_above = table.concat({ tostring(ord_p:IsAboveWindow(ord_top)), tostring(ord_top:IsAboveWindow(ord_p)), tostring(ord_b:IsAboveWindow(ord_c)), ord_a:GetOrder() }, ',')");
        Assert.Equal("a,c,b,top", Order());
        Assert.Equal("true,false,true,0", _lua["ord_above"]);
        _lua.DoString("for _, d in ipairs({ord_top, ord_a, ord_b, ord_c, ord_p}) do d:RemoveFromLayer() d:Destroy() end");
    }

    [Fact]
    public void CanvasesInsideWindowsAreSortedByWeightExceptBlockedOnes()
    {
        Transform w1 = Window("w1"), w2 = Window("w2");
        Canvas plain = Window("plain", w1).GetComponent<Canvas>();
        Transform under = Window("under", w1);
        // A weight of -1 sorts "under" ahead of its window's own canvas.
        under.gameObject.AddComponent<CanvasOverrideSortCtrl>().weight = -1;
        Transform guide = Window("guide", w1);
        // Canvases below a GuideCanvasCtrl are left out of window sorting, so guide stays 0 and
        // guided keeps its 7.
        guide.gameObject.AddComponent<GuideCanvasCtrl>();
        Canvas guided = Window("guided", guide).GetComponent<Canvas>();
        guided.sortingOrder = 7;
        Transform group = Window("group", w1);
        // With isBlockChildSort the group takes a block of orders for its subtree instead of its
        // children joining the window's sort one by one.
        group.gameObject.AddComponent<CanvasOverrideSortCtrl>().isBlockChildSort = true;
        Canvas inner = Window("inner", Window("inner0", group)).GetComponent<Canvas>();

        _lua["cs_w1"] = w1;
        _lua["cs_w2"] = w2;
        _lua.DoString(@"cs_d = {}
            for i, t in ipairs({cs_w1, cs_w2}) do
                local d = LuaWindowDelegate.New({})
                d:SetTransform(t)
                d:SetSortingWeight(i)
                d:SetWindowLayer(WindowLayer.Type.tiptop)
                cs_d[i] = d
            end
            cs_d[2]:SetDrawLayer(8)");
        TestWorld.Frames(1);

        // tiptop is 26000; under (weight -1) goes first, the group keeps a range for its two inner canvases.
        int Order(Component c) => c.GetComponent<Canvas>().sortingOrder;
        // Traced: under 26001, w1 26002, plain 26003 and group 26004. The group's block holds
        // 26005 for inner0 and 26006 for inner, so w2 gets 26007 after w1's whole subtree.
        Assert.Equal(new[] { 26001, 26002, 26003, 26004, 26006, 26007 },
            new[] { Order(under), Order(w1), Order(plain), Order(group), Order(inner), Order(w2) });
        Assert.Equal((0, 7), (Order(guide), guided.sortingOrder));
        Assert.Equal((5, 8), (w1.gameObject.layer, w2.gameObject.layer));
        _lua.DoString("for _, d in ipairs(cs_d) do d:RemoveFromLayer() d:Destroy() end");
    }

    [Fact]
    public void PanelsAreSortedBySortingOrderThenWeightAndListenersHearOnce()
    {
        foreach (string name in new[] { "high", "low", "heavy", "dead" })
            _lua["pn_" + name] = Window(name).gameObject.AddComponent<UI_X6.UI>();
        var low = (UI_X6.UI)_lua["pn_low"];
        Canvas lowChild = Window("lowChild", low.transform).GetComponent<Canvas>();
        ((UI_X6.UI)_lua["pn_dead"]).GetComponent<Canvas>().sortingOrder = 99;
        _lua.DoString(@"
            pn_sorted = 0
            pn_owner = {}
            function pn_listener(owner) if owner == pn_owner then pn_sorted = pn_sorted + 1 end end
            UI_X6.UILayerManager.instance:AddOrderSortingListener(pn_listener, pn_owner)
            for _, p in ipairs({pn_high, pn_low, pn_heavy}) do p:Init({}) end
            pn_heavy:SetSortingWeight(3)
            pn_high:SetSortingOrder(2)
            pn_heavy:SetSortingOrder(1)
            pn_low:SetSortingOrder(1)
            pn_dead:SetSortingOrder(0)");
        // Two frames run, and the listener must still have heard of the sort only once.
        TestWorld.Frames(2);

        int Order(string name) => ((UI_X6.UI)_lua["pn_" + name]).GetComponent<Canvas>().sortingOrder;
        // Panels sort by sorting order, then weight: dead at 0, low before heavy at 1 because
        // heavy's weight is 3, then high at 2.
        Assert.Equal(new[] { "dead", "low", "heavy", "high" }, UI_X6.UILayerManager.instance.panelList.Select(p => p.name));
        // The others are numbered on from 0 with dead left out: low 0, its child canvas 1, heavy
        // 2, high 3, while dead keeps its 99.
        Assert.Equal(new[] { 99, 0, 1, 2, 3 }, new[] { Order("dead"), Order("low"), lowChild.sortingOrder, Order("heavy"), Order("high") });
        Assert.Equal(1L, System.Convert.ToInt64(_lua["pn_sorted"]));
        _lua.DoString(@"UI_X6.UILayerManager.instance:RemoveOrderSortingListener(pn_listener, pn_owner)
            for _, p in ipairs({pn_high, pn_low, pn_heavy, pn_dead}) do p:RemoveFromLayerManager() end");
    }

    [Fact]
    public void AGuideCanvasNumbersItsSubtreeAndAnEffectSortKeepsRenderersWithTheirCanvas()
    {
        var guide = new GameObject("guide", typeof(RectTransform));
        Canvas a = Window("a", guide.transform).GetComponent<Canvas>();
        Transform nested = Window("nested", guide.transform);
        nested.gameObject.AddComponent<GuideCanvasCtrl>();
        Canvas b = Window("b", guide.transform).GetComponent<Canvas>();
        var ctrl = guide.AddComponent<GuideCanvasCtrl>();
        // Numbers the guide and the canvases below it in tree order, guide 10, a 11 and b 12, and
        // skips the nested GuideCanvasCtrl, which stays 0.
        ctrl.SetSortingOrder(10);
        Assert.Equal(new[] { 10, 11, 0, 12 }, new[] { guide.GetComponent<Canvas>().sortingOrder, a.sortingOrder, nested.GetComponent<Canvas>().sortingOrder, b.sortingOrder });
        ctrl.SelfDestroy(); // the canvas it added goes, the ones it found stay
        Assert.Null(guide.GetComponent<Canvas>());
        Assert.NotNull(a.GetComponent<Canvas>());

        Transform fx = Window("fx");
        var near = new GameObject("near").AddComponent<MeshRenderer>();
        near.transform.SetParent(fx, false);
        Transform top = Window("top", fx);
        var far = new GameObject("far").AddComponent<MeshRenderer>();
        far.transform.SetParent(top, false);
        var sort = fx.gameObject.AddComponent<UIEffectSortCtrl>();
        // TryInit groups renderers by their nearest canvas: near under fx and far under top, one
        // group each.
        sort.TryInit();
        Assert.Equal(new Renderer[][] { new[] { near }, new[] { far } }, sort.sortList.Select(d => d.rendererList.ToArray()));
        sort.sortList[1].SetSortOrder(30);
        sort.sortList[1].SetLayer(9);
        // Only the second group changes: top's canvas and far's renderer get order 30 and far
        // moves to layer 9, while near stays 0.
        Assert.Equal((30, 30, 9, 0), (top.GetComponent<Canvas>().sortingOrder, far.sortingOrder, far.gameObject.layer, near.sortingOrder));
        Object.DestroyImmediate(guide);
        Object.DestroyImmediate(fx.gameObject);
    }

    [Fact]
    public void UICanvasesFollowTheirCameras()
    {
        var mainCam = new GameObject("Main Camera").AddComponent<Camera>();
        mainCam.gameObject.tag = "MainCamera";
        mainCam.orthographicSize = 10;
        mainCam.transform.position = new Vector3(100, 0, 0);
        Transform uiCanvas = WindowManager.instance.uiCanvas.transform;

        // A scene canvas is scaled by the main camera's size over the UI camera's (5), every frame.
        Transform scene = Window("sceneCanvas");
        scene.gameObject.AddComponent<SyncUICanvasProps>();
        // This is checked before any frame runs, so the scale is set as soon as the component is
        // added: main camera size 10 over 5 gives twice the UI canvas scale.
        Assert.Equal(uiCanvas.localScale.x * 2, scene.localScale.x, 3);
        mainCam.orthographicSize = 5;
        TestWorld.Frames(1);
        Assert.Equal(uiCanvas.localScale.x, scene.localScale.x, 3);

        // A UI element sits over the scene point: straight ahead of the main camera is the canvas centre.
        Transform parent = Window("posParent", uiCanvas);
        var element = new GameObject("pos", typeof(RectTransform));
        element.transform.SetParent(parent, false);
        var pos = element.AddComponent<UIPosCtrl>();
        pos.BindScenePos(new Vector3(100, 0, 10));
        pos.SetUIOffset(new Vector2(30, -20));
        TestWorld.Frames(1);
        // The point is 10 units straight ahead of the camera, so it maps to the canvas centre plus
        // the offset.
        Assert.Equal(new Vector3(30, -20, 0), element.transform.localPosition);
        pos.BindScenePos(new Vector3(101, 0, 10)); // to the right: as far right in canvas pixels as on screen
        TestWorld.Frames(1);
        // At depth 10 the view is 2·10·tan 30° ≈ 11.55 high and, at 16:9, ≈ 20.53 wide, which
        // spans 1920 canvas pixels. One unit to the right is therefore about 93.5 pixels, so x ≈
        // 123.5.
        Assert.Equal(30 + 1920 / (2 * 10 * Mathf.Tan(30 * Mathf.Deg2Rad) * 16 / 9), element.transform.localPosition.x, 2);
        pos.BindScenePos(new Vector3(100, 0, -10)); // behind the camera: moved off screen
        TestWorld.Frames(1);
        // Points behind the camera are placed at x = -100000, off screen.
        Assert.Equal(-100000f, element.transform.localPosition.x);

        // The camera of a canvas stands where the canvas height just fills its view, and is put back there.
        var lockCanvas = Window("lockCanvas").gameObject;
        ((RectTransform)lockCanvas.transform).sizeDelta = new Vector2(16, 10);
        var lockCam = new GameObject("lockCam").AddComponent<Camera>();
        lockCam.fieldOfView = 90;
        lockCanvas.GetComponent<Canvas>().worldCamera = lockCam;
        lockCanvas.AddComponent<LockUICameraZPos>();
        TestWorld.Frames(1);
        // At 90° the half-height 5 fills the view at distance 5, so the camera stands at z = -5.
        Assert.Equal(-5f, lockCam.transform.position.z, 3);
        lockCam.transform.position = new Vector3(0, 0, 3);
        lockCam.fieldOfView = 60;
        TestWorld.Frames(1);
        // After being moved and given 60°, it is put back at -5 / tan 30° ≈ -8.66.
        Assert.Equal(-5f / Mathf.Tan(30 * Mathf.Deg2Rad), lockCam.transform.position.z, 3);

        foreach (var go in new[] { mainCam.gameObject, scene.gameObject, parent.gameObject, lockCanvas, lockCam.gameObject })
            Object.DestroyImmediate(go);
    }
}
