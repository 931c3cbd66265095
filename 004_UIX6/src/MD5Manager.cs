using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

/// <summary>
/// Compares the local MD5 manifest (what the device holds: package plus hot-updated files) with
/// the newest one (the server's) to decide which files must be downloaded. Manifest lines are
/// "path,md5,version,size"; paths are bundle file paths with their ".u" extension.
/// </summary>
public class MD5Manager : SingletonBase
{
    protected static MD5Manager _instance;

    /// <summary>
    /// Before Init has run (editor and WebGL flows never run it) this is an empty manager: nothing
    /// needs an update and every file is read from the package.
    /// </summary>
    public static MD5Manager instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new MD5Manager(PlatformLaunch_Editor.encryptEnable, PlatformLaunch_Editor.encryptKey);
            }
            return _instance;
        }
    }

    public override void ClearInstance()
    {
        if (_instance == this)
        {
            _localMD5File.DestroySaveFile();
            _instance = null;
        }
    }

    public bool isClipPackage { get; set; }

    /// <summary>
    /// With version checks off nothing counts as needing an update.
    /// </summary>
    public bool forbidUpdate { get; set; }

    protected bool _encryptEnable;
    protected string _encryptKey;
    protected MD5File _localMD5File = new MD5File();
    protected MD5FullFile _newestMD5File = new MD5FullFile();
    protected ClipResLoadIndexFile _loadIndexFile = new ClipResLoadIndexFile();
    // 本次运行中已确认无需更新的文件
    protected HashSet<string> _updatedSet = new HashSet<string>();

    public MD5Manager(bool encryptEnable, string encryptKey)
    {
        _encryptEnable = encryptEnable;
        _encryptKey = encryptKey;
    }

    /// <summary>
    /// Unpacks the manifest zips the launch flow exported or downloaded (when their text copies are
    /// missing), loads both manifests and, for a clip package, the load index; then sets instance.
    /// </summary>
    public static IEnumerator Init(GameStart gs, bool isClipPackage, bool skipVersionCheck, bool encryptEnable, string encryptKey, CustomXmlDoc apkRootXml)
    {
        Logger.Log("MD5Manager.Init isClipPackage:{0} skipVersionCheck:{1}", isClipPackage, skipVersionCheck);
        MD5Manager mgr = new MD5Manager(encryptEnable, encryptKey);
        mgr.isClipPackage = isClipPackage;
        mgr.forbidUpdate = skipVersionCheck;
        try
        {
            if (UnpackManifest(GameStart.LocalMD5ZipFilePath, GameStart.LocalMD5FilePath))
            {
                mgr._localMD5File.Load(GameStart.LocalMD5FilePath);
            }
            // Without a server manifest the local one is the newest.
            string newestPath = UnpackManifest(GameStart.ServerMD5ZipFilePath, GameStart.ServerMD5FilePath) ? GameStart.ServerMD5FilePath : GameStart.LocalMD5FilePath;
            if (File.Exists(newestPath))
            {
                mgr._newestMD5File.Load(newestPath);
            }
            if (isClipPackage && File.Exists(GameStart.LoadIndexFilePath))
            {
                mgr._loadIndexFile.Load(GameStart.LoadIndexFilePath);
            }
        }
        catch (Exception e)
        {
            Logger.Error("MD5Manager.Init error: {0}", e.ToString());
        }
        Logger.Log("MD5Manager.Init local:{0} newest:{1}", mgr._localMD5File.md5Count, mgr._newestMD5File.md5Count);
        _instance = mgr;
        // Records still waiting for the 10 s save are written when the game quits.
        UnityEngine.Application.quitting += mgr._localMD5File.DestroySaveFile;
        yield break;
    }

    /// <summary>
    /// Writes the manifest text out of the zip unless it is already there; a file that is not a zip
    /// is taken as the text itself. False when neither exists.
    /// </summary>
    protected static bool UnpackManifest(string zipPath, string filePath)
    {
        if (File.Exists(filePath))
        {
            return true;
        }
        if (string.IsNullOrEmpty(zipPath) || !File.Exists(zipPath))
        {
            return false;
        }
        byte[] bytes = File.ReadAllBytes(zipPath);
        if (bytes.Length > 1 && bytes[0] == 'P' && bytes[1] == 'K')
        {
            using (ZipArchive zip = new ZipArchive(new MemoryStream(bytes)))
            using (MemoryStream ms = new MemoryStream())
            {
                ZipArchiveEntry entry = zip.GetEntry(Path.GetFileName(filePath)) ?? zip.Entries[0];
                using (Stream s = entry.Open())
                {
                    s.CopyTo(ms);
                }
                bytes = ms.ToArray();
            }
        }
        string error = FileUtils.SaveFile(bytes, filePath);
        if (error != null)
        {
            Logger.Error("MD5Manager unpack {0} error: {1}", zipPath, error);
            return false;
        }
        return true;
    }

    /// <summary>
    /// The newest entry when the file must be downloaded, otherwise null: it is unknown to the
    /// server, already checked this run, or its local md5 matches.
    /// </summary>
    public Md5Info isNeedUpdateByPath(string path)
    {
        if (forbidUpdate || _updatedSet.Contains(path))
        {
            return null;
        }
        Md5Info newest = _newestMD5File.GetMD5(path);
        if (newest == null)
        {
            return null;
        }
        Md5Info local = _localMD5File.GetMD5(path);
        if (local != null && string.Equals(local.md5, newest.md5, StringComparison.OrdinalIgnoreCase))
        {
            _updatedSet.Add(path);
            return null;
        }
        return newest;
    }

    /// <summary>
    /// The hot-update copy of the file when one was saved, otherwise null (read it from the package).
    /// </summary>
    public static string GetLocalResURL(string path)
    {
        string filePath = AppUrls.hotUpdateFilePath + path;
        return File.Exists(filePath) ? filePath : null;
    }

    public Md5Info GetNewestMD5Info(string path)
    {
        return _newestMD5File.GetMD5(path);
    }

    /// <summary>
    /// Server version of the file, else the local one, else 0.
    /// </summary>
    public short GetNewVersion(string path)
    {
        Md5Info info = _newestMD5File.GetMD5(path) ?? _localMD5File.GetMD5(path);
        return info != null ? info.version : (short)0;
    }

    /// <summary>
    /// Records a downloaded file in the local manifest, which is saved (at most every 10 s).
    /// </summary>
    public void SetLocalMD5(string path, string md5, short version)
    {
        Md5Info newest = _newestMD5File.GetMD5(path);
        int byteSize = newest != null && newest.md5 == md5 ? newest.byteSize : 0;
        _localMD5File.SetMD5(path, md5, version, byteSize);
        _localMD5File.TrySaveFile();
    }

    /// <summary>
    /// The file needs no update for the rest of this run (downloaded, or skipped by config).
    /// </summary>
    public void SetUpdated(string path)
    {
        _updatedSet.Add(path);
    }

    public void SetLocalMD5Updated(LuaUpdateItem item)
    {
        SetLocalMD5(item.itemPath, item.md5, item.version);
        SetUpdated(item.itemPath);
    }

    /// <summary>
    /// Every Lua code bundle of the newest manifest, marked for download or local load.
    /// </summary>
    public List<LuaABLoadItem> GetLuaCodeLoadList()
    {
        List<LuaABLoadItem> list = new List<LuaABLoadItem>();
        foreach (string path in _newestMD5File._luaCode)
        {
            Md5Info info = _newestMD5File.GetMD5(path);
            LuaABLoadItem item = new LuaABLoadItem();
            item.itemPath = path;
            item.md5 = info.md5;
            item.version = info.version;
            item.needUpdate = isNeedUpdateByPath(path) != null;
            list.Add(item);
        }
        return list;
    }

    /// <summary>
    /// Files to download before entering the game. A clip package leaves out the files it does not
    /// hold at all; those come through GetClipDownloadList or when first loaded.
    /// </summary>
    public List<LuaUpdateItem> GetUpdateList()
    {
        List<LuaUpdateItem> list = new List<LuaUpdateItem>();
        foreach (KeyValuePair<string, Md5Info> pair in _newestMD5File._md5Infos)
        {
            if (isClipPackage && _localMD5File.GetMD5(pair.Key) == null)
            {
                continue;
            }
            if (isNeedUpdateByPath(pair.Key) == null)
            {
                continue;
            }
            LuaUpdateItem item = new LuaUpdateItem();
            item.itemPath = pair.Key;
            item.md5 = pair.Value.md5;
            item.version = pair.Value.version;
            item.byteSize = pair.Value.byteSize;
            list.Add(item);
        }
        return list;
    }

    /// <summary>
    /// Files of the clip package's load index still to download, lowest priority value first.
    /// </summary>
    public List<ClipResUpdateItem> GetClipDownloadList()
    {
        List<ClipResUpdateItem> list = new List<ClipResUpdateItem>();
        if (!isClipPackage)
        {
            return list;
        }
        foreach (KeyValuePair<string, int> pair in _loadIndexFile.filePriority)
        {
            if (!_loadIndexFile.IsInLoadList(pair.Key))
            {
                continue;
            }
            Md5Info info = isNeedUpdateByPath(pair.Key);
            if (info == null)
            {
                continue;
            }
            ClipResUpdateItem item = new ClipResUpdateItem();
            item.itemPath = pair.Key;
            item.md5 = info.md5;
            item.version = info.version;
            item.priority = pair.Value;
            list.Add(item);
        }
        list.Sort((a, b) => a.priority.CompareTo(b.priority));
        return list;
    }
}
