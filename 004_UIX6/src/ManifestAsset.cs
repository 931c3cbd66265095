using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using Res;

/// <summary>
/// The bundle manifest: each bundle's dependencies (and its content hash for CDN names) as the XML
/// ResUtils writes, &lt;root&gt;&lt;item path hash&gt;&lt;dep path/&gt;&lt;/item&gt;&lt;/root&gt;. Paths are
/// bundle paths without ".u". The manifest bundle holds it as this asset or as the XML text.
/// </summary>
public class ManifestAsset : ScriptableObject, ISerializationCallbackReceiver
{
    [SerializeField] protected string _manifestXml = "";

    protected Dictionary<string, List<string>> _depDict = new Dictionary<string, List<string>>();
    protected Dictionary<string, string> _hashDict = new Dictionary<string, string>();

    public static ManifestAsset CreateFromXml(string xml)
    {
        ManifestAsset manifest = CreateInstance<ManifestAsset>();
        manifest._manifestXml = xml;
        manifest.OnAfterDeserialize();
        return manifest;
    }

    public void OnBeforeSerialize()
    {
    }

    public void OnAfterDeserialize()
    {
        _depDict = new Dictionary<string, List<string>>();
        _hashDict = new Dictionary<string, string>();
        if (string.IsNullOrEmpty(_manifestXml))
        {
            return;
        }
        _depDict = ResUtils.CreateManifestDictFromXml(_manifestXml);
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.LoadXml(_manifestXml);
        foreach (XmlNode node in doc.SelectNodes("/root/item[@hash]"))
        {
            _hashDict[node.Attributes["path"].Value] = node.Attributes["hash"].Value;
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
