/*
 * Prepares app resources at startup. After a network check, it copies packaged resources and the
 * root config from the streaming path into the hot-update directory when the build is newer or
 * local data is missing. It then downloads the server MD5 zip when the server version is newer.
 * Steps are coroutines chained by yield return StartCoroutine and share a RefString whose
 * non-empty info means failure, so each caller checks it before continuing. The static
 * _localRootXML holds the local root config these steps read, change and save.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System;
using System.Xml;
using System.Threading;

public class PlatformLaunch_App : PlatformLaunch_Editor {
    /// <summary>
    /// Set by GetNewestMD5Version just before the background thread that logs the host's IP reads
    /// it.
    /// </summary>
    private string networkUrl = string.Empty;

    private int _serverMD5Version = 0;
    private LuaABLoader _luaABLoader;
    /// <summary>
    /// Reads 0 while the local root config is not loaded, so any positive server version compares
    /// as newer.
    /// </summary>
    private int _localMD5Version
    {
        get
        {
            if (!_localRootXML.isLoaded) { return 0; }
            return _localRootXML.GetMD5Version();
        }
    }

    public override int GetLocalMD5Version() { return _localMD5Version;  }
    public override void Init() {
        Logger.Info("PlatformLaunch_App.Init " + Time.realtimeSinceStartup);
        // Both config paths share XML_NAME. The local one sits under the hot-update directory and
        // the packaged one under the streaming path.
        LocalRootCfgPath = AppUrls.hotUpdateFilePath + XML_NAME;
        APKRootCfgPath = AppUrls.streamingWWWPath + XML_NAME;
        NoticeManger.RegisterNotice(NoticeDefine.PioneerChanged, OnPoineerChanged);
    }

    void OnPoineerChanged()
    {
        // Resetting to 0 makes the next GetNewestMD5Version treat any positive server version as
        // newer and download it again. Saving keeps the reset across restarts.
        _localRootXML.SetMD5Version(0);
        SaveLocalRootXML();
    }

    /// <summary>
    /// The callback is stored in _initGameAction, and hot-update checking starts only after
    /// CheckNetwork calls back.
    /// </summary>
    public override void StartLaunch(Action callback) {
        _initGameAction = callback;

        GameStart.instance.CheckNetwork( ()=> {
            SetupUI.Instance.SetHint(CLanguageMgr.GetString("版本检查中"));
            SetupUI.Instance.BanshuInfoVisible(true);
            TryMD5HotUpdate();
        } );
    }
    
    void TryMD5HotUpdate() {

        SetupUI.Instance.SetHint(CLanguageMgr.GetString("版本检查中"));

        Pioneer.Init();

        // Android, iPhone and Windows players go through ReInitGame. Every other platform runs
        // InitApkRootXMLGame as a coroutine.
        switch (Application.platform) {
            case RuntimePlatform.Android:
            case RuntimePlatform.IPhonePlayer:
            case RuntimePlatform.WindowsPlayer:
                ReInitGame();
                break;
                
            default:
                StartCoroutine(InitApkRootXMLGame());
                SetupUI.Instance.BanshuInfoVisible(true);
                break;
        }
    }

    /// <summary>
    /// Joins the content attributes of url1, url2 and so on, up to url10, stopping at the first
    /// missing number. With url1 "part A", url2 "part B" and no url3, the result is "part Apart B".
    /// If url1 is missing, it returns the url attribute of RootCfg instead. If all ten exist, the
    /// loop ends and returns the full join.
    /// </summary>
    public override string GetServerCfgURL()
    {
        string cfgUrl = "";
        for (int i = 1; i <= 10; i++)//最大从1开始编号配置10个url
        {
            XmlNode node = _localRootXML.SelectSingleNode("/root/RootCfg/url" + i);
            if(node == null)//没有找到有上个序号的更大的序号表示拼接完毕
            {
                if (string.IsNullOrEmpty(cfgUrl))//刚启动游戏新版本的cfgurl是空的
                {
                    return _localRootXML.SelectSingleNode("/root/RootCfg").Attributes["url"].Value;
                }
                else//拼接出完整cfg地址
                {
                    return cfgUrl;
                }
            }
            else
            {
                cfgUrl += node.Attributes["content"].Value;
            }
        }
        return cfgUrl;
    }

    IEnumerator OnClearAndInitGame() {
        Logger.Log("OnClearAndInitGame " + Time.realtimeSinceStartup);
        var error = new RefString();
        // Deletion must finish before the packaged root config is written back. A failure shows
        // the error and retries through DoClearAndInitGame.
        yield return StartCoroutine(DeleteHotUpdateResCoroutine(error));

        Logger.Log("OnClearAndInitGame DeleteHotUpdateResCoroutine " + Time.realtimeSinceStartup);
        if (!string.IsNullOrEmpty(error.info)) {
            Logger.Log("OnClearAndInitGame DeleteHotUpdateResError " + error.info);
            GameStart.ShowErrorInfo(error.info, DoClearAndInitGame);
            yield break;
        }

        ExportRootCfg(_apkRootXML);
        ReInitGame();
    }

    private void DoClearAndInitGame() {
        // Without a loaded packaged root config there is nothing to copy back, so it only restarts
        // through ReInitGame.
        if (!isApkRootXMLLoaded) {
            Logger.Log("DoClearAndInitGame Error isApkRootXMLLoaded is false " + Time.realtimeSinceStartup);
            ReInitGame();
            return;
        }

        StartCoroutine(OnClearAndInitGame());
    }

    /// <summary>
    /// The packaged root config must load before FirstExport, which reads its MD5 version.
    /// </summary>
    public override IEnumerator BeforeInitServerXML(RefString error) {
        yield return StartCoroutine(GetApkRootCfg(error));

        if (!string.IsNullOrEmpty(error.info)) yield break;

        yield return StartCoroutine(FirstExport(error));
    }

    /// <summary>
    /// Relies on GameStart.serverRootXML being loaded. The order matters: the server MD5 zip is
    /// fetched first, the load index is exported only for clipped packages that lack it,
    /// MD5Manager.Init runs next, and skip entries are applied last because InitSkipHotupdateInfo
    /// uses MD5Manager.instance.
    /// </summary>
    public override IEnumerator AfterInitServerXML(RefString error) {
        Logger.Log("Start InitGame 3 " + Time.realtimeSinceStartup);
        yield return StartCoroutine(GetNewestMD5Version(error));

        if (!string.IsNullOrEmpty(error.info)) yield break;

        isClipPackage = GetIsClipPack(_apkRootXML);
        Logger.Log("Start InitGame isClipPack:" + isClipPackage);

        if (isClipPackage && !File.Exists(GameStart.LoadIndexFilePath)) {
            yield return StartCoroutine(ExportLoadIndex(error));

            if (!string.IsNullOrEmpty(error.info)) yield break;
        }

        bool skipVersionCheck = !GameStart.CAN_CHECK_VERSION;
        yield return StartCoroutine(MD5Manager.Init(GameStart.instance, isClipPackage, skipVersionCheck, encryptEnable, encryptKey, _apkRootXML));

        InitSkipHotupdateInfo();
    }
    
    /// <summary>
    /// True only when the isclip attribute parses to 1. A missing attribute or any other integer
    /// gives false.
    /// </summary>
    public static bool GetIsClipPack(XmlDocument xml) {
        XmlAttribute attr = xml.SelectSingleNode("/root/Version").Attributes["isclip"];

        if (attr == null) return false;

        return int.Parse(attr.Value) == 1;
    }

    public static void SetMD5Version(XmlDocument xml, int version) {
        xml.SelectSingleNode("/root/Version").Attributes["md5"].Value = version.ToString();
    }

    public static int GetMD5Version(XmlDocument xml) {
        return int.Parse(xml.SelectSingleNode("/root/Version").Attributes["md5"].Value);
    }

    public override string GetApkXMLInfo(string node, string attribute) {
        var xmlNode = _apkRootXML.SelectSingleNode(node);
        if (xmlNode == null) { return null; }

        var xmlAttribute = xmlNode.Attributes[attribute];
        if (xmlAttribute == null) { return null; }

        return xmlAttribute.Value;
    }

    /// <summary>
    /// Creates the apk attribute on the Version node when absent and otherwise overwrites it.
    /// </summary>
    public static void SetAPKVersionCode(XmlDocument xml, int version) {
        XmlAttributeCollection Collection = xml.SelectSingleNode("/root/Version").Attributes;
        XmlNode node = Collection.GetNamedItem("apk");

        XmlAttribute attribute = null;
        if (node == null) {
            attribute = xml.CreateAttribute("apk");
            Collection.Append(attribute);
        } else {
            attribute = (XmlAttribute)node;
        }

        attribute.Value = version.ToString();
    }

    /// <summary>
    /// A missing apk attribute reads as 0, so any positive build code later compares as newer and
    /// triggers a cover export.
    /// </summary>
    public static int GetAPKVersionCode(XmlDocument xml) {
        XmlNode attribute = xml.SelectSingleNode("/root/Version").Attributes.GetNamedItem("apk");
        if (attribute == null) return 0;

        return int.Parse(attribute.Value);
    }

    /// <summary>
    /// Returns false and sets error.info when the file is missing, empty, or fails to read or
    /// parse. The exception message becomes the error text.
    /// </summary>
    bool LoadLocalRootCfg(RefString error) {
        Logger.Log("Load LocalVersion " + PlatformLaunch_Editor.LocalRootCfgPath);
        if (!File.Exists(LocalRootCfgPath)) {
            Logger.Log("LoadLocalVersion file not find");
            error.info = "LoadLocalVersion file not find";
            return false;
        }

        try {
            var str = Utils.LoadFile(LocalRootCfgPath);

            if (string.IsNullOrEmpty(str)) {
                Logger.Log("LoadLocalVersion file is Empty");
                error.info = "LoadLocalVersion file is Empty";
                return false;
            }

            _localRootXML.LoadXml(str);
            Logger.Log("localVersion  _localMD5Version:" + _localMD5Version);

        } catch (Exception e) {
            error.info = e.Message;
            Logger.Log(error.info);
            return false;
        }

        return true;
    }

    /// <summary>
    /// The version is recorded only after the zip is copied without error, so a failed copy leaves
    /// the old version in place.
    /// </summary>
    IEnumerator ExportMD5(int version, RefString error, Action<float, int> progressCallback) {
        Logger.Log("FirstExport.ExportMD5 : " + GameStart.LOCAL_MD5_ZIP);
        yield return StartCoroutine(ExportFile(GameStart.LOCAL_MD5_ZIP, progressCallback, error));
        if (!string.IsNullOrEmpty(error.info)) yield break;

        _localRootXML.SetMD5Version(version);
        SaveLocalRootXML();
    }

    /// <summary>
    /// The path is lowercased for both source and target. When encryption is on, only the source
    /// name in the streaming path is replaced by its encrypted form, while the copy is saved under
    /// the plain name. The error is set by a failed load or, failing that, by SaveFile's returned
    /// message.
    /// </summary>
    public IEnumerator ExportFile(string path, Action<float, int> loading, RefString error) {
        var innerPath = path.ToLower();
        var fromPath = AppUrls.streamingWWWPath + innerPath;
        var savePath = AppUrls.hotUpdateFilePath + innerPath;

        if (encryptEnable) {
            var encPath = Utils.GetEncURL(innerPath, encryptKey);
            fromPath = AppUrls.streamingWWWPath + encPath;
        }

        Logger.Log("[ExportFile] " + fromPath + " " + savePath);

        var bytes = new RefBytes();
        yield return StartCoroutine(GameStart.instance.LoadFileForm(fromPath, loading, error, bytes));

        if (string.IsNullOrEmpty(error.info)) {
            error.info = GameStart.SaveFile(bytes.bytes, savePath, false);
        }

        if (!string.IsNullOrEmpty(error.info)) {
            Logger.Error(error.info);
        }
    }

    /// <summary>
    /// Returns null rather than throwing when the file does not exist.
    /// </summary>
    public static byte[] ReadFile(string path) {
        if (File.Exists(path)) {
            return File.ReadAllBytes(path);
        }
        return null;
    }

    /// <summary>
    /// _localRootXML becomes the same object as the packaged config, not a copy, so later version
    /// changes on the local config also change the packaged one in memory. The directory is created
    /// first so Save can write the file.
    /// </summary>
    void ExportRootCfg(CustomXmlDoc apkRootCfgXML) {
        _localRootXML = apkRootCfgXML;
        string dir = Path.GetDirectoryName(LocalRootCfgPath);
        if(!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
        _localRootXML.Save(LocalRootCfgPath);
    }

    string GetVersionName() {
        return PlatformSDK.Instance.GetVersionName();
    }

    string GetVersionCode() {
        return PlatformSDK.Instance.GetCodeVersion();
    }

    /// <summary>
    /// On failure the error dialog restarts through ReInitGame, and error.info stays set so
    /// AfterInitServerXML stops.
    /// </summary>
    IEnumerator ExportLoadIndex(RefString error) {
        yield return StartCoroutine(ExportFile(GameStart.LOAD_INDEX_FILE, null, error));
        if (!string.IsNullOrEmpty(error.info)) {
            GameStart.ShowErrorInfo(CLanguageMgr.GetString("导出LoadIndex出错") + error.info, ReInitGame);
            yield break;
        }
    }

    IEnumerator FirstExport(RefString error) {
        var version = PlatformLaunch_Editor._apkRootXML.GetMD5Version();
        Logger.Log("[FirstExport] version " + version);

        SetupUI.Instance.SetHint(CLanguageMgr.GetString("解压资源中..."));

        // Estimates the total size as curBytes / progress. For example, 2,000,000 bytes at 0.25
        // gives 8,000,000. It skips the division when either value is 0.
        Action<float, int> md5ProgressCallback = (float progress, int curBytes) => {
            SetupUI.Instance.SetProgress(progress, false);

            var returnTotolSize = 0;
            if (progress != 0 && curBytes != 0) {
                returnTotolSize = (int)(curBytes / progress);
            }
            SetupUI.Instance.SetHintWithSize(CLanguageMgr.GetString("导出资源中..此过程不消耗流量."), curBytes, returnTotolSize);
        };

        var str = PlatformSDK.Instance.GetBuildCode();
        if (string.IsNullOrEmpty(str)) {
            error.info = "GetBuildCodeError";
            GameStart.ShowErrorInfo(CLanguageMgr.GetString("GetBuildCode错误 "), ReInitGame);
            yield break;
        }

        // int.Parse expects a numeric build code. This number is compared against the apk
        // attribute stored in the local root config.
        var apkVersionCode = int.Parse(str);
        // No local root config means first run. It does a full clear and export, then also copies
        // the newest MD5 zip and records the build code.
        if (!File.Exists(LocalRootCfgPath)) {
            Logger.Log("FirstExport");
            SetupUI.Instance.SetHint(CLanguageMgr.GetString("首次导出资源..."));

            yield return StartCoroutine(ClearResAndExport(error, md5ProgressCallback));
            if (!string.IsNullOrEmpty(error.info)) {
                Logger.Warning("FirstExport ClearResAndExport error " + error.info);
                yield break;
            }

            yield return StartCoroutine(ExportFile(GameStart.NEWEST_MD5_ZIP, md5ProgressCallback, error));
            if (!string.IsNullOrEmpty(error.info)) {
                GameStart.ShowErrorInfo(CLanguageMgr.GetString("导出初始MD5错误 ") + error.info, ReInitGame);
                yield break;
            }
            _localRootXML.SetAPKVersionCode(apkVersionCode);
            SaveLocalRootXML();
            yield break;
        }

        //加载本地的根配置文件
        if (!LoadLocalRootCfg(error)) {
            GameStart.ShowErrorInfo(CLanguageMgr.GetString("加载配置错误") + error.info, DoClearAndInitGame);
            yield break;
        }

        // A build code above the stored one means a newer package was installed over the old one.
        // Resources are cleared and re-exported, and the new code is saved.
        var currentVersionCode = _localRootXML.GetAPKVersionCode();
        if (apkVersionCode > currentVersionCode) {
            Logger.Log("CoverExport apkVersionCode:" + apkVersionCode + " vs currentVersionCode:" + currentVersionCode);
            SetupUI.Instance.SetHint(CLanguageMgr.GetString("覆盖导出资源..."));

            yield return StartCoroutine(ClearResAndExport(error, md5ProgressCallback));
            if (!string.IsNullOrEmpty(error.info)) {
                Logger.Warning("CoverExport apkVersion ClearResAndExport error: " + error.info);
                yield break;
            }

            _localRootXML.SetAPKVersionCode(apkVersionCode);

            SaveLocalRootXML();
            yield break;
        }

        // When the build is unchanged, only a missing local MD5 zip forces a re-export. Otherwise
        // progress is shown as complete.
        if (File.Exists(GameStart.LocalMD5ZipFilePath)) {
            SetupUI.Instance.SetProgress(1f, false);
        } else {
            Logger.Log("LocalMD5ZipFilePath not  Exists");
            yield return StartCoroutine(ClearResAndExport(error, md5ProgressCallback));
            if (!string.IsNullOrEmpty(error.info)) {
                Logger.Warning("CoverExport md5Version ClearResAndExport error: " + error.info);
                yield break;
            }
        }

    }

    /// <summary>
    /// Order matters. Old resources are deleted first, the packaged root config then replaces the
    /// local one, and only then is the local MD5 zip copied, so the version set by ExportMD5 lands
    /// in the freshly written config. Each failure shows a dialog that restarts through ReInitGame.
    /// </summary>
    IEnumerator ClearResAndExport(RefString error, Action<float, int> md5ProgressCallback) {
        var md5Version = PlatformLaunch_Editor._apkRootXML.GetMD5Version();
        Logger.Log("[ClearResAndExport] version " + md5Version);

        yield return StartCoroutine(DeleteHotUpdateResCoroutine(error));
        if (!string.IsNullOrEmpty(error.info)) {
            GameStart.ShowErrorInfo(error.info , ReInitGame);
            yield break;
        }

        ExportRootCfg(_apkRootXML);

        yield return StartCoroutine(ExportMD5(md5Version, error, md5ProgressCallback));
        if (!string.IsNullOrEmpty(error.info)) {
            GameStart.ShowErrorInfo(CLanguageMgr.GetString("导出MD5错误 ") + error.info, ReInitGame);
            yield break;
        }
    }

    /// <summary>
    /// Clears Unity's cache and deletes the hot-update directory recursively. It then polls once
    /// per frame until the directory is gone, and after 5 seconds of real time it sets error.info.
    /// </summary>
    IEnumerator DeleteHotUpdateResCoroutine(RefString error) {
        Caching.ClearCache();
        var url = AppUrls.persistentDataPath + AppUrls.NEW_RES_PATH;
        if (Directory.Exists(url)) {
            Directory.Delete(url, true);
            var startDeletTime = Time.realtimeSinceStartup;
            while (Directory.Exists(url)) {
                if (Time.realtimeSinceStartup - startDeletTime > 5f) {
                    error.info = CLanguageMgr.GetString("清理旧资源失败");
                    yield break;
                }

                yield return null;
            }
        }
    }

    /// <summary>
    /// A synchronous variant with no wait and no error reporting.
    /// </summary>
    private void DeleteHotUpdateRes() {
        Caching.ClearCache();
        DeleteDirectory(AppUrls.NEW_RES_PATH);
    }

    /// <summary>
    /// The url is relative to persistentDataPath, and a missing directory is ignored.
    /// </summary>
    private void DeleteDirectory(string url) {
        url = AppUrls.persistentDataPath + url;
        if (!Directory.Exists(url)) return;
        Directory.Delete(url, true);
        Logger.Warning("Delete " + url);
    }

    /// <summary>
    /// The url is relative to persistentDataPath, and a missing file is ignored.
    /// </summary>
    private void DeleteFile(string url) {
        url = AppUrls.persistentDataPath + url;
        if (!File.Exists(url)) return;
        File.Delete(url);
        Logger.Warning("Delete " + url);
    }

    /// <summary>
    /// Static, so it is shared by all instances. ExportRootCfg replaces it with the packaged config
    /// object.
    /// </summary>
    static CustomXmlDoc _localRootXML = new CustomXmlDoc();

    public static void SaveLocalRootXML() {
        // Does nothing until the config is loaded, so an unloaded document never overwrites the
        // file.
        if (!_localRootXML.isLoaded) return;
        _localRootXML.Save(LocalRootCfgPath);
    }

    void LogIpAddressAndMobileIP() {
        if (string.IsNullOrEmpty(networkUrl)) { return; }

        string wwwUrl = "";
        try {
            wwwUrl = networkUrl.Replace("http://", "");
            wwwUrl = wwwUrl.Replace("https://", "");
            wwwUrl = wwwUrl.Substring(0, wwwUrl.IndexOf("/"));
            Logger.Info("networkIpv4 " + NetInfo.GetIPAddress(wwwUrl) + " playerIp: " + MobileInfo.GetMobileCurrentIPv4());
        } catch (Exception e) {
            Logger.Error("解析url ip地址失败或获取玩家ip信息失败！ wwwUrl为：" + wwwUrl + " 错误信息：" + e.Message);
        }
    }

    void InitSkipHotupdateInfo() {
        XmlNode node = GameStart.serverRootXML.SelectSingleNode("/root/SkipUpdate");
        if (node == null) return;

        XmlNodeList nodeList = node.ChildNodes;
        int count = nodeList.Count;

        // A clipped package must update every file, so any skip entry cancels the whole skip list.
        if (isClipPackage && count != 0) {
            Logger.Warning("ClipPackage cannot skip version update");
            return;
        }

        for (int i = 0; i < count; i++) {
            // Each child must carry a path attribute. That path is marked as already updated in
            // MD5Manager.
            string path = nodeList[i].Attributes["path"].Value;
            MD5Manager.instance.SetUpdated(path);
        }
    }

    public IEnumerator GetNewestMD5Version(RefString error) {
        // Pioneer clients compare against a separate server MD5 version.
        int serverMD5Version = Pioneer.IsPioneer ? GameStart.serverRootXML.GetPioneerMD5Version() : GameStart.serverRootXML.GetMD5Version();

        int localMD5Version = _localMD5Version;
        Logger.Log("[GetNewestMD5Version] IsPioneer:" + Pioneer.IsPioneer + " version local:" + localMD5Version + " vs server:" + serverMD5Version);

        // The download is skipped only when the server version is not newer and the server MD5 zip
        // already exists locally. A missing zip forces a download even at an equal version.
        if (serverMD5Version <= localMD5Version
            && File.Exists(GameStart.ServerMD5ZipFilePath)) {
            yield break;
        }


        string serverMD5ZipName = GameStart.serverRootXML.SelectSingleNode("/root/Version").Attributes["md5url"].Value;
        string localPath = GameStart.ServerMD5ZipFilePath;

        networkUrl = AppUrls.GetResCdnUrlByVersion(serverMD5ZipName, serverMD5Version, true);

        // Logging the IP runs off the main thread, so address lookups do not stall the coroutine.
        Thread thread = new Thread(LogIpAddressAndMobileIP);
        thread.Start();

        Logger.Log("[DownloadFileFromServer] " + networkUrl);

        SetupUI.Instance.SetHint(string.Format(CLanguageMgr.GetString("验证版本 {1}"), serverMD5ZipName, serverMD5Version));

        RefBytes bytes = new RefBytes();

        yield return StartCoroutine(GameStart.instance.LoadFileForm(networkUrl, (float p, int curBytes) => {
            SetupUI.Instance.SetProgress(p, false);

            var returnTotolSize = 0;
            if (p != 0 && curBytes != 0) {
                returnTotolSize = (int)(curBytes / p);
            }

            var hintStr = string.Format(CLanguageMgr.GetString("获取服务器版本号:{0} "), serverMD5Version);
            SetupUI.Instance.SetHintWithSize(hintStr,curBytes,returnTotolSize);
        }, error, bytes));

        if (string.IsNullOrEmpty(error.info)) {
            error.info = GameStart.SaveFile(bytes.bytes, localPath, true);
        }

        if (!string.IsNullOrEmpty(error.info)) {
            Logger.Error("download file bytes error:" + error.info);
            // Both buttons quit the game, because startup cannot continue without the server MD5
            // zip.
            PluginMsgAction.Instance.ShowMsgBox("download " + networkUrl + " error:" + error.info,
               CLanguageMgr.GetString("确定"), CLanguageMgr.GetString("取消"),
               new Action(() => { PluginMsgAction.Instance.HideMsgBox(); GameStart.QuitGame(); }), new Action(GameStart.QuitGame));

            yield break;
        }

        // The file at ServerMD5FilePath is removed so it is not used together with the newly saved
        // zip.
        if (File.Exists(GameStart.ServerMD5FilePath)) {
            File.Delete(GameStart.ServerMD5FilePath);
        }

        // The version is recorded and saved only after a successful download, so a later launch
        // with the same server version skips the download.
        _localRootXML.SetMD5Version(serverMD5Version);
        SaveLocalRootXML();
    }
}
