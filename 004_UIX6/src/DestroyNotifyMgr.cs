/*
 * Runs OnDestroy cleanup for components whose GameObject was destroyed before Unity ever woke
 * them, since Unity then never calls their OnDestroy. GetBehaviour adds a component and, if its
 * Awake has not run (for example on an inactive object), registers it; the component's own Awake
 * unregisters it again. Each LateUpdate scans the registry, calls FakeDestroy on listeners whose
 * GameObject is gone, and drops them. The singleton is created lazily on a GameObject kept across
 * scene loads, and registry calls are skipped once the application is quitting.
 */
using System.Collections.Generic;
using UnityEngine;

public class DestroyNotifyMgr : MonoBehaviour {

    protected static DestroyNotifyMgr _instance;
    public static DestroyNotifyMgr instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new GameObject("_DestroyNotifyMgr").AddComponent<DestroyNotifyMgr>();
                DontDestroyOnLoad(_instance.gameObject);
                _instance.Init();
            }
            return _instance;
        }
    }

    protected struct NotifyData
    {
        public GameObject go;
        public IDestroyNotifyListener listener;
        public NotifyData(GameObject go, IDestroyNotifyListener listener)
        {
            this.go = go;
            this.listener = listener;
        }
    }

    protected List<NotifyData> _dataList = new List<NotifyData>();
    /// <summary>
    /// Maps each listener to its slot in _dataList so lookup and removal take constant time; the
    /// two structures must always agree.
    /// </summary>
    protected Dictionary<IDestroyNotifyListener, int> _indexDict = new Dictionary<IDestroyNotifyListener, int>();

    protected void Init()
    {

    }

    protected void LateUpdate()
    {
        int i = 0;
        while (i < _dataList.Count)
        {
            var data = _dataList[i];
            // A destroyed GameObject tests false through Unity's overloaded bool. After a removal,
            // the last entry has been swapped into slot i, so i is not advanced and that entry is
            // checked next.
            if (!data.go)
            {
                data.listener.FakeDestroy();

                if (RemoveListener(data.listener))
                    continue;
            }
            i++;
        }
    }

    protected void AddListener(GameObject go, IDestroyNotifyListener listener)
    {
        int i = -1;
        // A listener that is already registered keeps its first GameObject, and the repeat call is
        // ignored.
        if (_indexDict.TryGetValue(listener, out i))
        {
            return;
        }
        i = _dataList.Count;
        _dataList.Add(new NotifyData(go, listener));
        _indexDict[listener] = i;
    }
    protected bool RemoveListener(IDestroyNotifyListener listener)
    {
        int index = -1;
        if (!_indexDict.TryGetValue(listener, out index))
        {
            return false;
        }

        _indexDict.Remove(listener);

        // Swap-remove: the last entry fills the freed slot and its index is updated. For example,
        // removing index 1 from [a,b,c] leaves [a,c] with c at index 1.
        if (index != _dataList.Count - 1)
        {
            //exchange last one
            var dataToMove = _dataList[_dataList.Count - 1];
            _dataList[index] = dataToMove;
            _indexDict[dataToMove.listener] = index;
        }

        _dataList.RemoveAt(_dataList.Count - 1);

        return true;
    }

    public static T GetBehaviour<T>(GameObject go) where T : MonoBehaviour, IDestroyNotifyListener
    {
        var behaviour = go.GetComponent<T>();
        if (behaviour == null)
        {
            behaviour = go.AddComponent<T>();
            if (!behaviour.HasAwaked())
                AddDestroyNotify(go, behaviour);
        }
        return behaviour;
    }

    public static void AddDestroyNotify(GameObject go, IDestroyNotifyListener listener)
    {
        if(ApplicationQuitDetector.CheckHasQuited())
        {
            return;
        }
        instance.AddListener(go, listener);
    }
    public static void RemoveDestroyNotify(IDestroyNotifyListener listener)
    {
        if (ApplicationQuitDetector.CheckHasQuited())
        {
            return;
        }
        instance.RemoveListener(listener);
    }
}
