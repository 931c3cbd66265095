/*
 * Loads resources as AssetBundle files through WWWManager, and can download a newer copy first.
 * Load turns the item path into a .u file name. With hot update on, it asks MD5Manager whether a
 * newer version is needed; if so, LoadWebFile downloads it, records the new MD5 and calls Load
 * again. Otherwise the file is read from the local URL MD5Manager gives, or from streaming assets
 * with an encrypted name and byte offset when encryption is on. WWWManager's callbacks hand the
 * bundle to the ResItem and then to the caller's callbacks.
 */
using BestHTTP;
using BestHTTP.Caching;
using System;
using UnityEngine;
using UnityEngine.Networking;

namespace Res
{
	public class ResStandardLoader : ResLoader
	{
        public const string ASSET_EXTENSION = ".u";

        /// <summary>
        /// Static and shared by all instances. Any constructor run in the editor turns it off, so
        /// in the editor Load always reads from streaming assets.
        /// </summary>
        public static bool openHotUpdate = true;

        public ResStandardLoader()
        {
            if (Application.isEditor == true)
            {
                openHotUpdate = false;
            }
        }

        public override LoaderType loaderType
        {
            get
            {
                return LoaderType.STANDARD;
            }
        }

        /// <summary>
        /// Downloads the newer file and, once it is saved, calls Load again with the same callbacks
        /// and priority. If the save fails, failedCB fires. If the item is no longer active, or its
        /// refCount is 0 after saving, neither callback fires and the file is only stored.
        /// </summary>
        public void LoadWebFile(ResItem item, string itemPath, Md5Info info, Action<ResItem> succeedCB, Action<ResItem> failedCB, int priority)
        {
            var version = info.version;
            string url = AppUrls.GetResCdnUrlByVersion(itemPath, info.version, false);
            url = url.Replace(" ", "%20");
            
            Action<string, UnityEngine.Networking.UnityWebRequest> _cb = (loadedItemPath, request) =>
            {
                item.isWebLoading = false;

                // The file is saved under the hot-update folder at the path DownloadMgr reports. A
                // non-null result from SaveDownloadFile is logged as an error.
                string fileName = AppUrls.hotUpdateFilePath + loadedItemPath;

                var result = DownloadMgr.Instance.SaveDownloadFile(request, fileName);
                if (result != null)
                {
                    Logger.Error("ResStandardLoader.LoadWebFile Loaded Save Error " + result);
                    failedCB(item);
                    return;
                }

                // The MD5 and version are recorded before Load is called again, because Load
                // consults MD5Manager again to choose between downloading and reading locally.
                MD5Manager.instance.SetLocalMD5(itemPath, info.md5, version);
                MD5Manager.instance.SetUpdated(itemPath);

                if (ResManager.instance.IsResItemActive(item) && item.refCount > 0)
                {
                    Load(item, succeedCB, failedCB, priority);
                }
            };

            item.needWebLoading = true;
            item.isWebLoading = true;
            item.SetStateProgress(0.0f);

            DownloadMgr.Instance.ForwardToFirst(url, itemPath, info.md5, DownLoadContentType.DLCT_Get, _cb, null);

        }

        //获取文件的URL路径
        public string GetEncURL(string itemPath)
        {
            // With encryption off, the path is used as is and GetEncOffset returns 0, so the
            // bundle is read from the start of the file.
            if (PlatformLaunch_Editor.encryptEnable == false)
            {
                return itemPath;
            }
            return Utils.GetEncURL(itemPath, PlatformLaunch_Editor.encryptKey);
        }

        public int GetEncOffset(string itemPath)
        {
            if (PlatformLaunch_Editor.encryptEnable == false)
            {
                return 0;
            }
            return Utils.GetEncOffset(itemPath, PlatformLaunch_Editor.encryptKey);
        }

        /// <summary>
        /// resExtName is not used. A path exists when MD5Manager has version info for it, and
        /// nothing exists while MD5Manager is not available.
        /// </summary>
        public override bool IsResExist(string path, string resExtName)
        {
            MD5Manager md5Manager = MD5Manager.instance;
            if (md5Manager == null)
            {
                return false;
            }
            Md5Info info = md5Manager.GetNewestMD5Info(path);

            //info为null表示没有找到该文件：
            return info != null;
        }

        public override void Load(ResItem item, Action<ResItem> succeedCB, Action<ResItem> failedCB, int priority)
        {
            string url = null;
            // -1 means no cache version; only the shared types checked below get one.
            short loadCacheVersion = -1;
            string itemPath;
            itemPath = item.path + ".u";
            
            int offset = 0;
            if (openHotUpdate)
            {
                // A non-null info means a newer version must be fetched before loading. The method
                // returns here, and LoadWebFile calls Load again later.
                Md5Info info = MD5Manager.instance.isNeedUpdateByPath(itemPath);

                if (info != null)
                {
                    LoadWebFile(item, itemPath, info, succeedCB, failedCB, priority);
                    return;
                }

                // Falls back to the packaged file in streaming assets when MD5Manager gives no
                // local URL.
                string localResPath = MD5Manager.GetLocalResURL(itemPath);
                if (localResPath != null)
                {
                    url = localResPath;
                }
                else
                {
                    string encUrl = GetEncURL(itemPath);
                    offset = GetEncOffset(itemPath);
                    url = AppUrls.streamingLoadFromFilePath + encUrl;
                }

                if (item.type == ResType.SHADER_FONT ||
                    item.type == ResType.UI_COMMON_ATLAS ||
                    item.type == ResType.UI_COMMON_ATLAS)
                {
                    // 共用的资源需要加入loadCacheVersion
                    // 这是因为业务层可能会修改字库贴图
                    // 其他类型的资源不需要，这样做相当于存了多余的磁盘空间
                    loadCacheVersion = MD5Manager.instance.GetNewVersion(itemPath);
                }
            }
            else
            {
                string encUrl = GetEncURL(itemPath);
                offset = GetEncOffset(itemPath);
                url = AppUrls.streamingLoadFromFilePath + encUrl;
            }

            // Every ResFormat is read as an AssetBundle here (the case list once named formats that
            // no longer exist); ResItem reads the assets by format afterwards.
            Action<WWWTask> succeedWwwCB = (task) =>
            {
                var request = task.request;
                bool succeed = false;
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
                            // Async tasks carry the bundle on their AssetBundleCreateRequest,
                            // while sync tasks store it in task.ab, so the source depends on how
                            // WWWManager ran the task.
                            AssetBundle ab = task.useAsync ? request.assetBundle : task.ab;
                            object subAssets = null;
                            item.SetBaseAsset(ab, subAssets);
                            succeed = true;
                        }
                        break;
                    default:
                        Logger.Error(string.Format("AssetBundleLoader--not support res format: {0}", item.format));
                        item.SetBaseAsset(null, null);
                        break;
                }

                if (succeed)
                {
                    succeedCB(item);
                }
                else 
                {
                    failedCB(item);
                }
            };
            Action<WWWTask> failedWwwCB = (task) =>
            {
                Logger.Log("url: " + url);
                failedCB(item);
            };

            // Keyed by item.path, so a second request for the same path joins the pending task
            // instead of loading the file twice. Cancel and TryChangePriority use the same key.
            item.wwwTask = WWWManager.instance.Load(url, offset, item.path, loadCacheVersion, succeedWwwCB, failedWwwCB, priority, item.useAsyncLoad);
            item.SetStateProgress(0.0f);
        }

        public override bool Cancel(ResItem item)
        {
            WWWManager.instance.Cancel(item.path);
            return true;
        }

        public override void TryChangePriority(ResItem item, int priority)
        {
            WWWManager.instance.TryChangeTaskPriority(item.path, priority);
        }
	}
}
