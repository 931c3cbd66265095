/*
 * Wraps System.IO calls for saving, reading, checking and copying files and directories. Both
 * SaveFile overloads create a missing parent directory first, return null on success, and on
 * failure return an error string that is also logged, apart from the empty-input message.
 * ReadAllString returns null for a missing file, and CopyDirectory walks the source tree
 * recursively.
 */
using System.IO;
using System;
using UnityEngine;

public class FileUtils
{
    /// <summary>
    /// 保存文件 并创建目录
    /// </summary>
    /// <param name="filePath"></param>
    /// <returns></returns>
    public static string SaveFile(byte[] bytes, string filePath)
    {
        //如果父目录不存在 创建
        var dirName = Path.GetDirectoryName(filePath);
        // Path.GetDirectoryName gives an empty string for a bare name such as "a.txt", so no
        // directory is created and the file is written relative to the current directory.
        if (!string.IsNullOrEmpty(dirName) && !Directory.Exists(dirName))
        {
            Directory.CreateDirectory(dirName);
        }
        string error = null;
        // The empty check comes after the directory step, so an empty or null array still leaves a
        // newly created directory behind; the returned message is non-null, which callers read as
        // failure.
        if (bytes == null || bytes.Length == 0)
            return "empty bytes";
        try
        {
            File.WriteAllBytes(filePath, bytes);
            bytes = null;
        }
        catch (Exception e)
        {
            // Any exception from the write becomes the return value, so callers test for null
            // rather than catching.
            error = $"SaveFile Failed {filePath} /n" + e.Message;
            Logger.Error(error);
        }

        return error;
    }
    
    /// <summary>
    /// 保存文件 并创建目录
    /// </summary>
    /// <param name="filePath"></param>
    /// <param name="text"></param>
    /// <returns></returns>
    public static string SaveFile(string text, string filePath)
    {
        //如果父目录不存在 创建
        var dirName = Path.GetDirectoryName(filePath);
        if (!string.IsNullOrEmpty(dirName) && !Directory.Exists(dirName))
        {
            Directory.CreateDirectory(dirName);
        }
        string error = null;
        // Same rule as the byte overload: null or empty text returns a message without writing the
        // file.
        if (string.IsNullOrEmpty(text))
            return "empty bytes";
        try
        {
            File.WriteAllText(filePath, text);
        }
        catch (Exception e)
        {
            error = $"SaveFile Failed {filePath} /n" + e.Message;
            Logger.Error(error);
        }
        return error;
    }
    
    public static string ReadAllString(string filePath)
    {
        if (!File.Exists(filePath))
            return null;
        // The existence check only turns a missing file into null; ReadAllText can still throw if
        // the file cannot be read.
        return File.ReadAllText(filePath);
    }

    public static void CreateDirectory(string path)
    {
        Directory.CreateDirectory(path);
    }

    public static bool ExistsDir(string path)
    {
        return Directory.Exists(path);
    }

    public static bool ExistsFile(string path)
    {
        return File.Exists(path);
    }

    public static void CopyDirectory(string srcPath, string desPath, string excludeDirName = null)
    {
        // Ensures desPath ends with a separator, e.g. "out" becomes "out/" on Unix, before the
        // directory is created.
        if (desPath[desPath.Length - 1] != Path.DirectorySeparatorChar)
            desPath += Path.DirectorySeparatorChar;

        if (!Directory.Exists(desPath))
            Directory.CreateDirectory(desPath);

        string[] fileList = Directory.GetFileSystemEntries(srcPath);
        foreach (string file in fileList)
        {
            var fileName = Path.GetFileName(file);
            string desFilePath = Path.Combine(desPath, fileName);
            //是否文件夹
            if (Directory.Exists(file))
            {
                // Only a direct child with this name is skipped; the recursive call below passes
                // no excludeDirName, so deeper folders with that name are copied.
                if (excludeDirName != null && fileName == excludeDirName)
                {
                    Logger.Warning($"Skip Dir: {file}");
                    continue;
                }
                CopyDirectory(file, desFilePath);
            }
            else
            {
                // Passing true overwrites files already at the destination.
                File.Copy(file, desFilePath, true);
            }
        }
    }

    public static byte[] FileReadAllBytes(string filePath)
    {
        return File.ReadAllBytes(filePath);
    }
}
