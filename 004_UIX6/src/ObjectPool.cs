/*
 * Scene-persistent singleton that pools PoolableObject components, keyed by their exact runtime
 * type. Retain takes the last released instance of T, or builds a new GameObject with T added and
 * calls InitComponent on it once; in both cases it sets the owner. Release calls BeforeEnterPool,
 * stores the object and moves it under an inactive root so it is hidden.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ObjectPool : MonoBehaviour
{
    protected static bool _destroyFlag;
    protected static ObjectPool _instance;
    public static ObjectPool instance
    {
        get
        {
            // Once OnDestroy has set the flag, no new pool is built, and the destroyed instance,
            // which compares equal to null, is returned.
            if (_instance == null && _destroyFlag == false)
            {
                GameObject tmpObj = new GameObject("_ObjectPool");
                GameObject.DontDestroyOnLoad(tmpObj);
                _instance = tmpObj.AddComponent<ObjectPool>();
                _instance.Init();
            }
            return _instance;
        }
    }

    protected Transform _objRoot;
    protected Dictionary<Type, List<PoolableObject>> _objPool;

    private void Init()
    {
        GameObject tmpObj = new GameObject("objRoot");
        _objRoot = tmpObj.transform;
        _objRoot.SetParent(transform, false);
        tmpObj.SetActive(false);
        _objPool = new Dictionary<Type, List<PoolableObject>>();
    }

    public T Retain<T>(object owner = null) where T : PoolableObject
    {
        Type key = typeof(T);
        List<PoolableObject> poolList = null;
        // Retain keys by typeof(T) while Release keys by GetType(), so a released subclass lands
        // in its own list, not in the base type's.
        _objPool.TryGetValue(key, out poolList);
        T obj;
        if (poolList == null || poolList.Count <= 0)
        {
            // A new object stays at the scene root until it is first released.
            obj = new GameObject("obj").AddComponent<T>();
            obj.InitComponent();
        }
        else
        {
            obj = (T)poolList[poolList.Count-1];
            poolList.RemoveAt(poolList.Count-1);
        }
        // The default null owner replaces any owner left from the object's previous use.
        obj.SetOwner(owner);
        return obj;
    }

    public void Release(PoolableObject obj)
    {
        if (obj == null)
        {
            return;
        }
        System.Type key = obj.GetType();
        List<PoolableObject> poolList = null;
        _objPool.TryGetValue(key, out poolList);
        if (poolList == null)
        {
            poolList = new List<PoolableObject>();
            _objPool.Add(key, poolList);
        }
        obj.BeforeEnterPool();
        poolList.Add(obj);
        obj.transform.SetParent(_objRoot, false);
    }

    private void OnDestroy()
    {
        _destroyFlag = true;
    }
}
