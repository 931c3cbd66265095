/*
 * Forwards string messages to a Lua table. DispatchLuaEvent splits the message at its first colon
 * into a method name and an argument string and calls that function with the table and the
 * arguments. Function lookups are cached per name. SetTable replaces the table and empties the
 * cache.
 */
using LuaInterface;
using System.Collections.Generic;
using UnityEngine;

public class LuaBehaviour : MonoBehaviour {
    protected LuaInterface.LuaTable _table;
    protected Dictionary<string, LuaInterface.LuaFunction> _funcDict = new Dictionary<string, LuaInterface.LuaFunction>();

    private void ClearTable() {
        _table.Dispose();
        _funcDict.Clear();
    }

    private LuaInterface.LuaFunction GetLuaFunction(string method) {
        LuaInterface.LuaFunction func = null;
        if (_funcDict.TryGetValue(method, out func)) {
            return func;
        }
        func = _table.GetLuaFunction(method);
        // The lookup result is stored even when it is null, so each name is looked up on the table
        // only once.
        _funcDict[method] = func;
        return func;
    }

    public void SetTable(LuaInterface.LuaTable table) {
        if (_table != null) {
            Logger.Warning("_table is not null");
            ClearTable();
        }
        _table = table;
    }

    public void DispatchLuaEvent(string data) {
        if (_table != null) {
            //消息分发
            int index = data.IndexOf(':');
            string method = data;
            string args = null;
            if (index >= 0) {
                method = data.Substring(0, index);
                args = data.Substring(index + 1);
            }
            LuaVoidFuncUtils.PCall(GetLuaFunction(method), _table, args);
        }
    }
}
