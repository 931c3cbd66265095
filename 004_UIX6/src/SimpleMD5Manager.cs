/*
 * Serves per-path version numbers and MD5 strings from one MD5FullFile held by a lazily created
 * singleton, and lists the paths whose keys contain "settings/".
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 按路径提供最新MD5信息的管理器
/// </summary>
public class SimpleMD5Manager : SingletonBase
{

    private static SimpleMD5Manager _instance;
    public static SimpleMD5Manager Instance
    {
        get
        {
            // Created on first access; after ClearInstance nulls the field, the next access builds
            // a new manager whose MD5 file starts as a new object.
            return  _instance ?? (_instance = new SimpleMD5Manager());
        }
    }

    public override void ClearInstance()
    {
        _instance = null;
    }

    /// <summary>
    /// 当前版本的MD5文件
    /// </summary>
    private MD5FullFile _newestMD5File = new MD5FullFile();

    private SimpleMD5Manager()
    {
    }    

    /// <summary>
    /// 根据路径获取新版本
    /// </summary>
    public short GetNewVersion(string path)
    {
        // Both lookups go through the same MD5FullFile.GetMD5, so a path's version and MD5 come
        // from one entry.
        var info = _newestMD5File.GetMD5(path);
        Logger.Assert(info != null, path + " cannot be found with md5 file!");

        return info.version;
    }

    /// <summary>
    /// 根据路径获取新的MD5信息
    /// </summary>
    public string GetMD5(string path)
    {
        var info = _newestMD5File.GetMD5(path);
        Logger.Assert(info != null, path + " cannot be found with md5 file!");

        return info.md5;
    }

    /// <summary>
    /// 获取路径中包含settings/的所有文件路径
    /// </summary>
    public string[] GetAllSettingNames()
    {
        var nameList = new List<string>();
        foreach (var name in _newestMD5File._md5Infos.Keys)
        {
            // Matches the substring anywhere, so both "settings/a" and "ui/settings/b" qualify; an
            // empty array comes back when no key matches.
            if (name.Contains("settings/"))
            {
                nameList.Add(name);
            }
        }
        return nameList.ToArray();
    }
}
