/*
 * Turns the press of one pointer into down, up, click and long-press notifications, which
 * subclasses receive by overriding the Notify methods. OnPointerDown claims the pointer id and
 * schedules LongPressCallback to run after LONG_PRESS_TIME seconds through Invoke. Exit, up and
 * disable cancel that callback. If it fires while the pointer is still over the object and not
 * dragging, it reports a long press and suppresses the click that the later release would report.
 * _lastDownPointerId holds int.MinValue whenever no press is held.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Events;

public abstract class LongPressListener
    : LuaBehaviourDelegate
    , IPointerDownHandler
    , IPointerUpHandler
    , IPointerEnterHandler
    , IPointerExitHandler
{
    /// <summary>
    /// Static, so it is shared by all listeners; the value is read when a press is scheduled.
    /// </summary>
    public static float LONG_PRESS_TIME = 1f;

    public bool stopDragOnLongPress = true;

    protected int _lastDownPointerId = int.MinValue;

    protected PointerEventData _eventData = null;

    protected bool      _forbiddenClick;

    protected bool      _pointerEntered;

    public bool blockDragEvent;

    public PointerEventData eventData
    {
        get
        {
            return _eventData;
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        // While one pointer is held, presses from other pointers are ignored until the first one
        // lifts.
        if (_lastDownPointerId != int.MinValue)
        {
            return;
        }

        _eventData = eventData;
        _lastDownPointerId = eventData.pointerId;
        _forbiddenClick = false;
        _pointerEntered = true;

        // Invoke finds the callback by its name, so LongPressCallback carries KeepName.
        Invoke("LongPressCallback", LONG_PRESS_TIME);

        NotifyDownEvent();
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        if (_lastDownPointerId == eventData.pointerId)
        {
            _pointerEntered = true;
        }
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (_lastDownPointerId == eventData.pointerId)
        {
            _pointerEntered = false;
            // Leaving cancels the long press, and re-entering does not schedule it again, so such
            // a press can still click but can no longer long-press.
            CancelLongPressCallback();
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (_lastDownPointerId != eventData.pointerId)
        {
            return;
        }

        _lastDownPointerId = int.MinValue;
        _eventData = eventData;

        NotifyUpEvent();

        // With the default 1 second, a press held for 1.2 seconds fires the long press and sets
        // _forbiddenClick, so its release reports up but no click.
        if (!_forbiddenClick && _pointerEntered && !eventData.dragging)
        {
            NotifyClickEvent();
        }

        CancelLongPressCallback();
    }
    
    protected override void Awake()
    {
        base.Awake();

        if (GetComponent<Selectable>() == null)
        {
            gameObject.AddComponent<SelectableGroupCtrl>();
        }
    }

    private void OnDisable()
    {
        // Without this reset, a press interrupted by disabling would leave the id set, and every
        // later down would be ignored.
        _lastDownPointerId = int.MinValue;
        CancelLongPressCallback();
    }

    private void CancelLongPressCallback()
    {
        if (IsInvoking())
        {
            // CancelInvoke with no argument stops every pending Invoke on this behaviour, not only
            // LongPressCallback.
            CancelInvoke();
        }
    }

    protected virtual void NotifyClickEvent()
    {
    }

    protected virtual void NotifyLongPressEvent()
    {
    }

    protected virtual void NotifyUpEvent()
    {
    }

    protected virtual void NotifyDownEvent()
    {
    }

    protected bool IsDragging()
    {
        return _eventData != null && _eventData.dragging;
    }

    [KeepName]
    private void LongPressCallback()
    {
        // The state is checked again because drag state can change during the wait without any
        // cancel.
        if (_lastDownPointerId != int.MinValue && _pointerEntered && !IsDragging())
        {
            NotifyLongPressEvent();
            _forbiddenClick = true;

            if (stopDragOnLongPress && _eventData != null)
            {
                // Clearing pointerDrag stops the EventSystem from sending further drag events for
                // this press.
                _eventData.pointerDrag = null;
            }
        }
    }
}
