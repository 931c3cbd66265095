/*
 * Caches a hash, version and byte size for each file path and persists them as
 * "path,md5,version,byteSize" lines. The Load overloads fill the table from a file, a stream or
 * bytes, and SetMD5 updates entries and flags a pending save. TrySaveFile writes at most once
 * every ten seconds, either deferring through a timer or saving on a worker thread, with _saveLock
 * keeping the table from being enumerated during a change. DestroySaveFile saves synchronously.
 */
using System.IO;
using System.Text;
using System.Collections.Generic;

/// <summary>
/// 说明：这里的MD5File会把生成过的MD5保存在配置项中，避免每次重新计算
/// </summary>
public class Md5Info
{
    public string md5;
    public short version;
    public int byteSize;
}

public class MD5File
{
    protected string _md5FilePath;
    public Dictionary<string, Md5Info> _md5Infos = new Dictionary<string, Md5Info>();
    float _lastSaveTime = 0;
    bool _needSave;
    /// <summary>
    /// Id of the pending deferred save, or 0 when none is scheduled.
    /// </summary>
    int timerSN;
    readonly object _saveLock = new object();

    public MD5File()
    { }

    public MD5File(string filePath)
    {
        this._md5FilePath = filePath;
    }

    public static Md5Info ParseMd5InfoFromLine(string line, out string path)
    {
        var arr = line.Split(',');
        // Version and byte size are optional: "a.bundle,abc" gives version 0 and size 0. Values
        // that are not numeric or out of range throw.
        if (arr.Length < 2)
        {
            Logger.Warning("line error " + line);
            path = null;
            return null;
        }
        path = arr[0];
        var info = new Md5Info();
        info.md5 = arr[1];
        if (arr.Length > 2)
        {
            info.version = short.Parse(arr[2]);
        }
        if (arr.Length > 3)
        {
            info.byteSize = int.Parse(arr[3]);
        }
        return info;
    }

    /// <summary>
    /// 从文件加载MD5数据
    /// </summary>
    public virtual void Load(string filePath)
    {
        this._md5FilePath = filePath;

        StreamReader reader = File.OpenText(filePath);
        string str = reader.ReadLine();
        while (str != null)
        {
            string path;
            var info = ParseMd5InfoFromLine(str, out path);
            if (info != null)
            {
                if (_md5Infos.ContainsKey(path))
                {
                    // A repeated path is logged, then Add throws on it.
                    UnityEngine.Debug.Log("MD5File.Load error ==> " + path);
                }
                _md5Infos.Add(path, info);
            }
            str = reader.ReadLine();
        }
        reader.Close();
    }

    public virtual void LoadWithStream(Stream s, int size)
    {
        if (size <= 0)
            return;
        var bytes = new byte[size];
        int offset = 0;
        // Reads until size bytes have arrived or the stream returns nothing. A short stream leaves
        // the rest of the buffer zeroed.
        while (offset < size)
        {
            int len = s.Read(bytes, offset, size - offset);
            offset += len;
            if (len <= 0)
                break;
        }
        this.Load(bytes);
    }

    /// <summary>
    /// 从字节数据加载MD5数据
    /// </summary>
    public virtual void Load(byte[] data)
    {
        // With no path set, SaveFile writes nothing for data loaded this way.
        this._md5FilePath = null;

        StreamReader reader = new StreamReader(new MemoryStream(data));
        string str = reader.ReadLine();
        while (str != null)
        {
            string path;
            var info = ParseMd5InfoFromLine(str, out path);
            if (info != null)
            {
                _md5Infos.Add(path, info);
            }
            str = reader.ReadLine();
        }
        reader.Close();
    }

    public Md5Info GetMD5(string filePath)
    {
        if (!_md5Infos.ContainsKey(filePath))
            return null;
        return _md5Infos[filePath];
    }

    public void SetMD5(string filePath, string MD5, short version, int byteSize)
    {
        // Runs under the lock so that a background SaveFile never enumerates the table while an
        // entry is being added.
        lock (_saveLock)
        {
            Md5Info info = null;
            if (!_md5Infos.ContainsKey(filePath))
            {
                info = new Md5Info();
                _md5Infos[filePath] = info;
            }
            info = _md5Infos[filePath];
            info.md5 = MD5;
            info.version = version;
            info.byteSize = byteSize;
        }
        _needSave = true;
    }

    public void TrySaveFile()
    {
        // 10秒内最多保存一次，否则通过Timer延迟保存
        if (!loadEnd || !_needSave)
            return;
        var now = UnityEngine.Time.realtimeSinceStartup;
        float deltaTime = now - _lastSaveTime;    // 单位是秒
        // Example: with the last save at 100 s and now at 103 s, the delta is 3, so the save is
        // scheduled 7000 ms later. While that timer is pending, further calls return early.
        if (deltaTime < 10)
        {
            if (timerSN != 0)
                return;
            int timer = (int)((10 - deltaTime) * 1000);     // 这里单位调整到毫秒，TimerManager接受毫秒
            timerSN = TimerManager.Add(timer, () =>
            {
                timerSN = 0;
                Logger.Warning("TimerManager SaveMD5File " + UnityEngine.Time.realtimeSinceStartup);
                _needSave = false;
                _lastSaveTime = UnityEngine.Time.realtimeSinceStartup;
                this.SaveFile();
            });
            return;
        }

        // At ten seconds or more, any pending timer is cancelled and the save runs now.
        if (timerSN != 0)
        {
            TimerManager.Del(timerSN);
            timerSN = 0;
        }
        _needSave = false;
        _lastSaveTime = UnityEngine.Time.realtimeSinceStartup;
        // The save runs on a worker thread; changes from the main thread and the save's
        // enumeration are serialised by _saveLock. (Task.Run: delegate BeginInvoke throws on
        // .NET Core.)
        System.Threading.Tasks.Task.Run(this.SaveFile);
    }

    public void DestroySaveFile()
    {
        if (!loadEnd || !_needSave)
            return;
        Logger.Warning("Destory Save MD5");
        this.SaveFile();
    }

    public void SaveFile()
    {
        // Needs a file path set by Load(string) or by the constructor.
        if (string.IsNullOrEmpty(_md5FilePath))
            return;
        StringBuilder sb = new StringBuilder();
        lock (_saveLock)
        {
            foreach (KeyValuePair<string, Md5Info> pair in _md5Infos)
            {
                Md5Info info = pair.Value;
                sb.Append(pair.Key);
                sb.Append(",");
                sb.Append(info.md5);
                sb.Append(",");
                sb.Append(info.version);
                sb.Append(",");
                sb.Append(info.byteSize);
                sb.Append("\n");
            }
        }

        // The file is written outside the lock, from the text built while holding it.
        File.WriteAllText(_md5FilePath, sb.ToString());
    }

    public void SaveFile(Dictionary<string, Md5Info> newMD5Info)
    {
        // Takes the passed dictionary by reference rather than copying it, so later changes to
        // that dictionary show in this instance.
        this._md5Infos = newMD5Info;
        this.SaveFile();
    }

    protected bool loadEnd
    {
        // An empty table counts as not loaded, so TrySaveFile and DestroySaveFile never write an
        // empty file.
        get { return _md5Infos.Count != 0; }
    }

    public int md5Count
    {
        get { return _md5Infos.Count; }
    }
}
