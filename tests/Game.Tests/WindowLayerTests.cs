// Job 10, windows and layers: WindowManager makes one layer canvas per WindowLayer.Type under UI/Canvas;
// Lua window tables (LuaWindowDelegate) join a layer, which orders them and hands their canvases sorting
// orders on the next frame. UI_X6.UILayerManager does the same for panels; the smaller controls sort,
// scale and place UI canvases.
using System.Linq;
using LuaInterface;
using UnityEngine;
using Xunit;

public class WindowLayerTests
{
    readonly LuaState _lua = TestWorld.Lua;

    // A window prefab's root: a RectTransform with a Canvas.
    static Transform Window(string name, Transform parent = null)
    {
        var go = new GameObject(name);
        go.AddComponent<Canvas>();
        if (parent != null) go.transform.SetParent(parent, false);
        return go.transform;
    }

    [Fact]
    public void LuaWindowsJoinTheirLayerAndGetCanvasOrdersOnTheNextFrame()
    {
        _lua["win_a"] = Window("winA");
        _lua["win_b"] = Window("winB");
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
        TestWorld.Frames(1);

        Transform canvas = GameObject.Find("UI/Canvas").transform;
        WindowLayer popup = WindowManager.instance.GetLayer(WindowLayer.Type.popup);
        Assert.Equal(System.Enum.GetNames(typeof(WindowLayer.Type)).Select(n => "layer" + n),
            Enumerable.Range(0, canvas.childCount).Select(i => canvas.GetChild(i).name).Where(n => n.StartsWith("layer")));
        Assert.Equal(7 * WindowManager.LAYER_ORDER_DIFF, popup.canvas.sortingOrder);
        var a = (Transform)_lua["win_a"];
        var b = (Transform)_lua["win_b"];
        Assert.Same(popup.transform, a.parent);
        Assert.Equal((14001, 14002), (a.GetComponent<Canvas>().sortingOrder, b.GetComponent<Canvas>().sortingOrder));

        // A window moved away is put back under its layer, and its table hears of it.
        a.SetParent(canvas, false);
        _lua.DoString("win_da:SetOrderDirty()");
        TestWorld.Frames(1);
        Assert.Same(popup.transform, a.parent);
        Assert.Equal(1L, System.Convert.ToInt64(_lua["win_ta.moved"]));
        _lua.DoString("win_da:RemoveFromLayer() win_db:RemoveFromLayer() win_da:Destroy() win_db:Destroy()");
    }
}
