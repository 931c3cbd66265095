/*
 * Wraps an XmlDocument whose version settings sit as attributes on /root/Version, plus a
 * /root/VersionPath node holding URLs. Integer getters use int.Parse, so a non-numeric value
 * throws FormatException, and the getters differ in how they treat an absent node or attribute.
 * GetNodeAttributeValue and GetNodeAttributesMap read any XPath the caller gives.
 */
using System.Collections.Generic;
using System.Xml;
using MiniJSON;

public class CustomXmlDoc : XmlDocument
{
    private bool _isLoaded;

    public bool isLoaded
    {
        get { return _isLoaded; }
    }

    public override void LoadXml(string xml)
    {
        // Cleared before parsing so references to external resources such as DTDs are not
        // resolved.
        XmlResolver = null;
        base.LoadXml(xml);
        // Set only after base.LoadXml returns, so it stays false if parsing throws.
        _isLoaded = true;
    }

    public bool IsClipPack()
    {
        XmlAttribute isClip = this.SelectSingleNode("/root/Version").Attributes["isclip"];
        // A missing isclip attribute counts as not clipped; only the value 1 gives true.
        if (isClip == null) return false;

        return int.Parse(isClip.Value) == 1;
    }

    public int GetMD5Version()
    {
        XmlNode node = this.SelectSingleNode("/root/Version");
        if (node == null)
        {
            Logger.Error("GetMD5Version not found node");
            return 0;
        }
        return int.Parse(node.Attributes["md5"].Value);
    }

    public int GetPioneerMD5Version()
    {
        return int.Parse(this.SelectSingleNode("/root/Version").Attributes["pioneerMd5"].Value);
    }

    public void SetMD5Version(int version)
    {
        XmlNode node = this.SelectSingleNode("/root/Version");
        if (node == null)
        {
            Logger.Warning("SetMD5Version not found /root/Version Node");
            return;
        }

        // Unlike SetAPKVersionCode, this does not create the md5 attribute when it is missing.
        node.Attributes["md5"].Value = version.ToString();
    }

    public string GetNodeAttributeValue(string node, string attribute)
    {
        XmlNode xmlNode = this.SelectSingleNode(node);
        if (xmlNode == null) return null;

        XmlAttribute xmlAttribute = xmlNode.Attributes[attribute];
        if (xmlAttribute == null) return null;

        return xmlAttribute.Value;
    }


    public string GetNodeAttributesMap(string path)
    {
        XmlNode xmlNode = this.SelectSingleNode(path);
        if (xmlNode == null) return null;

        XmlAttributeCollection xmlAttributes = xmlNode.Attributes;
        int count = xmlAttributes.Count;

        Dictionary<string, string> dict = new Dictionary<string, string>();
        for (int i = 0; i < count; ++i)
        {
            XmlAttribute xmlAttribute = xmlAttributes[i];
            // Values stay strings, e.g. <Version md5="3" apk="12"/> serializes as
            // {"md5":"3","apk":"12"}.
            dict[xmlAttribute.Name] = xmlAttribute.Value;
        }

        return Json.Serialize(dict);
    }

    public void SetAPKVersionCode(int version)
    {
        XmlAttributeCollection attrs = this.SelectSingleNode("/root/Version").Attributes;

        // Try get
        XmlNode node = attrs.GetNamedItem("apk");
        XmlAttribute attr = null;

        // Update or Create new Attribute
        if (node == null)
        {
            attr = CreateAttribute("apk");
            attrs.Append(attr);
        }
        else
        {
            attr = (XmlAttribute) node;
        }

        attr.Value = version.ToString();
    }

    public int GetAPKVersionCode()
    {
        XmlNode versionNode = this.SelectSingleNode("/root/Version").Attributes.GetNamedItem("apk");
        if (versionNode == null)
            return 0;
        return int.Parse(((XmlAttribute) versionNode).Value);
    }

    public string GetVersionCdnPath(bool isPioneer)
    {
        XmlNode xmlNode = SelectSingleNode("/root/VersionPath");
        // isPioneer selects the pioneerUrl attribute instead of url.
        string attr = isPioneer ? "pioneerUrl" : "url";
        return xmlNode.Attributes[attr].Value;
    }
}
