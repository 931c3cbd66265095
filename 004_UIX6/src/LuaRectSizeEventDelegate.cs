/*
 * Calls a Lua table's OnRectSizeChanged with the RectTransform's new width and height whenever
 * Unity reports a dimension change. The call happens only after EnableRectSizeChangedEvent(true),
 * and only while the component is active and enabled. On destroy, the function and the table are
 * released.
 */
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

public class LuaRectSizeEventDelegate : MonoBehaviour
{
    protected LuaTable _table;

    protected LuaFunction _funcOnRectSizeChanged;

    protected bool _enableRectSizeChangedEvent;

    public static LuaTable Get(GameObject go)
    {
        var temp = go.GetComponent<LuaRectSizeEventDelegate>();
        if (temp)
        {
            return temp.table;
        }

        return null;
    }

    public static LuaRectSizeEventDelegate Create(GameObject go, LuaTable table)
    {
        var temp = go.AddComponent<LuaRectSizeEventDelegate>();
        temp.Init(table);
        return temp;
    }

    public LuaTable table
    {
        get { return _table; }
    }

    public void EnableRectSizeChangedEvent(bool b)
    {
        _enableRectSizeChangedEvent = b;
    }

    public void Init(LuaTable table)
    {
        _table = table;
        _funcOnRectSizeChanged = _table.GetLuaFunction("OnRectSizeChanged");
    }

    protected void OnRectTransformDimensionsChange()
    {
        // Returns without calling Lua once ApplicationQuitDetector reports that the application
        // has quit.
        if (ApplicationQuitDetector.CheckHasQuited())
        {
            return;
        }
        
        // All three must hold: the component is active and enabled, the event is switched on, and
        // the table has the function.
        if (isActiveAndEnabled && _enableRectSizeChangedEvent && _funcOnRectSizeChanged != null)
        {
            // Uses the rect's size in local space, so a 200 by 100 rect passes x = 200 and y =
            // 100.
            var size = (transform as RectTransform).rect.size;
            LuaVoidFuncUtils.PCall(_funcOnRectSizeChanged, _table, size.x, size.y);
        }
    }
    
    private void OnDestroy()
    {
        // The function is released before the table it was read from.
        ToLuaUtils.SafeDispose(ref _funcOnRectSizeChanged);
        ToLuaUtils.SafeDispose(ref _table);
    }
}
