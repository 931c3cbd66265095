// Lua components and event bridges: Lua binds its tables to the objects the prefabs give it
// (X.Create(go, table)); the host's frame loop sends Unity messages and its event system sends UI
// events (ExecuteEvents), and they reach the table's functions.
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

/// <summary>
/// Each test gets a fresh active GameObject with a RectTransform, exported to Lua as comp_go, plus
/// two Lua helpers: comp_handler(name) makes a function that appends name, or name(arg) when arg is
/// a string, to comp_log, and comp_table(...) builds a table of such functions. Tests bind these
/// tables through the bridge classes, drive Unity messages, frames and UI events, and compare the
/// order of the logged names. Log() drains comp_log as one comma-joined string. Errors and
/// exceptions logged while a test runs are collected and must be empty after the object has been
/// torn down.
/// </summary>
public class LuaComponentTests : IDisposable
{
    readonly LuaState _lua = TestWorld.Lua;
    readonly GameObject _go = new GameObject("comp", typeof(RectTransform));
    readonly List<string> _errors = new List<string>();

    public LuaComponentTests()
    {
        Application.logMessageReceived += OnLog;
        _lua["comp_go"] = _go;
        _lua.DoString(@"
            comp_log = {}
            function comp_handler(name)
                return function(self, arg) table.insert(comp_log, type(arg) == 'string' and name .. '(' .. arg .. ')' or name) end
            end
            function comp_table(...) local t = {} for _, name in ipairs({...}) do t[name] = comp_handler(name) end return t end
        ");
    }

    public void Dispose()
    {
        UnityEngine.Object.Destroy(_go);
        // Destroy is deferred to the end of the frame, so one frame must run for the bridges'
        // OnDestroy and table release to happen while OnLog is still subscribed.
        TestWorld.Frames(1);
        Application.logMessageReceived -= OnLog;
        // tearing the bridges down releases their tables without errors, whatever handlers they have
        Assert.Empty(_errors);
    }

    void OnLog(string message, string stack, LogType type)
    {
        if (type == LogType.Error || type == LogType.Exception) _errors.Add(message);
    }

    string Log()
    {
        // Joins and then resets the log, so each call returns only what was recorded since the
        // previous one.
        _lua.DoString("comp_r = table.concat(comp_log, ',') comp_log = {}");
        return (string)_lua["comp_r"];
    }

    static PointerEventData Pointer()
    {
        return new PointerEventData(EventSystem.current);
    }

    [Fact]
    public void UnityMessagesAndUIEventsReachTheLuaTables()
    {
        _lua.DoString(@"
            local mgr = CLuaComponentMgr.Create(comp_go, {})
            mgr:AddLuaComponent(1, comp_table('Awake', 'OnEnable', 'OnDisable', 'OnDestroy'))
            LuaPointerEventDelegate.Create(comp_go, comp_table('OnPointerClick')):SetEnablePointerClick(true)
        ");
        // The click reaches the table because SetEnablePointerClick(true) was called on the
        // delegate.
        ExecuteEvents.Execute(_go, Pointer(), ExecuteEvents.pointerClickHandler);
        _go.SetActive(false);
        UnityEngine.Object.Destroy(_go);
        TestWorld.Frames(1);

        // Awake and OnEnable come first because the object was active when the component was
        // added; deactivating before destruction gives OnDisable, then OnDestroy.
        Assert.Equal("Awake,OnEnable,OnPointerClick,OnDisable,OnDestroy", Log());
    }

    [Fact]
    public void AWidgetInitedBeforeItWakesGetsAwakeThenEnableAndUpdatesOnlyWhenEnabled()
    {
        // Inactive, so the widget is Init'ed before it wakes; its Awake and OnEnable come only on
        // activation, and the frame before that logs nothing.
        _go.SetActive(false);
        _lua["comp_widget"] = _go.AddComponent<UI_X6.Widget>();
        _lua.DoString("comp_widget:Init(comp_table('Awake', 'OnEnable', 'Update', 'OnResize'))");
        TestWorld.Frames(1);
        _go.SetActive(true);
        TestWorld.Frames(1);
        _lua.DoString("comp_widget:SetEnabelUpdate(true)");
        // Update is enabled only now: two frames give exactly two Update entries.
        TestWorld.Frames(2);
        // a screen size change reaches OnResize once SetEnableResize(true) is called
        _lua.DoString("comp_widget:SetEnableResize(true)");
        // Width changes for one frame and is restored after it; that frame logs OnResize then
        // Update, giving the final "OnResize,Update".
        Screen.width = 1000;
        TestWorld.Frames(1);
        Screen.width = 1280;

        Assert.Equal("Awake,OnEnable,Update,Update,OnResize,Update", Log());
    }

    [Fact]
    public void DestroyNotifyMgrDeliversOnDestroyForObjectsThatNeverWoke()
    {
        // The object never becomes active, so its component never wakes; the log holds only
        // OnDestroy, with no Awake.
        _go.SetActive(false);
        _lua.DoString("CLuaComponentMgr.Create(comp_go, {}):AddLuaComponent(1, comp_table('Awake', 'OnDestroy'))");
        UnityEngine.Object.Destroy(_go);
        TestWorld.Frames(2);

        Assert.Equal("OnDestroy", Log());
    }

    [Fact]
    public void LuaComponentsAreFoundByBaseIdAndOnesAddedInAwakeWakeOnce()
    {
        // Kept inactive so the components added in the Lua block wake together when the object is
        // activated.
        _go.SetActive(false);
        _lua.DoString(@"
            local function script(label)
                return { Awake = function() table.insert(comp_log, label) end,
                         OnDestroy = function() table.insert(comp_log, label .. ' destroyed') end }
            end
            CLuaComponentMgr.LinkSubClass(10, 11)
            comp_mgr = CLuaComponentMgr.Create(comp_go, {})
            comp_sub = script('sub')
            local first = script('first')
            first.Awake = function() table.insert(comp_log, 'first') comp_mgr:AddLuaComponent(11, comp_sub) end
            comp_mgr:AddLuaComponent(1, first)
            comp_mgr:AddLuaComponent(2, script('second'))
        ");
        // Activation wakes first, whose Awake adds sub under id 11; sub wakes once, right after
        // first and before second, giving "first,sub,second".
        _go.SetActive(true);
        // LinkSubClass(10, 11) lets GetLuaComponent(10) find the component stored under 11, while
        // GetLuaComponentSelf(10) is nil since nothing was added under 10 itself; destroying 11
        // logs "sub destroyed".
        _lua.DoString(@"
            comp_found = comp_mgr:GetLuaComponent(10) == comp_sub and comp_mgr:GetLuaComponentSelf(10) == nil
                and not CLuaComponentMgr.IsSubClass(10, 100000)
            comp_mgr:DestroyLuaComponent(11)
        ");

        Assert.Equal(true, _lua["comp_found"]);
        Assert.Equal("first,sub,second,sub destroyed", Log());
    }

    [Fact]
    public void EventComCallsTheNamedFunctionWithThePortAndArguments()
    {
        // The table has no OnMissing, so that event logs nothing and must not log an error either,
        // which Dispose checks.
        _lua.DoString(@"
            local t = { OnClick = function(self, port, a, b) table.insert(comp_log, port .. a .. b) end }
            local com = CLuaEventCom.Create(comp_go, t)
            com:OnEvent('OnClick', 2, 'x', 'y')
            com:OnEvent('OnMissing', 3)
            comp_same = CLuaEventCom.Get(comp_go) == t
        ");

        Assert.Equal("2xy", Log());
        Assert.Equal(true, _lua["comp_same"]);
    }

    [Fact]
    public void AHeldPressIsALongPressNotAClick()
    {
        _lua.DoString("LuaLongPressEventDelegate.Create(comp_go, comp_table('OnPointerLongPress', 'OnPointerClick'))");
        // held past LONG_PRESS_TIME (1 s), then a short press
        ExecuteEvents.Execute(_go, Pointer(), ExecuteEvents.pointerDownHandler);
        // Four frames of 0.3 s hold the press for 1.2 s, past the 1 s limit: a long press, and its
        // release gives no click.
        for (int i = 0; i < 4; i++) StubPlayer.RunFrame(0.3f);
        ExecuteEvents.Execute(_go, Pointer(), ExecuteEvents.pointerUpHandler);
        ExecuteEvents.Execute(_go, Pointer(), ExecuteEvents.pointerDownHandler);
        // One 0.3 s frame is under the limit, so this release counts as a click.
        StubPlayer.RunFrame(0.3f);
        ExecuteEvents.Execute(_go, Pointer(), ExecuteEvents.pointerUpHandler);
        // The frames after the release log nothing more: no late long press.
        for (int i = 0; i < 4; i++) StubPlayer.RunFrame(0.3f);

        Assert.Equal("OnPointerLongPress,OnPointerClick", Log());
    }

    [Fact]
    public void DragPhasesReachTheTableOnlyWhenEnabled()
    {
        _lua.DoString("LuaDragEventDelegate.Create(comp_go, comp_table('OnBeginDrag', 'OnDrag', 'OnEndDrag')):SetEnableDrag(true)");
        ExecuteEvents.Execute(_go, Pointer(), ExecuteEvents.beginDragHandler);
        ExecuteEvents.Execute(_go, Pointer(), ExecuteEvents.dragHandler);
        ExecuteEvents.Execute(_go, Pointer(), ExecuteEvents.endDragHandler);

        // SetEnableDrag(true) lets only the drag phase through; begin and end drag are not
        // delivered although the table has functions for them.
        Assert.Equal("OnDrag", Log());
    }

    [Fact]
    public void TriggerAndRectSizeMessagesReachTheTable()
    {
        var other = new GameObject("other").AddComponent<BoxCollider>();
        _go.AddComponent<BoxCollider>();
        _lua.DoString(@"
            local trigger = LuaTriggerEventDelegate.Create(comp_go, comp_table('OnTriggerEnter', 'OnTriggerExit'))
            trigger:SetEnableTriggerEnter(true)
            local size = { OnRectSizeChanged = function(self, w, h) table.insert(comp_log, w .. 'x' .. h) end }
            LuaRectSizeEventDelegate.Create(comp_go, size):EnableRectSizeChangedEvent(true)
        ");
        // Only trigger enter is enabled, so the exit message logs nothing.
        _go.SendMessage("OnTriggerEnter", other);
        _go.SendMessage("OnTriggerExit", other);
        ((RectTransform)_go.transform).sizeDelta = new Vector2(120, 40);
        UnityEngine.Object.Destroy(other.gameObject);

        // The size change is reported as 120x40 once EnableRectSizeChangedEvent(true) is on.
        Assert.Equal("OnTriggerEnter,120x40", Log());
    }

    [Fact]
    public void NativeMessagesAndAwakeDestroyTablesReachLua()
    {
        _go.SetActive(false);
        _lua.DoString("comp_native = comp_table('Show') comp_awake = comp_table('Awake') comp_destroy = comp_table('OnDestroy')");
        // Two delegates are added, one with the Awake table and one with the OnDestroy table, each
        // calling only what its own table has.
        _go.AddComponent<LuaBehaviour>().SetTable((LuaTable)_lua["comp_native"]);
        LuaAwakeDestroyDelegate.CreateT<LuaAwakeDestroyDelegate>(_go, (LuaTable)_lua["comp_awake"]);
        LuaAwakeDestroyDelegate.CreateT<LuaAwakeDestroyDelegate>(_go, (LuaTable)_lua["comp_destroy"]);
        _go.SetActive(true);
        // "Show:a:b" calls Show with "a:b", the text after the first colon; "Hide" has no function
        // in the table and logs nothing.
        _go.SendMessage("DispatchLuaEvent", "Show:a:b");
        _go.SendMessage("DispatchLuaEvent", "Hide");
        UnityEngine.Object.Destroy(_go);
        TestWorld.Frames(1);

        Assert.Equal("Awake,Show(a:b),OnDestroy", Log());
    }
}
