/*
 * Binds a Lua table to a GameObject and forwards Unity's Awake and OnDestroy to the table's
 * functions of the same names. Awake may run before or after Init, depending on whether the object
 * is active when the component is added. Because of this, NotifyLuaAwake is called from both, and
 * it fires only once both _awaked and _funcAwake are set, which is from whichever runs last.
 */
using UnityEngine;
using LuaInterface;

public class LuaAwakeDestroyDelegate : MonoBehaviour
{
    protected bool _awaked;

    protected LuaTable _table;

    protected LuaFunction _funcAwake;

    protected LuaFunction _funcOnDestroy;

    /// <summary>
    /// Returns null when go has no T component.
    /// </summary>
    public static LuaTable GetT<T>(GameObject go) where T : LuaAwakeDestroyDelegate
    {
        T t = go.GetComponent<T>();
        if (t)
        {
            return t._table;
        }
        return null;
    }

    public static T CreateT<T>(GameObject go, LuaTable table) where T : LuaAwakeDestroyDelegate
    {
        T t = go.AddComponent<T>();
        t.Init(table);
        return t;
    }

    protected virtual void Init(LuaTable table)
    {
        _table = table;

        _funcAwake = _table.GetLuaFunction("Awake");
        _funcOnDestroy = _table.GetLuaFunction("OnDestroy");

        NotifyLuaAwake();
    }

    protected virtual void Dispose()
    {
        _table.Dispose();
        _table = null;

        _funcAwake?.Dispose();
        _funcAwake = null;

        _funcOnDestroy?.Dispose();
        _funcOnDestroy = null;
    }

    private void NotifyLuaAwake()
    {
        if (_awaked && _funcAwake != null)
        {
            LuaVoidFuncUtils.PCall(_funcAwake, _table);
        }
    }

    private void NotifyLuaOnDestroy()
    {
        LuaVoidFuncUtils.PCall(_funcOnDestroy, _table);
    }

    protected virtual void Awake()
    {
        _awaked = true;

        NotifyLuaAwake();
    }

    protected virtual void OnDestroy()
    {
        NotifyLuaOnDestroy();
        // Lua OnDestroy runs first, while the table and its functions still exist, and they are
        // released after.
        Dispose();
    }
}
