/*
 * Connects LongPressListener's notifications to Lua. InitWithTable looks up four functions, and
 * each Notify override calls its function with the table and the listener's current _eventData.
 * Unlike the drag and pointer delegates, there are no enable flags: a function runs if the table
 * has it.
 */
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class LuaLongPressEventDelegate : LongPressListener
{
    protected LuaFunction _funcOnLongPress;

    protected LuaFunction _funcOnClick;

    protected LuaFunction _onPointerUp;

    protected LuaFunction _onPointerDown;
    
    public static LuaTable Get(GameObject go)
    {
        return TryGet<LuaLongPressEventDelegate>(go);
    }

    public static LuaLongPressEventDelegate Create(GameObject go, LuaTable table)
    {
        return Create<LuaLongPressEventDelegate>(go, table);
    }

    public override void InitWithTable(LuaTable table)
    {
        base.InitWithTable(table);
        
        // Lua name mapping: a long press calls OnPointerLongPress and a click calls
        // OnPointerClick.
        _funcOnLongPress = table.GetLuaFunction("OnPointerLongPress");
        _funcOnClick = table.GetLuaFunction("OnPointerClick");
        _onPointerUp = table.GetLuaFunction("OnPointerUp");
        _onPointerDown = table.GetLuaFunction("OnPointerDown");
    }

    protected override void NotifyDownEvent()
    {
        if (_onPointerDown != null)
        {
            // OnPointerDown stored this down event just before calling NotifyDownEvent.
            LuaVoidFuncUtils.PCall(_onPointerDown, _table, _eventData);
        }
    }

    protected override void NotifyUpEvent()
    {
        if (_onPointerUp != null)
        {
            // OnPointerUp stores the release event before this runs, and the click that may follow
            // sees the same event.
            LuaVoidFuncUtils.PCall(_onPointerUp, _table, _eventData);
        }
    }

    protected override void NotifyClickEvent()
    {
        if (_funcOnClick != null)
        {
            LuaVoidFuncUtils.PCall(_funcOnClick, _table, _eventData);
        }
    }

    protected override void NotifyLongPressEvent()
    {
        if (_funcOnLongPress != null)
        {
            // No newer event is stored while waiting, so this passes the down event recorded by
            // OnPointerDown.
            LuaVoidFuncUtils.PCall(_funcOnLongPress, _table, _eventData);
        }
    }
    
    protected override void ReleaseTable()
    {
        base.ReleaseTable();

        // Only _funcOnClick gates the release; any of the other three the table lacks is null.
        if (_funcOnClick != null)
        {
            _funcOnClick.Dispose();
            _funcOnClick = null;
            
            _funcOnLongPress?.Dispose();
            _funcOnLongPress = null;
            
            _onPointerUp?.Dispose();
            _onPointerUp = null;
            
            _onPointerDown?.Dispose();
            _onPointerDown = null;
        }
    }
}
