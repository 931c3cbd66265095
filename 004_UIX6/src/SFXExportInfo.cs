/*
 * Keeps named groups of Unity objects on a GameObject, each an ExportData holding a key and an
 * object array. Unity serializes the groups in _dataList, and lookups go through _dataDict, which
 * OnAfterDeserialize rebuilds from the list. Every add and remove updates both collections, so
 * they stay in step. InitOnRuntime fills five fixed keys with components of given types found
 * under this object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SFXExportInfo : MonoBehaviour, ISerializationCallbackReceiver
{
    /// <summary>
    /// One shared zero-length array serves as the cleared state and as the answer for unknown keys,
    /// so neither case allocates.
    /// </summary>
    private static UnityEngine.Object[] EMPTY_OBJ_ARR = new UnityEngine.Object[0];

    [System.Serializable]
    public class ExportData
    {
        public string key;
        public UnityEngine.Object[] objects;

        public ExportData(string key)
        {
            this.key = key;
            this.objects = EMPTY_OBJ_ARR;
        }

        public void Reset() {
            objects = EMPTY_OBJ_ARR;
        }

        /// <summary>
        /// Copies the components into a new Object array of the same length; an empty input gives
        /// an empty array.
        /// </summary>
        public void SetComponents<T>(T[] compArr) where T : Component
        {
            int cnt = compArr.Length;
            objects = new UnityEngine.Object[cnt];
            for (int i = 0; i < cnt; i++) {
                objects[i] = compArr[i];
            }
        }
    }

    [UnityEngine.SerializeField]
    protected List<ExportData> _dataList = new List<ExportData>();
    protected Dictionary<string, ExportData> _dataDict = new Dictionary<string, ExportData>();

    /// <summary>
    /// Finds the entry through the dictionary, then removes that same instance from the list by
    /// reference; an absent key returns false and changes nothing.
    /// </summary>
    public bool RemoveKey(string key)
    {
        var data = GetData(key);
        if (data == null) {
            return false;
        }
        for (int i = 0, t = _dataList.Count; i < t; i++) {
            if (_dataList[i] == data) {
                _dataList.RemoveAt(i);
                break;
            }
        }
        _dataDict.Remove(key);
        return true;
    }

    public void Clear()
    {
        _dataList.Clear();
        _dataDict.Clear();
    }

    public ExportData GetOrAddKey(string key)
    {
        var data = GetData(key);
        if (data != null) {
            return data;
        }
        data = new ExportData(key);
        _dataDict[key] = data;
        _dataList.Add(data);
        return data;
    }

    public bool HasData(string key)
    {
        return _dataDict.ContainsKey(key);
    }

    public ExportData GetData(string key)
    {
        ExportData data = null;
        _dataDict.TryGetValue(key, out data);
        return data;
    }

    /// <summary>
    /// Never returns null: an unknown key yields the shared empty array.
    /// </summary>
    public UnityEngine.Object[] GetObjects(string key)
    {
        var data = GetData(key);
        if (data != null) {
            return data.objects;
        }
        return EMPTY_OBJ_ARR;
    }

    public void OnBeforeSerialize()
    {

    }

    /// <summary>
    /// The dictionary is not serialized, so it is rebuilt here from the list; if two entries share
    /// a key, the later one wins.
    /// </summary>
    public void OnAfterDeserialize()
    {
        _dataDict.Clear();
        for (int i = 0, t = _dataList.Count; i < t; i++) {
            var data = _dataList[i];
            _dataDict[data.key] = data;
        }
    }

    public void InitOnRuntime()
    {
        InitExportInfoWithChildComponents<Animator>("AnimatorList");
        InitExportInfoWithChildComponents<Animation>("AnimationList");
        InitExportInfoWithChildComponents<TrailRenderer>("TrailList");
        InitExportInfoWithChildComponents<LineRenderer>("LineList");
        InitExportInfoWithChildComponents<ParticleSystem>("ParticleList");
    }

    /// <summary>
    /// Passing true includes inactive children. The key's previous objects are replaced rather than
    /// merged, and the found components are also returned to the caller.
    /// </summary>
    public T[] InitExportInfoWithChildComponents<T>(string key) where T : UnityEngine.Component {
        var comparr = gameObject.GetComponentsInChildren<T>(true);
        var data = GetOrAddKey(key);
        data.Reset();
        data.SetComponents(comparr);
        return comparr;
    }
}
