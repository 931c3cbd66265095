/*
 * Loads resources for the web player build by downloading them from the CDN. Asset bundles are
 * fetched through DownloadMgr by a hash-based URL, and sounds are fetched as audio clips by an
 * unhashed URL. Each path sets the item's web-loading flags and progress, queues the request and
 * triggers the download list. Its completion callback stores the downloaded asset on the ResItem
 * and then calls the caller's callbacks. LoadSync instead sends a hash URL through WWWManager as a
 * blocking task.
 */
using System;
using UnityEngine;
using UnityEngine.Networking;

namespace Res
{
	public class ResWebPlayerLoader : ResLoader
	{
        public override LoaderType loaderType
        {
            get
            {
                return LoaderType.WEBPLAYER;
            }
        }

        public override void Load(ResItem item, Action<ResItem> succeedCB, Action<ResItem> failedCB, int priority)
        {
            if (item.type == ResType.SOUND)
            {
                LoadSound(item, succeedCB, failedCB, priority);
                return;
            }

            // The bundle hash goes into the CDN URL, and spaces are escaped as %20 for the
            // request.
            string hash = ResManager.instance.GetBundleHashInfo(item.path);
            string url = AppUrls.GetBundleCdnUrl_ByHash(item.path, hash);
            url = url.Replace(" ", "%20");

            string itemPath = item.path + ".u";
            Action<string, UnityEngine.Networking.UnityWebRequest> _cb = (loadedItemPath, request) =>
            {
                // A null request is treated as a failed download.
                if (request == null)
                {
                    failedCB(item);
                    return;
                }

                item.isWebLoading = false;

                DownloadHandlerAssetBundle handler = request.downloadHandler as DownloadHandlerAssetBundle;

                // The bundle comes from the UnityWebRequest's AssetBundle download handler; the
                // second argument is null, as it is for local loads.
                item.SetBaseAsset(handler.assetBundle, null);
                succeedCB(item);
            };
            // Forwards download progress to the item so its state follows the transfer.
            Action<string, float> progressCB = (path, progress) =>
            {
                item.SetStateProgress(progress);
            };

            item.needWebLoading = true;
            item.isWebLoading = true;
            item.SetStateProgress(0.0f);

            DownloadMgr.Instance.AddWebTask(url, itemPath, null, DownLoadContentType.DLCT_AssetBundle, _cb, progressCB);
            // Asks DownloadMgr to process its queue so the new task can start.
            DownloadMgr.Instance.CheckDownLoadList();
        }

        private void LoadSound(ResItem item, Action<ResItem> succeedCB, Action<ResItem> failedCB, int priority)
        {
            // Sounds are addressed without a hash, and the .u extension is removed from the URL
            // because they are fetched with an audio download type rather than as bundles.
            string url = AppUrls.GetBundleCdnUrl_ByHash(item.path, null);
            url = url.Replace(".u", "");

            string itemPath = item.path;
            Action<string, UnityEngine.Networking.UnityWebRequest> _cb = (loadedItemPath, request) =>
            {
                if (request == null)
                {
                    failedCB(item);
                    return;
                }

                item.isWebLoading = false;
                DownloadHandlerAudioClip handler = request.downloadHandler as DownloadHandlerAudioClip;
                AudioClip clip = handler.audioClip;
                // The clip is passed as the second argument, with no bundle.
                item.SetBaseAsset(null, clip);

                succeedCB(item);

                // This check runs after succeedCB, so a load that finishes for an inactive or
                // unreferenced item is logged as an error but still delivered.
                if (!(ResManager.instance.IsResItemActive(item) && item.refCount > 0))
                {
                    Logger.Error("ResWebPlayerLoader isValid " + item.path);
                }
            };
            Action<string, float> progressCB = (path, progress) =>
            {
                item.SetStateProgress(progress);
            };

            item.needWebLoading = true;
            item.isWebLoading = true;
            item.SetStateProgress(0.0f);

            DownloadMgr.Instance.AddWebTask(url, itemPath, null, DownLoadContentType.DLCT_Sound, _cb, progressCB);
            DownloadMgr.Instance.CheckDownLoadList();
        }


        /// <summary>
        /// Passes useAsync false to WWWManager, so the file is read during this call and task.ab
        /// holds the bundle in the callback, unless a task for the path is already running.
        /// </summary>
        public void LoadSync(ResItem item, Action<ResItem> succeedCB, Action<ResItem> failedCB, int priority)
        {
            string hash = ResManager.instance.GetBundleHashInfo(item.path);
            string cdnPath = AppUrls.GetBundleCdnUrl_ByHash(item.path, hash);
            cdnPath = cdnPath.Replace(" ", "%20");
            Action<WWWTask> succeedWwwCB = (task) =>
            {
                var request = task.request;
                switch (item.format)
                {
                    case ResFormat.MANIFEST:
                    case ResFormat.ASSET_ARRAY:
                    case ResFormat.SINGLE_ASSET:
                    case ResFormat.DEPENT_ASSET:
                    case ResFormat.DEPENT_ASSET_ARRAY:
                    case ResFormat.DEPENT_SINGLE_ASSET:
                    case ResFormat.MULTI_LOAD_ASSET:
                    case ResFormat.SCENE:
                        {
                            AssetBundle ab = task.useAsync ? request.assetBundle : task.ab;
                            object subAssets = null;
                            item.SetBaseAsset(ab, subAssets);
                            succeedCB(item);
                        }
                        break;
                    default:
                        Logger.Error(string.Format("AssetBundleLoader--not support res format: {0}", item.format));
                        item.SetBaseAsset(null, null);
                        failedCB(item);
                        break;
                }
            };
            Action<WWWTask> failedWwwCB = (task) =>
            {
                Logger.Log("url: " + cdnPath);
                failedCB(item);
            };

            item.wwwTask = WWWManager.instance.Load(cdnPath, 0, item.path, -1, succeedWwwCB, failedWwwCB, priority, false);
            item.SetStateProgress(0.0f);
        }

        public override bool Cancel(ResItem item)
        {
            // Uses the path plus .u key that Load registers with DownloadMgr for bundles.
            var path = item.path + ".u";
            DownloadMgr.Instance.CancelTask(path);
            return true;
        }

        /// <summary>
        /// Priority is not forwarded to DownloadMgr for web loads.
        /// </summary>
        public override void TryChangePriority(ResItem item, int priority)
        {
        }

        public override bool IsResExist(string path, string resExtName)
        {
            return false;
        }
	}
}
