/*
 * Attaches a set of CLuaComponent instances, keyed by class id, to a GameObject and relays the
 * manager's own Awake, OnEnable, OnDisable and OnDestroy to each of them. The static _classIdArr
 * records one parent id per class id, and IsSubClass walks that chain so a lookup by a base id
 * also matches derived ids. A component added after the manager has awakened is brought up to the
 * current state immediately. Queries search this object or its children and return either the
 * first match or every match, gathered in one reused temporary list.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class CLuaComponentMgr : DestroyNotifyBehaviour {
    /// <summary>
    /// Stores baseID as the single parent of subID and overwrites any earlier link. The array grows
    /// to fit: subID 2000 against length 1024 resizes it to 2001.
    /// </summary>
    public static void LinkSubClass(int baseID, int subID) {
        Logger.Assert(subID >= 0 && baseID >= 0, "id not valid");
        int len = _classIdArr.Length;
        if (subID >= len) {
            len = subID + 1;
            System.Array.Resize(ref _classIdArr, len);
            Logger.Warning("resize classIdArr to size: {0}", len);
        }
        _classIdArr[subID] = baseID;
    }

    /// <summary>
    /// Walks parent links from testID. After LinkSubClass(1,5) and LinkSubClass(5,9),
    /// IsSubClass(1,9) goes 9, then 5, then 1 and returns true. Ids beyond the array count as
    /// roots, and baseID 0 matches any id.
    /// </summary>
    public static bool IsSubClass(int baseID, int testID) {
        if (baseID == 0) {
            return true;
        }

        while (testID > 0) {
            if (testID == baseID) {
                return true;
            }

            testID = testID < _classIdArr.Length ? _classIdArr[testID] : 0;
        }
        return false;
    }

    /// <summary>
    /// Returns the table given to Create, or null when the object has no manager.
    /// </summary>
    public static LuaTable Get(GameObject go) {
        CLuaComponentMgr com = go.GetComponent<CLuaComponentMgr>();
        if (com != null) {
            return com._table;
        }

        return null;
    }

    public static CLuaComponentMgr Create(GameObject go, LuaTable table) {
        CLuaComponentMgr com = DestroyNotifyMgr.GetBehaviour<CLuaComponentMgr>(go);
        com.Init(table);
        return com;
    }

    public bool awaked {
        get { return _awaked; }
    }

    private void Init(LuaTable table) {
        _table = table;
    }

    /// <summary>
    /// One list is reused across calls and cleared each time, so callers must copy the results out
    /// (ToArray) before the next query.
    /// </summary>
    private List<LuaTable> GetTempTableList() {
        if(_tempTableList == null) {
           _tempTableList = new  List<LuaTable>(); 
        }

        _tempTableList.Clear();
        return _tempTableList;
    }

    public CLuaComponent AddLuaComponent(int id, LuaTable table) {
        // If the assert does not stop execution, the indexer below replaces the existing entry
        // with the same id.
        Logger.Assert(!_componentDict.ContainsKey(id), "already contains component with id: {0}", id);
        var luaCom = new CLuaComponent();
        luaCom.Init(id, table);

        _componentDict[id] = luaCom;
        // After Awake, a late component receives Awake and OnEnable at once, and then OnDisable
        // when the manager is currently disabled, so its Lua side sees matched pairs.
        if (_awaked) {
            luaCom.Awake();
            luaCom.OnEnable();

            if(!_enabled) {
                luaCom.OnDisable();
            }
        }

        return luaCom;
    }

    /// <summary>
    /// Mirrors AddLuaComponent: OnDisable only when enabled, OnDestroy only when awakened; an
    /// unknown id is ignored.
    /// </summary>
    public void DestroyLuaComponent(int id) {
        CLuaComponent luaCom = null;
        if (_componentDict.TryGetValue(id, out luaCom)) {
            if (_awaked) {
                if (_enabled) {
                    luaCom.OnDisable();
                }
                luaCom.OnDestroy();
            }
            _componentDict.Remove(id);
        }
    }

    /// <summary>
    /// Exact id only, with no subclass matching, unlike GetLuaComponent.
    /// </summary>
    public LuaTable GetLuaComponentSelf(int id) {
        CLuaComponent luaCom = null;
        if (_componentDict.TryGetValue(id, out luaCom)) {
            return luaCom.table;
        }

        return null;
    }

    /// <summary>
    /// Unity's GetComponentsInChildren includes this GameObject itself, so the manager's own
    /// components are checked first.
    /// </summary>
    public LuaTable GetLuaComponentInChildrenSelf(int id, bool includeInactive) {
        CLuaComponentMgr[] coms = GetComponentsInChildren<CLuaComponentMgr>(includeInactive);

        for (int i = 0, count = coms.Length; i < count; ++i) {
            var luaCom = coms[i];
            LuaTable luaComTable = luaCom.GetLuaComponentSelf(id);
            if (luaComTable != null) {
                return luaComTable;
            }
        }

        return null;
    }

    /// <summary>
    /// Returns the first subclass match in dictionary enumeration order; when several ids match,
    /// which one comes back is not tied to insertion order.
    /// </summary>
    public LuaTable GetLuaComponent(int id) {
        var itr = _componentDict.GetEnumerator();
        while (itr.MoveNext()) {
            var luaCom = itr.Current;
            int cid = luaCom.Key;
            if (IsSubClass(id, cid)) {
                return luaCom.Value.table;
            }
        }

        return null;
    }

    public LuaTable GetLuaComponentInChildren(int id, bool includeInactive) {
        CLuaComponentMgr[] coms = GetComponentsInChildren<CLuaComponentMgr>(includeInactive);

        for (int i = 0, count = coms.Length; i < count; ++i) {
            var luaCom = coms[i];
            LuaTable luaComTable = luaCom.GetLuaComponent(id);
            if (luaComTable != null) {
                return luaComTable;
            }
        }

        return null;
    }

    /// <summary>
    /// No matches yields the shared empty array instead of a new allocation.
    /// </summary>
    public LuaTable[] GetLuaComponents(int id) {
        List<LuaTable> tables = GetTempTableList();
        GetLuaComponentsInternal(id, tables);
        if (tables.Count <= 0) {
            return EMPTY_TABLE_ARRAY;
        }

        return tables.ToArray();
    }

    public LuaTable[] GetLuaComponentsInChildren(int id, bool includeInactive) {
        List<LuaTable> tables = GetTempTableList();
        CLuaComponentMgr[] coms = GetComponentsInChildren<CLuaComponentMgr>(includeInactive);
        for (int i = 0, count = coms.Length; i < count; ++i) {
            var luaCom = coms[i];
            luaCom.GetLuaComponentsInternal(id, tables);
        }

        if (tables.Count <= 0) {
            return EMPTY_TABLE_ARRAY;
        }

        return tables.ToArray();
    }

    void GetLuaComponentsInternal(int id, List<LuaTable> result) {
        var itr = _componentDict.GetEnumerator();
        while (itr.MoveNext()) {
            var luaCom = itr.Current;
            int cid = luaCom.Key;
            if (IsSubClass(id, cid)) {
                result.Add(luaCom.Value.table);
            }
        }
    }

    /// <summary>
    /// _awaked is set before replaying Awake, so components added from inside a script's Awake are
    /// awakened once by AddLuaComponent; the loop runs over a copy, which they do not join.
    /// </summary>
    protected override void Awake() {
        base.Awake();
        _awaked = true;

        var itr = new Dictionary<int, CLuaComponent>(_componentDict).GetEnumerator();
        while (itr.MoveNext()) {
            var luaCom = itr.Current;
            luaCom.Value.Awake();
        }
    }

    /// <summary>
    /// The _enabled guard keeps repeated calls from notifying Lua twice. Lua handlers must not add
    /// or remove components during this loop, because it enumerates the live dictionary and the
    /// enumerator would throw.
    /// </summary>
    protected virtual void OnEnable() {
        if (_enabled) {
            return;
        }
        _enabled = true;

        var itr = _componentDict.GetEnumerator();
        while (itr.MoveNext()) {
            var luaCom = itr.Current;
            luaCom.Value.OnEnable();
        }
    }

    protected virtual void OnDisable() {
        if (!_enabled) {
            return;
        }
        _enabled = false;

        var itr = _componentDict.GetEnumerator();
        while (itr.MoveNext()) {
            var luaCom = itr.Current;
            luaCom.Value.OnDisable();
        }
    }

    /// <summary>
    /// Unity calls OnDisable before OnDestroy, so enabled components have already had OnDisable and
    /// only receive OnDestroy here.
    /// </summary>
    protected override void OnDestroy() {
        base.OnDestroy();

        var itr = _componentDict.GetEnumerator();
        while (itr.MoveNext()) {
            var luaCom = itr.Current;
            luaCom.Value.OnDestroy();
        }
        _componentDict.Clear();

        ToLuaUtils.SafeDispose(ref _table);
    }



    protected LuaTable _table;
    protected Dictionary<int, CLuaComponent> _componentDict = new Dictionary<int, CLuaComponent>();
    protected List<LuaTable> _tempTableList;
    protected bool _awaked;
    protected bool _enabled;

    /// <summary>
    /// Static and shared by every manager; class ids below 1024 fit without resizing.
    /// </summary>
    protected static int[] _classIdArr = new int[1024];
    protected static LuaTable[] EMPTY_TABLE_ARRAY = new LuaTable[0];
}
