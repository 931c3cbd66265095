/*
 * Loads every Lua code bundle returned by MD5Manager before the Lua side starts. Items flagged
 * needUpdate are downloaded from the CDN, saved under the hot-update path, recorded in MD5Manager
 * and loaded from memory. The rest are loaded through ResManager. Each finished or failed item
 * increments _loadFinishedCount, and whichever callback brings it to the total calls LoadEnd,
 * which enables zip loading in LuaFileUtils and invokes the callback given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Res;
using UnityEngine.Networking;
using LuaInterface;

public class LuaABLoader
{
    private System.Action _callback;

    /// <summary>
    /// _totalLoadItemCount is the sum of _webLoadItemCount and _abLoadItemCount, and completion is
    /// judged only by _loadFinishedCount reaching it.
    /// </summary>
    private int _totalLoadItemCount = 0;
    private int _loadFinishedCount = 0;

    private int _webLoadItemCount = 0;
    private int _abLoadItemCount = 0;

    /// <summary>
    /// Equals 2, the length of the ".u" suffix that every item path is expected to end with.
    /// </summary>
    private static int luaPathEndLenght = ".u".Length;

    List<ResHandle> allLoadHandle = new List<ResHandle>();
    Dictionary<string, float> _webProgressMap = new Dictionary<string, float>();

    public LuaABLoader(System.Action callback)
    {
        _callback = callback;
    }

    public void Start()
    {
        Logger.Log("LuaABLoader.Start");
        StartLoad();
    }

    /// <summary>
    /// Resets all counters and the progress map before queuing, so the completion test starts from
    /// zero. An empty list finishes at once.
    /// </summary>
    private void StartLoad()
    {
        Logger.Log("LuaABLoader.StartLoad");
        var loadList = MD5Manager.instance.GetLuaCodeLoadList();
        _totalLoadItemCount = loadList.Count;
        _webProgressMap.Clear();
        _loadFinishedCount = 0;
        _webLoadItemCount = 0;
        _abLoadItemCount = 0;
        Logger.Log("LuaABLoader.StartLoad count " + _totalLoadItemCount.ToString());
        if (_totalLoadItemCount == 0)
        {
            LoadEnd();
            return;
        }
        try
        {
            for (int i = 0; i < loadList.Count; i++)
            {
                LuaABLoadItem item = loadList[i];
                // The directory is created for both kinds of item, so a later hot-update save into
                // it cannot fail for a missing folder.
                var dir = Path.GetDirectoryName(AppUrls.hotUpdateFilePath + item.itemPath);
                if (dir != null)
                {
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                }

                if (item.needUpdate)
                {
                    // Seeding the entry with 0 makes GetTotalProgress count this item from the
                    // start, not only after its first progress report.
                    _webProgressMap[item.itemPath] = 0;
                    _webLoadItemCount++;
                    string url = AppUrls.GetResCdnUrlByVersion(item.itemPath, item.version);
                    DownloadMgr.Instance.AddWebTask(url, item.itemPath, item.md5, DownLoadContentType.DLCT_Get, this.LuaCodeWebLoaded, WebLoading);
                }
                else
                {
                    _abLoadItemCount++;
                    // Strips ".u" to get the resource path, e.g. "lua/game.u" becomes "lua/game";
                    // LuaCodeABLoaded adds the suffix back.
                    string abFilePath = item.itemPath.Substring(0, item.itemPath.Length - luaPathEndLenght);
                    ResHandle handle = ResManager.instance.Load(abFilePath, Res.ResType.NONE, Res.ResFormat.DEPENT_ASSET,
                        this.LuaCodeABLoaded, this.LuaCodeABLoadedFailed, 0, true, true, false);
                    allLoadHandle.Add(handle);
                }
            }

            // Runs once, after every web task has been queued.
            DownloadMgr.Instance.CheckDownLoadList();
        }
        catch (Exception e)
        {
            // Both branches end in a notice box whose only button quits the game.
            if (e.Message.Contains("Disk full"))
            {
                Logger.Error("-----------------HotUpdate Disk full-------------");
                GameStart.Invoke(() =>
                {
                    PluginMsgAction.Instance.ShowNoticeBox(CLanguageMgr.GetString("SD卡空间不足"),
                                CLanguageMgr.GetString("退出"), () =>
                                {
                                    GameStart.QuitGame();
                                });
                });
            }
            else
            {
                Logger.Error("[LuaABLoader.StartLoad] error " + e.ToString());
                GameStart.Invoke(() =>
                {
                    PluginMsgAction.Instance.ShowNoticeBox(CLanguageMgr.GetString("IO异常"),
                            CLanguageMgr.GetString("退出"), () =>
                            {
                                GameStart.QuitGame();
                            });
                });
            }
        }
    }

    void LuaCodeWebLoaded(string itemPath, UnityWebRequest request)
    {
        // A null request marks a failed download. Retry asks MD5Manager again, and if the item no
        // longer needs an update it is counted as finished so loading can still complete.
        if (request == null)
        {
            Logger.Error("[LuaABLoader.LuaCodeWebABLoaded] error " + itemPath);
            GameStart.Invoke(() =>
            {
                PluginMsgAction.Instance.ShowMsgBox(CLanguageMgr.GetString("下载文件失败 :") + itemPath, CLanguageMgr.GetString("重试"),
                CLanguageMgr.GetString("退出"), () =>
                {
                    Logger.Error("[LuaABLoader.LuaCodeWebABLoaded] retry item " + itemPath);
                    Md5Info info = MD5Manager.instance.isNeedUpdateByPath(itemPath);
                    if (info == null)
                    {
                        _loadFinishedCount++;
                        if (_loadFinishedCount >= _totalLoadItemCount)
                        {
                            LoadEnd();
                        }
                        return;
                    }

                    string url = AppUrls.GetResCdnUrlByVersion(itemPath, info.version);
                    DownloadMgr.Instance.AddWebTask(url, itemPath, info.md5, DownLoadContentType.DLCT_Get, this.LuaCodeWebLoaded, WebLoading);

                }, () =>
                {
                    GameStart.QuitGame();
                });
            });
            return;
        }

        byte[] bytes = request.downloadHandler.data;

        //写文件
        var path = AppUrls.hotUpdateFilePath + itemPath;
        var errorInfo = GameStart.SaveFile(bytes, path, true);

        // A save error returns without incrementing the counter, so LoadEnd is not reached from
        // this item, and the dialog then quits.
        if (!string.IsNullOrEmpty(errorInfo))
        {
            if (errorInfo.Contains("Disk full"))
            {
                GameStart.Invoke(() =>
                {
                    PluginMsgAction.Instance.ShowNoticeBox(CLanguageMgr.GetString("SD卡空间不足, 请清理出足够的空间"),
                            CLanguageMgr.GetString("退出"), () =>
                            {
                                GameStart.QuitGame();
                            });
                });
            }
            else
            {
                GameStart.Invoke(() =>
                {
                    PluginMsgAction.Instance.ShowNoticeBox(CLanguageMgr.GetString("IO异常"),
                            CLanguageMgr.GetString("退出"), () =>
                            {
                                GameStart.QuitGame();
                            });
                });
            }

            return;
        }
        _loadFinishedCount++;

        //读取文件写入成功后更新manifestMD5
        string abMd5 = Utils.BuildFileMd5(bytes);
        short version = MD5Manager.instance.GetNewVersion(itemPath);
        MD5Manager.instance.SetLocalMD5(itemPath, abMd5, version);
        MD5Manager.instance.SetUpdated(itemPath);

        //保存文件成功后加载文件到内存中
        var bundle = AssetBundle.LoadFromMemory(bytes);
        AddSearchBundle(itemPath, bundle);

        request.Dispose();
        if (_loadFinishedCount >= _totalLoadItemCount)
        {
            LoadEnd();
        }
    }

    /// <summary>
    /// resItem.path has no suffix, so ".u" is appended to give AddSearchBundle the same form as
    /// downloaded item paths.
    /// </summary>
    private void LuaCodeABLoaded(ResItem resItem)
    {
        _loadFinishedCount++;
        AddSearchBundle(resItem.path + ".u", resItem.bundle);
        if (_loadFinishedCount >= _totalLoadItemCount)
        {
            LoadEnd();
        }
    }

    /// <summary>
    /// A failed bundle still counts as finished, so LoadEnd runs, but nothing is registered for it.
    /// </summary>
    void LuaCodeABLoadedFailed(ResItem resItem)
    {
        _loadFinishedCount++;
        Logger.Error("resItem load Failed");
        if (_loadFinishedCount >= _totalLoadItemCount)
        {
            LoadEnd();
        }
    }

    /// <summary>
    /// Takes the text between the prefix and ".u" as the bundle name; count assumes the path starts
    /// with the prefix. E.g. "abc/game.u" with prefix "abc/" gives startIndex 4, count 10-4-2=4,
    /// and the name "game".
    /// </summary>
    void AddSearchBundle(string itemPath, AssetBundle bundle)
    {
        string prefix = GameStart.luaBundleNameArchPrefix;
        int startIndex = itemPath.IndexOf(prefix);
        Logger.Assert(startIndex != -1, "luaItem Path Error " + itemPath + "prefix: " + prefix);
        int prefixLength = prefix.Length;
        startIndex += prefixLength;
        int count = itemPath.Length - prefixLength - luaPathEndLenght;
        Logger.Assert(startIndex > 0, "luaItem Path Error " + itemPath + "{0}, {1}", prefixLength, startIndex);
        string bundleName = itemPath.Substring(startIndex, count);

        LuaFileUtils.Instance.AddSearchBundle(bundleName, bundle);
    }

    void WebLoading(string itemPath, float progress)
    {
        _webProgressMap[itemPath] = progress;
    }

    /// <summary>
    /// Adds the per-item web progress to WWWManager's overall progress weighted by the bundle
    /// count. E.g. two downloads at 0.5 and 1.0 and two bundles at 0.25 give (1.5+0.5)/4 = 0.5.
    /// </summary>
    public float GetTotalProgress()
    {
        float webProgress = 0f;
        // The map is null after LoadEnd, so this guard keeps progress queries safe then.
        if (_webProgressMap != null)
        {
            foreach (var progress in _webProgressMap)
            {
                webProgress += progress.Value;
            }
        }

        float webPrgoressPer = webProgress;
        float abProgress = WWWManager.instance.GetTotalProgress() * _abLoadItemCount;
        if (_totalLoadItemCount == 0)
        {
            return 1f;
        }

        return (webPrgoressPer + abProgress) / _totalLoadItemCount;
    }

    /// <summary>
    /// Finishes at once without waiting for queued downloads or bundle loads.
    /// </summary>
    public void SkipLoadAB()
    {
        LoadEnd();
    }

    private void LoadEnd()
    {
        Logger.Log("LuaABLoader.LoadEnd");
        LuaFileUtils.Instance.beZip = true;
        GameStart.Invoke(_callback);
        _webProgressMap.Clear();
        // Nulling the map makes GetTotalProgress drop the web part after loading ends.
        _webProgressMap = null;
    }
}
