/*
 * Forwards Unity drag events to functions of a Lua table. Each event has its own enable flag, and
 * the flags start false, so nothing reaches Lua until the matching SetEnable method is called.
 * Every handler first stores the event in _eventData, which DispatchEvent pushes after the table.
 * When isPassDrag is set, the event is also passed on through Utils.PassUIEvent, whether or not
 * Lua was called.
 */
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;

public class LuaDragEventDelegate : LuaBehaviourDelegate, IBeginDragHandler, IInitializePotentialDragHandler, IDragHandler, IEndDragHandler
{
    protected PointerEventData _eventData;

    protected LuaFunction _onBeginDrag;

    protected bool _enableBeginDrag;

    protected LuaFunction _onInitializePotentialDrag;

    protected bool _enableInitializePotentialDrag;

    protected LuaFunction _onDrag;

    protected bool _enableDrag;

    /// <summary>
    /// Passing happens independently of the enable flags.
    /// </summary>
    public bool isPassDrag;

    protected LuaFunction _onEndDrag;
    
    protected bool _enableEndDrag;

    public PointerEventData eventData
    {
        get
        {
            return _eventData;
        }
    }

    public void SetEnableBeginDrag(bool b)
    {
        _enableBeginDrag = b;
    }

    public void SetEnableInitializePotentialDrag(bool b)
    {
        _enableInitializePotentialDrag = b;
    }

    public void SetEnableDrag(bool b)
    {
        _enableDrag = b;
    }

    public void SetEnableEndDrag(bool b)
    {
        _enableEndDrag = b;
    }

    public static LuaTable Get(GameObject go)
    {
        return TryGet<LuaDragEventDelegate>(go);
    }

    public static LuaDragEventDelegate Create(GameObject go, LuaTable table)
    {
        return Create<LuaDragEventDelegate>(go, table);
    }

    /// <summary>
    /// Functions missing from the table stay null, and DispatchEvent skips them.
    /// </summary>
    public override void InitWithTable(LuaTable table)
    {
        base.InitWithTable(table);
        
        _onInitializePotentialDrag = _table.GetLuaFunction("OnInitializePotentialDrag");
        _onBeginDrag = _table.GetLuaFunction("OnBeginDrag");
        _onDrag = _table.GetLuaFunction("OnDrag");
        _onEndDrag = _table.GetLuaFunction("OnEndDrag");
    }
    
    /// <summary>
    /// Calls func(table, eventData); BeginPCall, the pushes, PCall and EndPCall must run in this
    /// order.
    /// </summary>
    private void DispatchEvent(LuaFunction func)
    {
        if (func != null)
        {
            func.BeginPCall();
            func.Push(_table);
            func.Push(_eventData);
            func.PCall();
            func.EndPCall();
        }
    }

    protected override void ReleaseTable()
    {
        base.ReleaseTable();

        // Only _onDrag gates the release; any of the other three the table lacks is null.
        if (_onDrag != null)
        {
            _onInitializePotentialDrag?.Dispose();
            _onInitializePotentialDrag = null;

            _onBeginDrag?.Dispose();
            _onBeginDrag = null;
            
            _onDrag.Dispose();
            _onDrag = null;
            
            _onEndDrag?.Dispose();
            _onEndDrag = null;
        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        // The event is stored before the Lua call, so Lua reading the eventData property during
        // the call sees this event.
        _eventData = eventData;
        
        if (_enableBeginDrag)
        {
            DispatchEvent(_onBeginDrag);
        }
        
        if (isPassDrag)
        {
            Utils.PassUIEvent<IBeginDragHandler>(gameObject, eventData, ExecuteEvents.beginDragHandler);
        }
    }

    public void OnInitializePotentialDrag(PointerEventData eventData)
    {
        // Unity sends this when a press on a draggable begins, before OnBeginDrag.
        _eventData = eventData;

        if (_enableInitializePotentialDrag)
        {
            DispatchEvent(_onInitializePotentialDrag);
        }

        if (isPassDrag)
        {
            Utils.PassUIEvent<IInitializePotentialDragHandler>(gameObject, eventData, ExecuteEvents.initializePotentialDrag);
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        _eventData = eventData;

        if (_enableDrag)
        {
            DispatchEvent(_onDrag);
        }

        if (isPassDrag)
        {
            Utils.PassUIEvent<IDragHandler>(gameObject, eventData, ExecuteEvents.dragHandler);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        // The last event stays stored after the drag ends, so eventData still returns it
        // afterwards.
        _eventData = eventData;

        if (_enableEndDrag)
        {
            DispatchEvent(_onEndDrag);
        }

        if (isPassDrag)
        {
            Utils.PassUIEvent<IEndDragHandler>(gameObject, eventData, ExecuteEvents.endDragHandler);
        }
    }
}
