/*
 * Queues, runs and merges AssetBundle file loads, keyed by resource path. Load either merges a
 * request into an existing task for the same path or creates a new one. Async tasks wait in a
 * priority-sorted queue and start through TryAddTask while fewer than MAX_WWW_NUM are running; a
 * coroutine polls each one. Sync tasks load immediately. When a task finishes, it leaves the
 * bookkeeping dictionaries, its callbacks run unless it was cancelled, and TryAddTask fills the
 * freed slot. The task counts also drive overall progress and ResUtils.IsResLoadFinished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

namespace Res
{
    public class WWWManager : MonoBehaviour
    {
        /// <summary>
        /// Cap on async tasks running at once; sync tasks never occupy a slot.
        /// </summary>
        public static int MAX_WWW_NUM = 8;

        protected static WWWManager _instance = null;
        /// <summary>
        /// Created on first access, on its own GameObject that survives scene loads.
        /// </summary>
        public static WWWManager instance
        {
            get
            {
                if (_instance == null)
                {
                    GameObject go = new GameObject("_WWWManager");
                    GameObject.DontDestroyOnLoad(go);
                    _instance = go.AddComponent<WWWManager>();
                }
                return _instance;
            }
        }
        
        /// <summary>
        /// Combines delegates so that several requesters of one path are all called; a null rhs
        /// leaves lhs as it was.
        /// </summary>
        protected void AddCB(ref Action<WWWTask> lhs, Action<WWWTask> rhs)
        {
            if (lhs == null)
            {
                lhs = rhs;
                return;
            }
            if (rhs != null)
            {
                lhs += rhs;
            }
        }

        /// <summary>
        /// Removes rhs from lhs when both are set; otherwise nothing happens.
        /// </summary>
        protected void SubCB(ref Action<WWWTask> lhs, Action<WWWTask> rhs)
        {
            if (rhs == null)
            {
                return;
            }
            if (lhs != null)
            {
                lhs -= rhs;
            }
        }

        /// <summary>
        /// Async tasks not yet started, kept in ascending priority order by SortWaitingQueue.
        /// </summary>
        protected LinkedList<WWWTask> _waitingQueue = new LinkedList<WWWTask>();
        /// <summary>
        /// Async tasks currently loading; its count is the number of used slots.
        /// </summary>
        protected Dictionary<string, WWWTask> _runTaskDict = new Dictionary<string, WWWTask>();
        /// <summary>
        /// Every unfinished task by path: waiting tasks, running tasks, and cancelled waiting tasks
        /// not yet popped from the queue.
        /// </summary>
        protected Dictionary<string, WWWTask> _allTaskDict = new Dictionary<string, WWWTask>();
        protected bool _waitingQueueOrderDirty = false;

        /// <summary>
        /// Returns the task for this path, shared with any earlier request. A lower priority number
        /// means earlier in the queue, and merging keeps the smaller one: an existing 5 with a new
        /// request at 2 becomes 2. Each request clears cancelFlag, so a cancelled task whose
        /// callbacks were nulled comes back with only the new callbacks.
        /// </summary>
        public WWWTask Load(string url, int offset, string path, short loadCacheVersion, Action<WWWTask> succeedCB, Action<WWWTask> failedCB = null, int priority = 0, bool useAsync = true)
        {
            WWWTask task = null;
            if (_runTaskDict.TryGetValue(path, out task))
            {
                AddCB(ref task.succeedCB, succeedCB);
                AddCB(ref task.failedCB, failedCB);
                task.priority = Mathf.Min(task.priority, priority);
                task.cancelFlag = false;
            } else if (_allTaskDict.TryGetValue(path, out task))
            {
                task.cancelFlag = false;
                AddCB(ref task.succeedCB, succeedCB);
                AddCB(ref task.failedCB, failedCB);
                int oldPriority = task.priority;
                task.priority = Mathf.Min(oldPriority, priority);
                task.useAsync = useAsync;
                // A synchronous request for a waiting task takes it out of the queue and loads it
                // now, blocking this call.
                if (!useAsync)
                {
                    _waitingQueue.Remove(task);
                    StartTask(task);
                }
                else if (oldPriority != task.priority)
                {
                    _waitingQueueOrderDirty = true;
                }
            } else 
            {
                task = new WWWTask();
                task.Reset();
                task.url = url;
                task.offset = offset;
                task.path = path;
                task.loadCacheVersion = loadCacheVersion;
                task.priority = priority;

                AddCB(ref task.succeedCB, succeedCB);
                AddCB(ref task.failedCB, failedCB);

                _allTaskDict.Add(path, task);
                // Counts toward the progress denominator used by GetTotalProgress.
                _totalTaskCountSinceReset++;

                task.useAsync = useAsync;
                if (useAsync == true)
                {
                    _waitingQueue.AddLast(task);
                    _waitingQueueOrderDirty = true;
                    TryAddTask();
                } else
                {
                    StartTask(task);
                }
            }
            return task;
        }

        /// <summary>
        /// Priority can only move toward more urgent: a task at 3 asked to become 7 stays at 3.
        /// </summary>
        public void TryChangeTaskPriority(string path, int priority)
        {
            WWWTask task = null;
            if (_runTaskDict.TryGetValue(path, out task))
            {
                task.priority = Mathf.Min(task.priority, priority);
            } else if (_allTaskDict.TryGetValue(path, out task))
            {
                int oldPriority = task.priority;
                task.priority = Mathf.Min(oldPriority, priority);
                if (oldPriority != task.priority)
                {
                    _waitingQueueOrderDirty = true;
                }
            }
        }

        /// <summary>
        /// Stable insertion sort by ascending priority; next is captured before current is moved.
        /// Trace for [3,1,2]: 3 goes first. 1 passes 3 and goes first, giving [1,3,2]. 2 passes 3,
        /// stops at 1 because 1 &lt;= 2, and lands after it, giving [1,2,3]. Equal priorities keep
        /// their order because the scan stops at &lt;=.
        /// </summary>
        protected void SortWaitingQueue()
        {
            if (_waitingQueueOrderDirty == true)
            {
                var current = _waitingQueue.First;
                var previous = current.Previous;
                var next = current.Next;
                while (current != null && current.Value != null)
                {
                    int p = current.Value.priority;
                    _waitingQueue.Remove(current);
                    var x = previous;
                    for (; x != null && x.Value != null; x = x.Previous)
                    {
                        if (x.Value.priority <= p)
                        {
                            break;
                        }
                    }
                    if (x != null)
                    {
                        _waitingQueue.AddAfter(x, current);
                    } else
                    {
                        _waitingQueue.AddFirst(current);
                    }

                    current = next;
                    previous = current != null ? current.Previous : null;
                    next = current != null ? current.Next : null;
                }
                _waitingQueueOrderDirty = false;
            }
        }

        protected void TryAddTask()
        {
            // Free slots; for example, 8 allowed with 6 running gives 2.
            int n = MAX_WWW_NUM - _runTaskDict.Count;
            if (n > 0)
            {
                // optimize:
                // we could only sort if there is new item in _waitingQueue
                // but that's ok because normally there wouldn't be too much items in the queue
                SortWaitingQueue();
            }
            while (n > 0 && _waitingQueue.Count > 0)
            {
                var task = _waitingQueue.First.Value;
                _waitingQueue.RemoveFirst();
                // Cancelled tasks are dropped here without using a slot; this is when they finally
                // leave _allTaskDict.
                if (task.cancelFlag)
                {
                    _allTaskDict.Remove(task.path);
                } else
                {
                    StartTask(task);
                    n--;
                }
            }
        }

        protected void StartTask(WWWTask task)
        {
            if (task.useAsync)
            {
                // A CRC of 0 skips the CRC check, and the offset skips that many leading bytes of
                // the file.
                AssetBundleCreateRequest request = AssetBundle.LoadFromFileAsync(task.url, 0, (ulong)task.offset);

                _runTaskDict.Add(task.path, task);
                Action succeedCB = () =>
                {
                    _runTaskDict.Remove(task.path);
                    _allTaskDict.Remove(task.path);
                    // A cancelled task still finishes loading; its bundle is then unloaded
                    // together with its loaded objects, and no callback runs.
                    if (task.cancelFlag)
                    {
                        task.request.assetBundle.Unload(true);
                    }
                    else
                    {
                        task.Result(true);
                    }
                    // Starts waiting tasks in the slot this task has just freed.
                    TryAddTask();
                };
                Action failedCB = () =>
                {
                    _runTaskDict.Remove(task.path);
                    _allTaskDict.Remove(task.path);
                    if (!task.cancelFlag)
                    {
                        task.Result(false);
                    }
                    TryAddTask();
                };

                task.request = request;
                task.handle = StartWWW(request, task.url, succeedCB, failedCB);
                StartCoroutine(task.handle);
            } else
            {
                // Blocks until the file is read; the task never enters _runTaskDict.
                AssetBundle assetBundle = AssetBundle.LoadFromFile(task.url, 0, (ulong)task.offset);
                if (assetBundle != null)
                {
                    task.ab = assetBundle;
                    _allTaskDict.Remove(task.path);
                    if (task.cancelFlag)
                    {
                        assetBundle.Unload(true);
                    }
                    else
                    {
                        task.Result(true);
                    }
                    TryAddTask();
                }
                else
                {
                    _allTaskDict.Remove(task.path);
                    if (!task.cancelFlag)
                    {
                        task.Result(false);
                    }
                    TryAddTask();
                }
            }
            return;
        }

        /// <summary>
        /// Polls once per frame until the async load completes. A null bundle counts as a failure,
        /// which is logged unless the URL contains ui/effect/.
        /// </summary>
        protected IEnumerator StartWWW(AssetBundleCreateRequest request, string url, Action succeedCB, Action failedCB)
        {
            while (!request.isDone)
            {
                yield return null;
            }
            if (request.assetBundle == null)
            {
                if (!url.Contains("ui/effect/"))
                {
                    Logger.Error("LoadFromFile Error \n" + url);
                }
                failedCB();
            }
            else
            {
                succeedCB();
            }
        }
        
        /// <summary>
        /// Drops the callbacks and flags the task rather than stopping it. A running load completes
        /// and its bundle is unloaded; a waiting one is discarded when TryAddTask reaches it. A
        /// Load for the same path before then revives the task.
        /// </summary>
        public void Cancel(string path, bool tryAddTask = true)
        {
            WWWTask task = null;
            if (_runTaskDict.TryGetValue(path, out task))
            {
                task.succeedCB = null;
                task.failedCB = null;
                task.cancelFlag = true;
                if (tryAddTask)
                {
                    TryAddTask();
                }
            }
            else if (_allTaskDict.TryGetValue(path, out task))
            {
                task.succeedCB = null;
                task.failedCB = null;
                task.cancelFlag = true;
            }
        }

        public void CancelAllTasks()
        {
            // Cancels from a copy of the keys with tryAddTask set to false, so no waiting task is
            // started during the loop.
            var list = new List<string>(_allTaskDict.Keys);
            int n = list.Count;
            for (int i = 0; i < n; i++)
            {
                string path = list[i];
                Cancel(path, false);
            }
        }

        /// <summary>
        /// Includes cancelled tasks still in the queue; ResUtils treats any nonzero count as
        /// loading still in progress.
        /// </summary>
        public int allTaskCount
        {
            get
            {
                return _allTaskDict.Count;
            }
        }

        public int runTaskCount
        {
            get
            {
                return _runTaskDict.Count;
            }
        }

        public int waitTaskCount
        {
            get
            {
                return _waitingQueue.Count;
            }
        }

        protected int _totalTaskCountSinceReset = 0;
        /// <summary>
        /// Starts a new progress window that counts only the tasks outstanding now; tasks added
        /// later raise the total.
        /// </summary>
        public void ResetTotalTaskCount()
        {
            _totalTaskCountSinceReset = _allTaskDict.Count;
        }

        /// <summary>
        /// Each finished task counts 1, each running task counts its fraction, and each waiting
        /// task counts 0. Example: a total of 10 with 4 outstanding, two of them running at 0.5 and
        /// 0.25, gives (0.75 + 6) / 10 = 0.675. With no tasks counted, it reports 1.
        /// </summary>
        public float GetTotalProgress()
        {
            if (_totalTaskCountSinceReset <= 0)
            {
                return 1;
            }
            return (this.runTaskProgressSum + (this._totalTaskCountSinceReset - this.allTaskCount))/(float)_totalTaskCountSinceReset;
        }

        public float runTaskProgressSum
        {
            get
            {
                // Only async tasks are in _runTaskDict, so each has a request whose progress lies
                // between 0 and 1.
                float p = 0.0f;
                foreach (KeyValuePair<string, WWWTask> pair in _runTaskDict)
                {
                    var item = pair.Value;
                    var request = item.request;
                    p += request.progress;
                }
                return p;
            }
        }
    }
}
