/*
 * ScriptableObject holding Lua script text keyed by path. Unity cannot serialize the dictionary,
 * so before serialization it is flattened into two parallel lists, with path and content at the
 * same index. After deserialization the lists are replayed through AddScript and then released.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class LuaScriptsAsset : ScriptableObject, ISerializationCallbackReceiver
{
    private Dictionary<string, string> scripts = new Dictionary<string, string>();
    public Dictionary<string, string> Scripts
    {
        get
        {
            return scripts;
        }
    }

    [SerializeField]
    public List<string> exportScriptsPath;

    [SerializeField]
    public List<string> exportScriptsContent;

    void ISerializationCallbackReceiver.OnBeforeSerialize()
    {
        exportScriptsPath = new List<string>(scripts.Count);
        exportScriptsContent = new List<string>(scripts.Count);

        foreach (var kv in scripts)
        {
            exportScriptsPath.Add(kv.Key);
            exportScriptsContent.Add(kv.Value);
        }
    }

    void ISerializationCallbackReceiver.OnAfterDeserialize()
    {
        int count = exportScriptsPath.Count;
        for (int i = 0; i < count; i++)
        {
            // The two lists must have the same length. A duplicate path keeps its first content
            // and logs an error.
            AddScript(exportScriptsPath[i], exportScriptsContent[i]);
        }
        exportScriptsPath = null;
        exportScriptsContent = null;
    }

    public void Clear()
    {
        scripts.Clear();
        if (null != exportScriptsPath)
        {
            exportScriptsPath.Clear();
        }
        if (null != exportScriptsContent)
        {
            exportScriptsContent.Clear();
        }
    }

    public void AddScript(string scriptPath, string scriptContent)
    {
        // Duplicate paths are rejected rather than overwritten, so replacing a script requires
        // RemoveScript first.
        if (scripts.ContainsKey(scriptPath))
        {
            Logger.Error("AddScript failed! key:{0}", scriptPath);
            return;
        }
        scripts[scriptPath] = scriptContent;
    }

    public void RemoveScript(string scriptPath)
    {
        scripts.Remove(scriptPath);
    }

    public byte[] GetScriptBytes(string scriptPath)
    {
        string scriptContent = null;
        scripts.TryGetValue(scriptPath, out scriptContent);

        // A missing path and an empty script both return null; otherwise the text is encoded as
        // UTF-8.
        if (string.IsNullOrEmpty(scriptContent))
        {
            return null;
        }

        return Encoding.UTF8.GetBytes(scriptContent);
    }
}
