/*
 * Extends the hash-table loader so that the file and byte loads also collect Lua bundle paths into
 * _luaCode alongside the normal entries. A path counts as a Lua bundle when it starts with
 * GameStart.luaBundleNameArchPrefix. LoadFromText fills only the table.
 */
using System.IO;
using System.Collections.Generic;

public class MD5FullFile : MD5File
{
    public List<string> _luaCode = new List<string>();

    public MD5FullFile()
    {
    }
 
    public override void Load(string filePath)
    {
        this._md5FilePath = filePath;

        StreamReader reader = File.OpenText(filePath);
        string str = reader.ReadLine();
        while (str != null)
        {
            string path;
            var info = MD5File.ParseMd5InfoFromLine(str, out path);
            if (info != null)
            {
                if (isLuaCode(path))
                {
                    _luaCode.Add(path);
                }
                // A repeated path throws here, after its Lua path has already been listed.
                _md5Infos.Add(path, info);
            }
            str = reader.ReadLine();
        }
        reader.Close();
    }

    /// <summary>
    /// 从字节数据加载MD5数据
    /// </summary>
    public override void Load(byte[] data)
    {
        this._md5FilePath = null;

        StreamReader reader = new StreamReader(new MemoryStream(data));
        string str = reader.ReadLine();
        while (str != null)
        {
            string path;
            var info = MD5File.ParseMd5InfoFromLine(str, out path);
            if (info != null)
            {
                if (isLuaCode(path))
                {
                    _luaCode.Add(path);
                }
                _md5Infos.Add(path, info);
            }
            str = reader.ReadLine();
        }
        reader.Close();
    }

    public void LoadFromText(string text)
    {
        try
        {
            // Blank lines are skipped. Unlike the other loads, this one does not collect Lua
            // paths.
            var lines = text.Split('\n');
            foreach (string line in lines)
            {
                if (string.IsNullOrEmpty(line)) continue;
                string path;
                var info = MD5File.ParseMd5InfoFromLine(line, out path);
                if (info != null)
                    _md5Infos.Add(path, info);
            }
        }
        catch (System.Exception e)
        {
            // A bad line or a repeated path stops the parsing, and entries added before it stay in
            // the table.
            Logger.Error("md5 load from text error! " + e.Message);
        }
    }

    bool isLuaCode(string url)
    {
        // The prefix is tested against the path exactly as it was stored in the file.
        if (url.StartsWith(GameStart.luaBundleNameArchPrefix))
        {
            return true;
        }
        return false;
    }
}
