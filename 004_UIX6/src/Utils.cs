using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Assorted static helpers: pointer pass-through, strings, files and bundle-name encryption.
/// </summary>
public static class Utils
{
    /// <summary>
    /// Hands a pointer event on to what lies under go: the first raycast hit outside go's own
    /// hierarchy that handles T gets it (UI that should not swallow clicks).
    /// </summary>
    public static void PassUIEvent<T>(GameObject go, PointerEventData eventData, ExecuteEvents.EventFunction<T> function) where T : IEventSystemHandler
    {
        EventSystem eventSystem = EventSystem.current;
        if (eventSystem == null || go == null)
        {
            return;
        }
        // A fresh list each time: a handler may pass an event on again while this loop runs.
        List<RaycastResult> results = new List<RaycastResult>();
        eventSystem.RaycastAll(eventData, results);
        for (int i = 0; i < results.Count; i++)
        {
            GameObject target = results[i].gameObject;
            if (target == null || target == go || target.transform.IsChildOf(go.transform))
            {
                continue;
            }
            if (ExecuteEvents.ExecuteHierarchy(target, eventData, function) != null)
            {
                break;
            }
        }
    }

    /// <summary>
    /// Replaces only the first occurrence; the text comes back unchanged when find is absent.
    /// </summary>
    public static string ReplaceFirst(string text, string find, string replace)
    {
        int pos = text.IndexOf(find);
        if (pos < 0)
        {
            return text;
        }
        return text.Substring(0, pos) + replace + text.Substring(pos + find.Length);
    }

    public static string BuildFileMd5(byte[] bytes)
    {
        return MD5Util.BuildStringMd5(bytes);
    }

    /// <summary>
    /// Text of the file, or null when it does not exist.
    /// </summary>
    public static string LoadFile(string path)
    {
        if (!File.Exists(path))
        {
            return null;
        }
        return File.ReadAllText(path);
    }

    /// <summary>
    /// Stable seed from several strings (string.GetHashCode differs between runs).
    /// </summary>
    public static int GetNumberByStrings(params string[] strs)
    {
        int hash = 17;
        foreach (string str in strs)
        {
            if (str == null) continue;
            for (int i = 0; i < str.Length; i++)
            {
                hash = unchecked(hash * 31 + str[i]);
            }
        }
        return hash;
    }

    /// <summary>
    /// With bundle encryption on, a packaged file is stored under the md5 of key + path (keeping
    /// the extension), after a junk header of GetEncOffset bytes.
    /// </summary>
    public static string GetEncURL(string path, string key)
    {
        return MD5Util.BuildStringMd5(Encoding.UTF8.GetBytes(key + path)) + Path.GetExtension(path);
    }

    public static int GetEncOffset(string path, string key)
    {
        byte[] hash = System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(path + key));
        return hash[0] % 64;
    }
}
