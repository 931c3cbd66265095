/*
 * Forwards Unity trigger callbacks on this collider to Lua functions named OnTriggerEnter,
 * OnTriggerExit and OnTriggerStay, looked up in a bound Lua table. Create attaches the component
 * or reuses an existing one and binds the table. Each kind of event stays off until its SetEnable
 * method turns it on. A dispatch calls the Lua function with the table and the other collider, and
 * OnDestroy disposes the table and function references.
 */
using UnityEngine;
using LuaInterface;

[RequireComponent(typeof(Collider))]
public class LuaTriggerEventDelegate : MonoBehaviour
{
    /// <summary>
    /// Holds the collider from the latest trigger callback; it is set before each dispatch, and
    /// DispatchEvent reads it.
    /// </summary>
    private Collider _other;
    private LuaFunction _onTriggerEnter;
    private LuaFunction _onTriggerExit;
    private LuaFunction _onTriggerStay;

    private bool _enableTriggerEnter = false;
    private bool _enableTriggerExit = false;
    private bool _enableTriggerStay = false;

    private LuaTable _table;
    public LuaTable table
    {
        get
        {
            return _table;
        }
    }

    public LuaTable GetTable()
    {
        return _table;
    }

    void InitWithTable(LuaTable table)
    {
        _table = table;
        // Null entries are tolerated: DispatchEvent skips them and ReleaseTable disposes only the
        // non-null ones.
        _onTriggerEnter = _table.GetLuaFunction("OnTriggerEnter");
        _onTriggerExit = _table.GetLuaFunction("OnTriggerExit");
        _onTriggerStay = _table.GetLuaFunction("OnTriggerStay");
    }

    void ReleaseTable()
    {
        _table.Dispose();
        _table = null;
        _onTriggerEnter?.Dispose();
        _onTriggerEnter = null;
        _onTriggerExit?.Dispose();
        _onTriggerExit = null;
        _onTriggerStay?.Dispose();
        _onTriggerStay = null;
    }

    void OnDestroy()
    {
        // ReleaseTable runs only when a table has been bound.
        if(_table != null)
        {
            ReleaseTable();
        }
    }

    void DispatchEvent(LuaFunction func)
    {
        if (func == null)
        {
            return;
        }
        func.BeginPCall();
        // The table is pushed first, so the Lua function receives it as its first argument, like
        // self, and the collider as its second.
        func.Push(_table);
        func.Push(_other);
        func.PCall();
        func.EndPCall();
    }

    public static LuaTable Get(GameObject go)
    {
        var t = go.GetComponent<LuaTriggerEventDelegate>();
        if (t != null)
        {
            return t.GetTable();
        }
        return null;
    }

    public static LuaTriggerEventDelegate Create(GameObject go, LuaTable table)
    {
        var t = go.GetComponent<LuaTriggerEventDelegate>();
        if (t == null)
        {
            t = go.AddComponent<LuaTriggerEventDelegate>();
        }
        // On an object that already has the component, this rebinds that component to the new
        // table rather than adding a second one.
        t.InitWithTable(table);
        return t;
    }

    public void SetEnableTriggerEnter(bool value)
    {
        _enableTriggerEnter = value;
    }

    public void SetEnableTriggerExit(bool value)
    {
        _enableTriggerExit = value;
    }

    public void SetEnableTriggerStay(bool value)
    {
        _enableTriggerStay = value;
    }

    protected void OnTriggerEnter(Collider other)
    {
        _other = other;
        // Enter, exit and stay each have their own flag, and every flag is false by default.
        if (_enableTriggerEnter)
            DispatchEvent(_onTriggerEnter);
    }

    protected void OnTriggerExit(Collider other)
    {
        _other = other;
        if (_enableTriggerExit)
            DispatchEvent(_onTriggerExit);
    }

    protected void OnTriggerStay(Collider other)
    {
        _other = other;
        if (_enableTriggerStay)
            DispatchEvent(_onTriggerStay);
    }
}
