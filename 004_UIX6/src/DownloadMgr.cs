using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

/// <summary>
/// What a download is read as: raw bytes, an asset bundle, a texture or an audio clip.
/// </summary>
public enum DownLoadContentType
{
    DLCT_Get,
    DLCT_AssetBundle,
    DLCT_Texture,
    DLCT_Sound,
}

/// <summary>
/// Download queue for hot update and web loading. Tasks are keyed by item path (a second request
/// for a path joins the first), run at most LOADER_MAXIMUM at once, and each is tried again up to
/// MAX_RETRY_COUNT times on a network error or an md5 mismatch. The finish callback gets the
/// request (the caller disposes it) or null when every try failed. Clip-resource tasks run only
/// when no web task waits.
/// </summary>
public class DownloadMgr : SingletonBase
{
    public static int LOADER_MAXIMUM = 4;
    public static int MAX_RETRY_COUNT = 3;

    protected static DownloadMgr _instance;

    public static DownloadMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new DownloadMgr();
                _instance.Init();
            }
            return _instance;
        }
    }

    public override void ClearInstance()
    {
        if (_instance == this)
        {
            _instance = null;
        }
    }

    protected class DownloadTask
    {
        public string url;
        public string path;
        public string md5;
        public DownLoadContentType type;
        public Action<string, UnityWebRequest> finishedCB;
        public Action<string, float> progressCB;
        public int retryCount;
        public bool cancelled;
    }

    /// <summary>
    /// Called with (finished count, total count) after every finished task.
    /// </summary>
    public Action<int, int> _totalProgress;
    public Action AllDownloadFinished;

    protected LinkedList<DownloadTask> _waitList = new LinkedList<DownloadTask>();
    protected LinkedList<DownloadTask> _clipWaitList = new LinkedList<DownloadTask>();
    protected Dictionary<string, DownloadTask> _runDict = new Dictionary<string, DownloadTask>();
    protected int _totalCount;
    protected int _finishedCount;
    protected DownloadMgrImpl _impl;

    public void Init()
    {
        if (_impl == null)
        {
            GameObject go = new GameObject("_DownloadMgr");
            UnityEngine.Object.DontDestroyOnLoad(go);
            _impl = go.AddComponent<DownloadMgrImpl>();
        }
    }

    public void AddWebTask(string url, string path, string md5, DownLoadContentType type, Action<string, UnityWebRequest> finishedCB, Action<string, float> progressCB)
    {
        AddTask(_waitList, false, url, path, md5, type, finishedCB, progressCB);
    }

    /// <summary>
    /// Queues the task in front of every waiting one and starts it as soon as a slot is free.
    /// </summary>
    public void ForwardToFirst(string url, string path, string md5, DownLoadContentType type, Action<string, UnityWebRequest> finishedCB, Action<string, float> progressCB)
    {
        AddTask(_waitList, true, url, path, md5, type, finishedCB, progressCB);
        CheckDownLoadList();
    }

    public void AddClipResTask(string url, string path, string md5, DownLoadContentType type, Action<string, UnityWebRequest> finishedCB)
    {
        AddTask(_clipWaitList, false, url, path, md5, type, finishedCB, null);
    }

    protected void AddTask(LinkedList<DownloadTask> list, bool first, string url, string path, string md5, DownLoadContentType type, Action<string, UnityWebRequest> finishedCB, Action<string, float> progressCB)
    {
        DownloadTask task = FindTask(path);
        if (task != null)
        {
            // 同一文件只下载一次，合并回调; a cancelled running task is taken up again
            task.cancelled = false;
            task.finishedCB += finishedCB;
            task.progressCB += progressCB;
            if (first && !_runDict.ContainsKey(path))
            {
                _waitList.Remove(task);
                _clipWaitList.Remove(task);
                _waitList.AddFirst(task);
            }
            return;
        }
        task = new DownloadTask();
        task.url = url;
        task.path = path;
        task.md5 = md5;
        task.type = type;
        task.finishedCB = finishedCB;
        task.progressCB = progressCB;
        if (first)
        {
            list.AddFirst(task);
        }
        else
        {
            list.AddLast(task);
        }
        _totalCount++;
    }

    protected DownloadTask FindTask(string path)
    {
        DownloadTask task;
        if (_runDict.TryGetValue(path, out task))
        {
            return task;
        }
        foreach (DownloadTask t in _waitList)
        {
            if (t.path == path) return t;
        }
        foreach (DownloadTask t in _clipWaitList)
        {
            if (t.path == path) return t;
        }
        return null;
    }

    /// <summary>
    /// A waiting task is dropped; a running one finishes without calling back.
    /// </summary>
    public void CancelTask(string path)
    {
        DownloadTask task = FindTask(path);
        if (task == null)
        {
            return;
        }
        task.cancelled = true;
        task.finishedCB = null;
        task.progressCB = null;
        if (_waitList.Remove(task) || _clipWaitList.Remove(task))
        {
            _totalCount--;
        }
    }

    /// <summary>
    /// Starts waiting tasks while slots are free.
    /// </summary>
    public void CheckDownLoadList()
    {
        Init();
        while (_runDict.Count < LOADER_MAXIMUM)
        {
            LinkedList<DownloadTask> list = _waitList.Count > 0 ? _waitList : _clipWaitList;
            if (list.Count == 0)
            {
                break;
            }
            DownloadTask task = list.First.Value;
            list.RemoveFirst();
            _runDict.Add(task.path, task);
            _impl.StartCoroutine(RunTask(task));
        }
    }

    public bool IsAllTaskDone()
    {
        return _runDict.Count == 0 && _waitList.Count == 0 && _clipWaitList.Count == 0;
    }

    protected UnityWebRequest CreateRequest(DownloadTask task)
    {
        switch (task.type)
        {
            case DownLoadContentType.DLCT_AssetBundle:
                return new UnityWebRequest(task.url, UnityWebRequest.kHttpVerbGET, new DownloadHandlerAssetBundle(task.url, 0), null);
            case DownLoadContentType.DLCT_Texture:
                return new UnityWebRequest(task.url, UnityWebRequest.kHttpVerbGET, new DownloadHandlerTexture(true), null);
            case DownLoadContentType.DLCT_Sound:
                return new UnityWebRequest(task.url, UnityWebRequest.kHttpVerbGET, new DownloadHandlerAudioClip(task.url, AudioType.UNKNOWN), null);
            default:
                return UnityWebRequest.Get(task.url);
        }
    }

    protected IEnumerator RunTask(DownloadTask task)
    {
        while (true)
        {
            UnityWebRequest request = CreateRequest(task);
            request.SendWebRequest();
            while (!request.isDone && !task.cancelled)
            {
                if (task.progressCB != null)
                {
                    task.progressCB(task.path, request.downloadProgress);
                }
                yield return null;
            }
            if (task.cancelled)
            {
                request.Dispose();
                _runDict.Remove(task.path);
                CheckDownLoadList();
                yield break;
            }

            string error = request.error;
            if (string.IsNullOrEmpty(error) && task.type == DownLoadContentType.DLCT_Get && !string.IsNullOrEmpty(task.md5))
            {
                string md5 = MD5Util.BuildStringMd5(request.downloadHandler.data);
                if (!string.Equals(md5, task.md5, StringComparison.OrdinalIgnoreCase))
                {
                    error = "md5 mismatch " + md5 + " != " + task.md5;
                }
            }
            if (string.IsNullOrEmpty(error))
            {
                if (task.progressCB != null)
                {
                    task.progressCB(task.path, 1f);
                }
                FinishTask(task, request);
                yield break;
            }

            request.Dispose();
            task.retryCount++;
            Logger.Warning("DownloadMgr {0} error: {1}, try " + task.retryCount, task.url, error);
            if (task.retryCount > MAX_RETRY_COUNT)
            {
                FinishTask(task, null);
                yield break;
            }
            yield return null;
        }
    }

    protected void FinishTask(DownloadTask task, UnityWebRequest request)
    {
        _runDict.Remove(task.path);
        _finishedCount++;
        try
        {
            if (task.finishedCB != null)
            {
                task.finishedCB(task.path, request);
            }
        }
        catch (Exception e)
        {
            Logger.Error("DownloadMgr finish callback error {0}: {1}", task.path, e.ToString());
        }
        if (_totalProgress != null)
        {
            _totalProgress(_finishedCount, _totalCount);
        }
        CheckDownLoadList();
        if (IsAllTaskDone() && AllDownloadFinished != null)
        {
            AllDownloadFinished();
        }
    }

    /// <summary>
    /// Writes the downloaded bytes to fileName; null on success, otherwise the error text.
    /// </summary>
    public string SaveDownloadFile(UnityWebRequest request, string fileName)
    {
        if (request == null)
        {
            return "download failed: " + fileName;
        }
        return FileUtils.SaveFile(request.downloadHandler.data, fileName);
    }

    /// <summary>
    /// Queues a download saved to savePath once its md5 matches; false when savePath is already
    /// being downloaded.
    /// </summary>
    public bool DownloadFile(string url, string savePath, string md5)
    {
        if (FindTask(savePath) != null)
        {
            return false;
        }
        AddWebTask(url, savePath, md5, DownLoadContentType.DLCT_Get, (path, request) =>
        {
            if (request != null)
            {
                SaveDownloadFile(request, path);
                request.Dispose();
            }
        }, null);
        CheckDownLoadList();
        return true;
    }

    /// <summary>
    /// Adds a random query parameter so caches between here and the server are bypassed.
    /// </summary>
    public string GetRandomParasUrl(string url)
    {
        return url + (url.Contains("?") ? "&" : "?") + "r=" + UnityEngine.Random.Range(0, int.MaxValue);
    }

    /// <summary>
    /// Drops every task without calling back and removes the runner.
    /// </summary>
    public void Dispose()
    {
        foreach (DownloadTask task in _runDict.Values)
        {
            task.cancelled = true;
        }
        _waitList.Clear();
        _clipWaitList.Clear();
        _runDict.Clear();
        if (_impl != null)
        {
            UnityEngine.Object.Destroy(_impl.gameObject);
            _impl = null;
        }
    }
}

public class DownloadMgrImpl : MonoBehaviour
{
}
