/*
 * Holds one pending bundle load for WWWManager. It records where to read the bundle, its priority
 * and mode, and the combined callbacks of every requester. It also holds the loaded result: an
 * async request, or a sync bundle in ab.
 */
using System;
using UnityEngine;
using UnityEngine.Networking;

namespace Res
{
    public class WWWTask
    {
        public string url = null;
        /// <summary>
        /// Byte offset in the file where the bundle starts.
        /// </summary>
        public int offset = 0;
        public string path = null;
        public AssetBundleCreateRequest request = null;
        public int priority = 0;
        public short loadCacheVersion = -1;
        public bool useAsync = true;

        public System.Collections.IEnumerator handle = null;
        public Action<WWWTask> succeedCB = null;
        public Action<WWWTask> failedCB = null;
        public bool cancelFlag = false;

        public AssetBundle ab = null;

        /// <summary>
        /// Sync tasks have no request, so they report 0.
        /// </summary>
        public float GetProgress()
        {
            if (request == null)
            {
                return 0;
            }
            return request.progress;
        }

        /// <summary>
        /// offset, path, useAsync and ab are left unchanged.
        /// </summary>
        public void Reset()
        {
            url = null;
            request = null;
            priority = 0;
            handle = null;
            succeedCB = null;
            failedCB = null;
            cancelFlag = false;
            loadCacheVersion = -1;
        }

        /// <summary>
        /// Exceptions thrown by requester callbacks are caught and logged, so WWWManager still
        /// removes the task and starts the next ones after calling this.
        /// </summary>
        public void Result(bool succeed)
        {
            try
            {
                if (succeed) 
                {
                    if (succeedCB != null) 
                    {
                        succeedCB(this);
                    }
                } else 
                {
                    if (failedCB != null) 
                    {
                        failedCB(this);
                    }
                }
            } catch (Exception e)
            {
                Logger.Error(string.Format("WWWTask.Result cause exception: {0}", e.ToString()));
            }
        }
    }
}
