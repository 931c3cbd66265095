/*
 * Forwards pointer click, down/up and enter/exit events to Lua functions. Each of the three groups
 * sits behind an enable flag that starts false. InitWithTable also ensures the object has a
 * Graphic, adding a transparent Image if needed, and a Selectable, adding SelectableGroupCtrl if
 * needed, then makes that Graphic the Selectable's target. When isPassClick is set, each handled
 * event, including enter, exit, down and up, is passed on through Utils.PassUIEvent after the Lua
 * call.
 */
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class LuaPointerEventDelegate
    : LuaBehaviourDelegate
    , IPointerDownHandler
    , IPointerUpHandler
    , IPointerClickHandler
    , IPointerEnterHandler
    , IPointerExitHandler
{
    /// <summary>
    /// When true, every down and up is forwarded whatever its pointer id; when false, only the
    /// first down and the up from that same pointer are forwarded.
    /// </summary>
    public bool traceMultiPointer = true;

    protected int _lastDownPointerId = int.MinValue;

    protected PointerEventData _eventData;

    protected LuaFunction _onPointerClick;

    protected bool _enablePointerClick;

    public bool isPassClick;

    protected LuaFunction _onPointerUp;

    protected LuaFunction _onPointerDown;
    
    protected bool _enablePointerUpDown;

    protected LuaFunction _onPointerEnter;

    protected LuaFunction _onPointerExit;
    
    protected bool _enablePointerEnterExit;

    /// <summary>
    /// True only while a Lua handler runs; DispatchEvent's finally clears it even if the call
    /// throws.
    /// </summary>
    protected bool _isDispatchingEvent;

    protected bool _hasDestroyed;
    
    protected Selectable _selectable;
    
    public PointerEventData eventData
    {
        get
        {
            return _eventData;
        }
    }

    public void SetEnablePointerClick(bool b)
    {
        _enablePointerClick = b;
    }

    public void SetEnablePointerUpDown(bool b)
    {
        _enablePointerUpDown = b;
    }

    public void SetEnablePointerEnterExit(bool b)
    {
        _enablePointerEnterExit = b;
    }

    public static LuaTable Get(GameObject go)
    {
        return TryGet<LuaPointerEventDelegate>(go);
    }

    public static LuaPointerEventDelegate Create(GameObject go, LuaTable table)
    {
        return Create<LuaPointerEventDelegate>(go, table);
    }

    protected override void Awake()
    {
        base.Awake();
    }

    public override void InitWithTable(LuaTable table)
    {
        base.InitWithTable(table);
        
        _onPointerClick = _table.GetLuaFunction("OnPointerClick");
        _onPointerDown = _table.GetLuaFunction("OnPointerDown");
        _onPointerUp = _table.GetLuaFunction("OnPointerUp");
        _onPointerEnter = _table.GetLuaFunction("OnPointerEnter");
        _onPointerExit = _table.GetLuaFunction("OnPointerExit");
        
        var graphic = gameObject.GetComponent<Graphic>();
        if (graphic == null)
        {
            // An alpha of zero draws nothing, yet the Image still gives the object something for
            // pointer raycasts to hit.
            graphic = gameObject.AddComponent<Image>();
            (graphic as Image).color = new Color(0,0,0,0);
        }
            

        _selectable = GetComponent<Selectable>();
        if (!_selectable)
        {
            _selectable = gameObject.AddComponent<SelectableGroupCtrl>();
        }

        // Tint transitions therefore act on this graphic; with the transparent Image added above,
        // a tint has nothing visible to change.
        _selectable.targetGraphic = graphic;
    }

    public void SetTransitionEnable(bool b)
    {
        if (_selectable)
        {
            // ColorTint applies the Selectable's colors to targetGraphic, while None turns visual
            // feedback off.
            _selectable.transition = b ? Selectable.Transition.ColorTint : Selectable.Transition.None;
        }
    }

    public void SetPointerEventActive(bool b)
    {
        // Disabling this component also runs OnDisable, which clears the tracked pointer.
        enabled = b;
        if (_selectable)
        {
            _selectable.enabled = b;
        }
    }

    private void DispatchEvent(LuaFunction func)
    {
        if (func != null)
        {
            try
            {
                _isDispatchingEvent = true;
                func.BeginPCall();
                func.Push(_table);
                func.Push(_eventData);
                func.PCall();
                func.EndPCall();
            }
            finally
            {
                _isDispatchingEvent = false;
            }
        }
    }

    protected override void ReleaseTable()
    {
        base.ReleaseTable();

        // A handler the table lacks is null and skipped.
        _onPointerClick?.Dispose();
        _onPointerClick = null;

        _onPointerDown?.Dispose();
        _onPointerDown = null;

        _onPointerUp?.Dispose();
        _onPointerUp = null;

        _onPointerEnter?.Dispose();
        _onPointerEnter = null;

        _onPointerExit?.Dispose();
        _onPointerExit = null;
    }

    protected override void OnDestroy()
    {
        // Set after the base teardown, so it stays false for the whole of base.OnDestroy.
        base.OnDestroy();

        _hasDestroyed = true;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        // Clicks are not filtered by pointer id, even when traceMultiPointer is false.
        _eventData = eventData;

        if (_enablePointerClick)
        {
            DispatchEvent(_onPointerClick);
        }

        if (isPassClick)
        {
            Utils.PassUIEvent<IPointerClickHandler>(gameObject, eventData, ExecuteEvents.pointerClickHandler);
        }
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        _eventData = eventData;
        
        if (_enablePointerEnterExit)
        {
            DispatchEvent(_onPointerEnter);
        }
        
        if (isPassClick)
        {
            Utils.PassUIEvent<IPointerEnterHandler>(gameObject, eventData, ExecuteEvents.pointerEnterHandler);
        }
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        _eventData = eventData;
        
        if (_enablePointerEnterExit)
        {
            DispatchEvent(_onPointerExit);
        }

        if (isPassClick)
        {
            Utils.PassUIEvent<IPointerExitHandler>(gameObject, eventData, ExecuteEvents.pointerExitHandler);
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        // With tracing off, finger 0 down sets the id to 0; a finger 1 down then returns here, and
        // so does its up, until finger 0 lifts.
        if (!traceMultiPointer && _lastDownPointerId != int.MinValue)
        {
            return;
        }

        _lastDownPointerId = eventData.pointerId;

        _eventData = eventData;
        
        if (_enablePointerUpDown)
        {
            DispatchEvent(_onPointerDown);
        }

        if (isPassClick)
        {
            Utils.PassUIEvent<IPointerDownHandler>(gameObject, eventData, ExecuteEvents.pointerDownHandler);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (!traceMultiPointer && _lastDownPointerId != eventData.pointerId)
        {
            return;
        }

        // With tracing on, any up clears the id, even when it comes from a different pointer than
        // the last down.
        _lastDownPointerId = int.MinValue;

        _eventData = eventData;
        
        if (_enablePointerUpDown)
        {
            DispatchEvent(_onPointerUp);
        }

        if (isPassClick)
        {
            Utils.PassUIEvent<IPointerUpHandler>(gameObject, eventData, ExecuteEvents.pointerUpHandler);
        }
    }

    private void OnDisable()
    {
        // Clearing the id here keeps an unfinished press from blocking downs after the component
        // is enabled again.
        _lastDownPointerId = int.MinValue;
    }
}
