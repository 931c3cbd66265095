/*
 * Hands out active copies of one prefab, reusing returned copies before making new ones. GetGo
 * takes the most recently returned copy from the cache, or instantiates the prefab, then activates
 * it and records it as in use. PutGo moves an object from the in-use list back to the cache,
 * deactivates it and, if a cache parent exists, moves it under that hidden holder.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Instances of one prefab. Every object handed out is tracked until PutGo or ResetUseList.
/// </summary>
public class GameObjectPool
{
    protected GameObject _prefab;
    protected Transform _cacheParent;
    protected List<GameObject> _cacheList;
    protected List<GameObject> _useList;

    public GameObjectPool(GameObject prefab, bool createCacheParent = true)
    {
        _prefab = prefab;
        _cacheList = new List<GameObject>();
        _useList = new List<GameObject>();
        // Instantiated copies inherit this inactive state, so a new copy stays hidden until GetGo
        // activates it.
        _prefab.SetActive(false);

        if (createCacheParent)
        {
            var parentGo = new GameObject($"{_prefab.name}_cache");
            parentGo.SetActive(false);
            _cacheParent = parentGo.transform;
            // The holder is inactive and sits under the prefab, so cached copies stay hidden
            // wherever they are.
            _cacheParent.SetParent(_prefab.transform, false);
        }
    }

    public GameObject GetGo()
    {
        GameObject go = null;
        int cacheCount = _cacheList.Count;
        if (cacheCount > 0)
        {
            go = _cacheList[cacheCount - 1];
            _cacheList.RemoveAt(cacheCount - 1);
        }
        else
        {
            go = GameObject.Instantiate(_prefab);
        }
        go.SetActive(true);
        _useList.Add(go);
        return go;
    }

    public void PutGo(GameObject go)
    {
        _useList.Remove(go);
        _cacheList.Add(go);
        go.SetActive(false);
        if (_cacheParent)
        {
            go.transform.SetParent(_cacheParent, false);
        }
    }

    public void ResetUseList(bool reuse = true)
    {
        if (reuse)
        {
            while (_useList.Count > 0)
            {
                // PutGo removes index 0 on each pass, so the loop ends when the in-use list is
                // empty.
                PutGo(_useList[0]);
            }
        }
        // With reuse false, in-use objects are neither cached nor destroyed; the pool just stops
        // tracking them.
        _useList.Clear();
    }
}
