/*
 * Static helpers for the resource system. IsResLoadFinished and a coroutine report when
 * WWWManager, DownloadMgr, ResDelayCallManager and ResAsyncLoadManager have no pending work. There
 * are also plain path-string helpers, conversion of the bundle dependency manifest between a
 * dictionary and XML, and unloading of a texture taken from a material.
 */
using System.Collections;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System;
using System.Text;
using UnityEngine;
using UnityEngine.Networking;
namespace Res
{
    public static class ResUtils
    {
        /// <summary>
        /// Finished only when no file load, web download, delayed callback or async request is pending.
        /// </summary>
        public static bool IsResLoadFinished()
        {
            if (WWWManager.instance.allTaskCount > 0)
            {
                return false;
            }
            if (!DownloadMgr.Instance.IsAllTaskDone())
            {
                return false;
            }
            if (ResDelayCallManager.instance.delayCount > 0)
            {
                return false;
            }
            if (ResAsyncLoadManager.instance.requestCount > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Coroutine that yields one frame at a time until IsResLoadFinished is true; it keeps
        /// running for as long as new work keeps arriving.
        /// </summary>
        public static IEnumerator WaitForLoadFinished()
        {
            while (!IsResLoadFinished())
            {
                yield return null;
            }
        }


        public static string GetResPathFromAssetName(string name)
        {
            // assets/editor/resources/prefab/graph/xxx.prefab --> prefab/graph/xxx
            name = name.Replace("assets/editor/resources/", "");
            // The name is cut at the last dot, so a name with no dot keeps all of its remaining
            // text.
            int dotPos = name.LastIndexOf(".");
            if (dotPos >= 0)
            {
                name = name.Substring(0, dotPos);
            }
            return name;
        }

        /// <summary>
        /// Example: "ui/icon/a.u" gives "a.u". A path with no slash is returned whole, and a
        /// trailing slash gives an empty string.
        /// </summary>
        public static string BaseName(string path)
        {
            int pos = path.LastIndexOf("/");
            if (pos >= 0)
            {
                path = path.Substring(pos + 1);
            }
            return path;
        }

        /// <summary>
        /// Example: "ui/icon/a.u" gives "ui/icon". A path with no slash is returned whole rather
        /// than as an empty string.
        /// </summary>
        public static string DirName(string path)
        {
            int pos = path.LastIndexOf("/");
            if (pos >= 0)
            {
                path = path.Substring(0, pos);
            }
            return path;
        }
        /// <summary>
        /// Returns str unchanged; the dictionary is neither read nor written.
        /// </summary>
        public static string GetCacheString(Dictionary<string, string> dict, string str)
        {
            return str;
        }
        /// <summary>
        /// Expects a root element holding one item per bundle, whose child nodes list its
        /// dependencies. It reads each node's first attribute, whatever that attribute is named.
        /// Any exception is logged, including a duplicate item path rejected by Dictionary.Add, and
        /// the entries added before it are returned. A bad manifest therefore yields a partial
        /// dictionary rather than an error.
        /// </summary>
        public static Dictionary<string, List<string>> CreateManifestDictFromXml(string xml)
        {
            var dict = new Dictionary<string, List<string>>();
            var stringDict = new Dictionary<string, string>();
            try
            {
                var doc = new XmlDocument();
                // A null resolver stops XmlDocument from fetching external DTDs or entities while
                // parsing.
                doc.XmlResolver = null;
                doc.LoadXml(xml);
                var clist = doc.SelectSingleNode("root").ChildNodes;
                var n = clist.Count;
                for (var i = 0; i < n; i++)
                {
                    var listitem = clist[i];
                    var key = listitem.Attributes[0].Value;
                    var nlist = listitem.ChildNodes;
                    var depCount = nlist.Count;
                    var newList = new List<string>();
                    for (var j = 0; j < depCount; j++)
                    {
                        string depPath = nlist[j].Attributes[0].Value;
                        newList.Add(GetCacheString(stringDict, depPath));
                    }
                    dict.Add(GetCacheString(stringDict, key), newList);
                }
            }
            catch (Exception e)
            {
                Logger.Error("ResUtils.CreateManifestDictFromXml cause exception: {0}", e.ToString());
            }
            return dict;
        }

        /// <summary>
        /// Writes the layout CreateManifestDictFromXml reads. Each key becomes an item element with
        /// a path attribute under root, and each dependency becomes a dep child with its own path
        /// attribute. Items follow dictionary enumeration order, and the output is indented.
        /// </summary>
        public static string CreateXmlFromManifestDict(Dictionary<string, List<string>> dict)
        {
            var doc = new XmlDocument();
            var rootNode = doc.CreateNode(XmlNodeType.Element, "root", "");
            doc.AppendChild(rootNode);
            var enumerator = dict.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var key = enumerator.Current.Key;
                var list = enumerator.Current.Value;
                var itNode = doc.CreateNode(XmlNodeType.Element, "item", null);
                var attrPath = doc.CreateAttribute("path");
                attrPath.Value = key;
                itNode.Attributes.Append(attrPath);

                var n = list.Count;
                for (var j = 0; j < n; j++)
                {
                    var depPath = list[j];
                    var depNode = doc.CreateNode(XmlNodeType.Element, "dep", null);
                    var depAttr = doc.CreateAttribute("path");
                    depAttr.Value = depPath;
                    depNode.Attributes.Append(depAttr);
                    itNode.AppendChild(depNode);
                }
                rootNode.AppendChild(itNode);
            }

            var sb = new StringBuilder();
            var swr = new StringWriter(sb);
            var writer = new System.Xml.XmlTextWriter(swr) { Formatting = System.Xml.Formatting.Indented };
            doc.Save(writer);

            return sb.ToString();
        }

        public static void TryUnloadTexFromMaterial(Material mat, string name)
        {
            if (mat == null || !mat.HasProperty(name))
            {
                return;
            }
            Texture tex = mat.GetTexture(name);
            if (tex == null)
            {
                return;
            }
            // Only the texture is unloaded; the material itself is not changed.
            Resources.UnloadAsset(tex);
            return;
        }
    }
}
