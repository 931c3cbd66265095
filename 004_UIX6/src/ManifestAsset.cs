using System.Collections.Generic;
using UnityEngine;
using Res;

/// <summary>
/// The bundle manifest: each bundle's dependencies as the XML ResUtils writes
/// (&lt;root&gt;&lt;item path&gt;&lt;dep path/&gt;&lt;/item&gt;&lt;/root&gt;), and each bundle's content
/// hash for CDN names. Paths are bundle paths without ".u".
/// </summary>
public class ManifestAsset : ScriptableObject, ISerializationCallbackReceiver
{
    [SerializeField] protected string _manifestXml = "";
    [SerializeField] protected List<string> _hashPathList = new List<string>();
    [SerializeField] protected List<string> _hashList = new List<string>();

    protected Dictionary<string, List<string>> _depDict = new Dictionary<string, List<string>>();
    protected Dictionary<string, string> _hashDict = new Dictionary<string, string>();

    public void OnBeforeSerialize()
    {
    }

    public void OnAfterDeserialize()
    {
        _depDict = string.IsNullOrEmpty(_manifestXml) ? new Dictionary<string, List<string>>() : ResUtils.CreateManifestDictFromXml(_manifestXml);
        _hashDict = new Dictionary<string, string>();
        for (int i = 0; i < _hashPathList.Count && i < _hashList.Count; i++)
        {
            _hashDict[_hashPathList[i]] = _hashList[i];
        }
    }

    /// <summary>
    /// Null when the bundle has no entry.
    /// </summary>
    public List<string> GetDependencies(string path)
    {
        List<string> deps = null;
        _depDict.TryGetValue(path, out deps);
        return deps;
    }

    public string GetHash(string path)
    {
        string hash = null;
        _hashDict.TryGetValue(path, out hash);
        return hash;
    }
}
