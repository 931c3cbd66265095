/*
 * Builds markup strings with <a> text spans, <img> images and <anim> animations, inserting each
 * attribute value as given through string.Format. Colors become eight hex digits in RRGGBBAA
 * order. One EncodeText overload reads a label type's style config and turns it into span
 * attributes; EncodeItemIcon splits a dotted icon path into atlas and sprite name before building
 * an image tag.
 */
using UnityEngine;
using System.Collections.Generic;

public static class RichTextUtils
{
    public static Color GetLabelTypeColor(UILabel.LabelType type)
    {
        var dict = LabelTypeUtils.GetConfig(type);
        return (Color)LabelTypeUtils.GetProperty(dict, "fontColor");
    }

    public static string GetLabelTypeHexColor(UILabel.LabelType type)
    {
        var color = GetLabelTypeColor(type);
        return Color2HexString(color);
    }

    public static string RGBA2HexString(int r, int g, int b, int a)
    {
        // Two uppercase hex digits per channel: 255,128,0,255 gives FF8000FF.
        return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", r, g, b, a);
    }

    public static string Color2HexString(Color c)
    {
        // Channels are scaled to 0..255 and floored, so 0.5 becomes 127 (7F) rather than 128.
        int r = Mathf.FloorToInt(c.r * 255);
        int g = Mathf.FloorToInt(c.g * 255);
        int b = Mathf.FloorToInt(c.b * 255);
        int a = Mathf.FloorToInt(c.a * 255);
        return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", r, g, b, a);
    }

    public static string EncodeText(string text, string color,
                                    int size, string style = "Normal",
                                    string url = "",
                                    string effectType = "None", string effectDistance = "1,1",
                                    string effectColor = "302611", string line = "")
    {
        // Every attribute is written even when left at its default, so a size of 0 appears as
        // size='0'.
        var str = string.Format("<a color='{0}' size='{1}' style='{2}'" +
                                " url='{3}' effectType='{4}' effectDistance='{5}' effectColor='{6}' line='{7}'>{8}</a>",
                                color, size, style,
                                url,
                                effectType, effectDistance, effectColor, line,
                                text);
        return str;
    }

    public static string EncodeText(string text, string color, string url = "", string line = "")
    {
        // Short span with only color, url and line attributes; empty url or line values are still
        // written as empty attributes.
        return string.Format("<a color='{0}' url='{1}' line='{2}'>{3}</a>", color, url, line, text);
    }

    public static string EncodeText(string text, UILabel.LabelType type, int size=0, string url = "", string line = "")
    {

        // A missing config becomes an empty dictionary, so every value below is whatever
        // GetProperty returns for an absent key.
        var dict = LabelTypeUtils.GetConfig(type);
        if(dict == null)
        {
            dict = new Dictionary<string, object>();
        }
        var fontColor = (Color)LabelTypeUtils.GetProperty(dict, "fontColor");
        var fontStyle = (FontStyle)LabelTypeUtils.GetProperty(dict, "fontStyle");
        var useGradient = (bool)LabelTypeUtils.GetProperty(dict, "useGradient");
        var gradientTop = (Color)LabelTypeUtils.GetProperty(dict, "gradientTop");
        var gradientBottom = (Color)LabelTypeUtils.GetProperty(dict, "gradientBottom");
        var effectType = (UILabel.EffectType)LabelTypeUtils.GetProperty(dict, "effectType");
        var effectColor = (Color)LabelTypeUtils.GetProperty(dict, "effectColor");
        var effectDistance = (Vector2)LabelTypeUtils.GetProperty(dict, "effectDistance");

        string color = Color2HexString(fontColor);
        string fStyle = fontStyle.ToString();
        string feffectType = effectType.ToString();
        // Distance is floored to whole numbers: (1.6, -0.5) gives "1,-1".
        string feffectDist = string.Format("{0},{1}", Mathf.FloorToInt(effectDistance.x), Mathf.FloorToInt(effectDistance.y));
        string feffectColor = Color2HexString(effectColor);

        var str = EncodeText(text, color, size: size, style: fStyle, url:url,
                                effectType: feffectType, 
                                effectDistance: feffectDist, 
                                effectColor: feffectColor,
                                line:line);
        return str;
    }

    public static string EncodeTextURL(string text, string url)
    {
        return string.Format("<a url='{0}'>{1}</a>", url , text);
    }

    public static string EncodeTextColor(string text, string color)
    {
        return string.Format("<a color='{0}'>{1}</a>", color , text);
    }

    public static string EncodeAnimation(string atlas, string prefix, int fps = 15, int width = 40, int height = 40)
    {
        return string.Format("<anim atlas='{0}' prefix='{1}' fps='{2}' width='{3}' height='{4}'></anim>", atlas, prefix, fps, width, height);
    }

    public static string EncodeImage(string atlas, string name, int width, int height, string url = null)
    {
        // A null url writes no url attribute at all, while an empty string still writes url=''.
        string urlStr = url == null ? "" : string.Format("url='{0}'", url);
        return string.Format("<img atlas='{0}' name='{1}' width='{2}' height='{3}' {4}></img>", atlas, name, width, height, urlStr);
    }
        
    public static string EncodeItemIcon(string iconPath, int width, int height)
    {
        // Splits at the last dot, so "ui/items.sword" gives atlas "ui/items" and name "sword".
        // With no dot, the atlas is empty and the whole path is the name.
        int idx = iconPath.LastIndexOf(".");
        string atlas = "";
        string name = iconPath;
        if (idx != -1)
        {
            atlas = iconPath.Substring(0, idx);
            name = iconPath.Substring(idx + 1);
        }
        return EncodeImage(atlas, name, width, height);
    }
}
