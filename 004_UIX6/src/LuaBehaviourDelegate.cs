/*
 * Component that binds a Lua table to a GameObject and disposes the table when destroyed, whether
 * by Unity or by DestroyNotifyMgr's fake destroy. Create reuses an existing T component or adds
 * one through DestroyNotifyMgr.GetBehaviour, then sets its table. TryGet returns a T component's
 * table, or null.
 */
using LuaInterface;
using UnityEngine;

public class LuaBehaviourDelegate : DestroyNotifyBehaviour
{
    protected LuaInterface.LuaTable _table;

    public LuaInterface.LuaTable table
    {
        get
        {
            return _table;
        }
    }

    public LuaInterface.LuaTable GetTable()
    {
        return _table;
    }

    public virtual void InitWithTable(LuaInterface.LuaTable table)
    {
        _table = table;
    }

    protected virtual void ReleaseTable()
    {
        _table.Dispose();
        _table = null;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        // ReleaseTable nulls the field, so repeated OnDestroy calls dispose the table only once.
        if (_table != null)
        {
            ReleaseTable();
        }
    }

    public static LuaInterface.LuaTable TryGet<T>(GameObject go)
        where T : LuaBehaviourDelegate
    {
        var lbd = go.GetComponent<T>();
        if (lbd != null)
        {
            return lbd.GetTable();
        }
        return null;
    }
    public static T Create<T>(GameObject go, LuaInterface.LuaTable table)
        where T : LuaBehaviourDelegate
    {
        var d = go.GetComponent<T>();
        if (!d)
        {
            d = DestroyNotifyMgr.GetBehaviour<T>(go);
        }
        d.InitWithTable(table);
        return d;
    }
}
