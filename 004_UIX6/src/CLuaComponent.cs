/*
 * Wraps one Lua table as a component with an integer id and forwards Unity-style lifecycle calls
 * to the table's own Awake, OnEnable, OnDisable and OnDestroy functions. Init must run first: it
 * looks up the four functions once and caches them, and a function the table lacks is simply
 * skipped. Each call goes through LuaVoidFuncUtils.PCall with the table as its argument. OnDestroy
 * runs the Lua OnDestroy and then disposes the cached functions and the table, so no further
 * lifecycle call should follow it.
 */
using LuaInterface;
public class CLuaComponent
{
    public LuaInterface.LuaTable table {
        get { return _table; }
    }

    public int id {
        get { return _id; }
    }



    /// <summary>
    /// The table must be valid here, since all four lookups are made against it at once.
    /// </summary>
    public void Init(int id, LuaInterface.LuaTable table)
    {
        _id = id;
        _table = table;
        _funcAwake = _table.GetLuaFunction("Awake");
        _funcOnEnable = _table.GetLuaFunction("OnEnable");
        _funcOnDisable = _table.GetLuaFunction("OnDisable");
        _funcOnDestroy = _table.GetLuaFunction("OnDestroy");

    }

    private void NotifyLuaOnEnable()
    {
        if (_funcOnEnable != null) {
            LuaVoidFuncUtils.PCall(_funcOnEnable, _table);
        }
    }

    private void NotifyLuaOnDisable()
    {
        if (_funcOnDisable != null) {
            LuaVoidFuncUtils.PCall(_funcOnDisable, _table);
        }
    }

    private void NotifyLuaAwake()
    {
        if (_funcAwake != null) {
            LuaVoidFuncUtils.PCall(_funcAwake, _table);
        }
    }

    private void NotifyLuaOnDestroy()
    {
        if (_funcOnDestroy != null) {
            LuaVoidFuncUtils.PCall(_funcOnDestroy, _table);
        }
    }

    public void Awake() {
        NotifyLuaAwake();
    }

    public void OnEnable() {
        NotifyLuaOnEnable();
    }

    public void OnDisable() {
        NotifyLuaOnDisable();
    }

    /// <summary>
    /// The Lua OnDestroy must run before the disposals below, because they release both the
    /// function and the table it receives.
    /// </summary>
    public void OnDestroy() {
        NotifyLuaOnDestroy();

        ToLuaUtils.SafeDispose(ref _funcAwake);
        ToLuaUtils.SafeDispose(ref _funcOnEnable);
        ToLuaUtils.SafeDispose(ref _funcOnDisable);
        ToLuaUtils.SafeDispose(ref _funcOnDestroy);

        ToLuaUtils.SafeDispose(ref _table);
    }

    protected LuaInterface.LuaTable _table;
    protected int _id;
    protected LuaInterface.LuaFunction _funcAwake;
    protected LuaInterface.LuaFunction _funcOnEnable;
    protected LuaInterface.LuaFunction _funcOnDisable;
    protected LuaInterface.LuaFunction _funcOnDestroy;
}
