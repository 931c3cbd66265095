/*
 * Lays out rich text written as XML into child blocks arranged in lines. ParseText resets the
 * layout state, wraps _text in a root <a> element and walks it recursively. Text styling flows
 * down as TextSettings objects passed to each call, while paragraph settings live on _alignStack.
 * Each image, animation and rect advances the running x position _curX, and starts a new line when
 * it would pass _maxLineWidth. After the walk, the widest line and the last line's top set the
 * rect's size. AlignContent then positions every block by its line's alignment and its own
 * vertical alignment.
 */
using System;
using System.Xml;
using UnityEngine;

public class RichXml : RichText
{
    /// <summary>
    /// Styling passed down the element tree; the parsing constructor inherits each field from the
    /// parent when its attribute is missing or unparsable.
    /// </summary>
    public class TextSettings
    {
        public int size;                      // 字体大小
        public Color color;                   // 字体颜色
        public FontStyle style;               // 字体样式 ： 正常，加粗，斜体, 倾斜加粗
        public UILabel.EffectType effectType; // 描边类型
        public Color effectColor;             // 描边颜色
        public Vector2 effectDistance;        // 描边距离
        public string url;                    // 如果设置了 url，点击这段文字可以弹出该网页
        public string line;                   // 文字下划线类型，分为 "none|underline|strike|dashed|doted"
        public Font font;                     // 该字段仅用于设置在代码中字体
        public string id;                     // 标志该 span 是文字类型还是图片类型, 还能重载
        public TextSettings()
        {
            size = 24;
            color = Color.white;
            style = FontStyle.Normal;
            effectType = UILabel.EffectType.None;
            effectColor = Color.gray;
            effectDistance = Vector2.one;
            url = "";
            line = "";
            font = null;
            id = null;
        }

        /// <summary>
        /// Only color, style and the effect fields come from the label type config; size, url,
        /// line, font and id keep their values.
        /// </summary>
        public void SetAsType(UILabel.LabelType t)
        {
            var config = LabelTypeUtils.GetConfig(t);
            color = (Color)LabelTypeUtils.GetProperty(config, "fontColor");
            style = (FontStyle)LabelTypeUtils.GetProperty(config, "fontStyle");
            effectType = (UILabel.EffectType)LabelTypeUtils.GetProperty(config, "effectType");
            effectColor = (Color)LabelTypeUtils.GetProperty(config, "effectColor");
            effectDistance = (Vector2)LabelTypeUtils.GetProperty(config, "effectDistance");
        }

        public TextSettings(TextSettings parent, XmlElement ele, RichXml xml)
        {
            // A size of zero or below, as well as a missing one, reverts to the parent's size.
            size = String2Int(ExtractAttr(ele, "size"), parent.size);
            if (size <= 0)
                size = parent.size;

            // A color beginning with "$" is resolved through GetKeyInternal, with the key itself
            // as fallback, before parsing; for example, "$title" becomes its looked-up value or
            // stays "$title".
            string col = ExtractAttr(ele, "color");
            if (col.StartsWith("$"))
                col = xml.GetKeyInternal(col, col);

            color = String2Color(col, parent.color);
            style = String2Enum(ExtractAttr(ele, "style"), parent.style);
            effectType = String2Enum(ExtractAttr(ele, "effectType"), parent.effectType);
            effectColor = String2Color(ExtractAttr(ele, "effectColor"), parent.effectColor);
            effectDistance = String2Vec2(ExtractAttr(ele, "effectDistance"), parent.effectDistance);
            url = ExtractAttr(ele, "url", parent.url);
            line = ExtractAttr(ele, "line", parent.line);
            // Font has no attribute and is always inherited; id is not inherited and defaults to
            // "text".
            font = parent.font;
            id = ExtractAttr(ele, "id", "text");
        }
	}
    /// <summary>
    /// Image settings are not inherited: width and height default to 40, and atlas, name and url
    /// default to empty strings.
    /// </summary>
    public class ImgSettings
    {
        public string id;
        public float width;
        public float height;
        public bool isUnder;
        public string atlas;
        public string name;
        public string url;
        public ImgSettings(XmlElement ele)
        {
            id = ExtractAttr(ele, "id", "img");
            width = String2Float(ExtractAttr(ele, "width"), 40);
            height = String2Float(ExtractAttr(ele, "height"), 40);
            // Any nonzero integer sets isUnder, so "1" gives true, while "0" or a missing value
            // gives false.
            isUnder = (String2Int(ExtractAttr(ele, "isUnder"), 0) != 0 ? true : false);
            atlas = ExtractAttr(ele, "atlas");
            name = ExtractAttr(ele, "name");
            url = ExtractAttr(ele, "url");
        }
    }
    public class AnimSettings
    {
        public string id;
        public float width;
        public float height;
        public string atlas;
        public string prefix;
        public int fps;
        public AnimSettings(XmlElement ele)
        {
            id = ExtractAttr(ele, "id", "anim");
            width = String2Float(ExtractAttr(ele, "width"), 40);
            height = String2Float(ExtractAttr(ele, "height"), 40);
            atlas = ExtractAttr(ele, "atlas");
            prefix = ExtractAttr(ele, "prefix");
            // Frame rate defaults to 15 when the attribute is missing.
            fps = String2Int(ExtractAttr(ele, "fps"), 15);
        }
    }
    public class RectSettings
    {
        public string id;
        public float width;
        public string data;

        public RectSettings(XmlElement ele)
        {
            id = ExtractAttr(ele, "id", "rect");
            width = String2Float(ExtractAttr(ele, "width"), 40);
            // The raw data string is handed unchanged to OnCreateRect.
            data = ExtractAttr(ele, "data");
        }
    }

    public class ParagraphSettings
    {
        public TextAlignment align;
        public VerticalAlign vAlign;
        public float lineHeight;
        public float top;
        public float bottom;

        /// <summary>
        /// Builds the root paragraph from the component's own align and lineHeight, with middle
        /// vertical alignment and no extra spacing.
        /// </summary>
        public ParagraphSettings(TextAlignment align, float lineHeight)
        {
            this.align = align;
            this.lineHeight = lineHeight;
            this.vAlign = VerticalAlign.Middle;
            this.top = 0;
            this.bottom = 0;
        }

        /// <summary>
        /// An empty or unknown align or vAlign copies the parent's value, so a null parent is only
        /// safe when both attributes hold a known value.
        /// </summary>
        public ParagraphSettings(ParagraphSettings parent, XmlElement ele)
        {
            string alignStr = ExtractAttr(ele, "align");
            switch (alignStr)
            {
                case "left":
                    this.align = TextAlignment.Left;
                    break;
                case "center":
                    this.align = TextAlignment.Center;
                    break;
                case "right":
                    this.align = TextAlignment.Right;
                    break;
                case "":
                    this.align = parent.align;
                    break;
                default:
                    this.align = parent.align;
                    Logger.Error("unkown align attribute value: {0}", alignStr);
                    break;
            }

            string vAlignStr = ExtractAttr(ele, "vAlign");
            switch (vAlignStr)
            {
                case "top":
                    this.vAlign = VerticalAlign.Top;
                    break;
                case "middle":
                    this.vAlign = VerticalAlign.Middle;
                    break;
                case "bottom":
                    this.vAlign = VerticalAlign.Bottom;
                    break;
                case "":
                    this.vAlign = parent.vAlign;
                    break;
                default:
                    this.vAlign = parent.vAlign;
                    Logger.Error("unkown vAlign attribute value: {0}", vAlignStr);
                    break;
            }

            // A lineHeight that is missing, zero or negative inherits the parent's; top and bottom
            // are never inherited and default to 0.
            this.lineHeight = String2Float(ExtractAttr(ele, "lineHeight"), 0);
            if (lineHeight <= 0)
            {
                this.lineHeight = parent.lineHeight;
            }

            this.top = String2Float(ExtractAttr(ele, "top"), 0);
            this.bottom = String2Float(ExtractAttr(ele, "bottom"), 0);
        }
    }

    /// <summary>
    /// Horizontal alignment of the root paragraph that ParseText creates.
    /// </summary>
    public TextAlignment align;
    public TextSettings defaultTextSettings = new TextSettings();

    /// <summary>
    /// A present but empty attribute returns "" rather than defaultVal, so id="" yields an empty id
    /// instead of "text".
    /// </summary>
    protected static string ExtractAttr(XmlElement ele, string name, string defaultVal = "")
    {
        if (ele.HasAttribute(name))
        {
            return ele.GetAttribute(name);
        }
        return defaultVal;
    }

    /// <summary>
    /// Starts from an empty layout with the root paragraph pushed and a first line opened, so every
    /// rendered block has a current line.
    /// </summary>
    [ContextMenu("ParseText")]
    public override void ParseText()
    {
        ResetContent();
        _curX = 0;
        _lineList.Clear();
        _alignStack.Clear();
        PushParagraphSettings(new ParagraphSettings(this.align, lineHeight));
        //回车
        AppendNewLine();

        if (!string.IsNullOrEmpty(_text))
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                // With no resolver, external entities and DTDs referenced by the markup are not
                // fetched.
                xml.XmlResolver = null;
                // Wrapping in <a> lets _text hold several top-level nodes or plain text; the
                // attribute-less root goes through the "a" branch, so it inherits all of
                // defaultTextSettings.
                string wrapText = string.Format("<a>{0}</a>", _text);
                xml.LoadXml(wrapText);
                XmlElement root = xml.ChildNodes[0] as XmlElement;
                RenderElement(root, defaultTextSettings);
            }
            catch (Exception e)
            {
                // Blocks created before the exception are not removed; the raw text is rendered
                // after them with the default styling.
                Logger.Warning("Failed to parse xml: {0}, exception: {1}", _text, e.ToString());
                //解析失败时，显示原文本
                RenderText(_text, defaultTextSettings);
            }
        }

        //设置尺寸
        float curMaxHeight = Mathf.Abs(lastLine.topY);
        // lastLine.topY grows negative going down, so its magnitude is the height above the last
        // line, which is counted only if that line holds content; with topY -60 and height 30 this
        // gives 90 or 60.
        if (lastLineDirty)
        {
            curMaxHeight += lastLine.height;
        }

        // With forceExpandWidth the width is _maxLineWidth; otherwise it is the widest line's
        // width.
        float curMaxWidth = _maxLineWidth;

        // 不用强制延展一行到最大长度的话，那么要设置为实际最大长度
        if (!forceExpandWidth)
        {
            curMaxWidth = 0;
            int cnt = _lineList.Count;
            for (int i = 0; i < cnt; ++i)
            {
                curMaxWidth = Mathf.Max(curMaxWidth, _lineList[i].width);
            }
        }

        RectTransform rect = this.transform as RectTransform;
        rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, curMaxWidth);
        rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, curMaxHeight);
        //设置组件位置
        AlignContent();
        //清理数据
        _alignStack.Clear();
    }

    protected void AlignContent()
    {
        Vector2 pivot = new Vector2(0, 1);
        // sizeDelta.x equals the width set in ParseText only while this rect's horizontal anchors
        // coincide.
        float maxWidth = (this.transform as RectTransform).sizeDelta.x;
        //先处理水平居中
        foreach (var line in _lineList)
        {
            //每行具有的居中偏移
            float horizontalOffset = 0;
            switch (line.align)
            {
                case TextAlignment.Left:
                    horizontalOffset = 0;
                    break;
                case TextAlignment.Center:
                    horizontalOffset = (maxWidth - line.width) / 2;
                    break;
                case TextAlignment.Right:
                    horizontalOffset = maxWidth - line.width;
                    break;
                default:
                    break;
            }
            //设置每个组件的位置
            foreach (var block in line.blockList)
            {
                UnityEngine.RectTransform trans = block.trans;
                //先设置为左上角起步点
                trans.anchorMin = pivot;
                trans.anchorMax = pivot;
                VerticalAlign vAlign = block.vAlign;
                float posX = block.offsetX + horizontalOffset;
                // The pivot matches the vertical alignment, so the y position is the line's top,
                // middle or bottom. With topY -40 and height 30, a middle block sits at -55 and a
                // bottom block at -70. An unknown value leaves the block where it is.
                switch (vAlign)
                {
                    case VerticalAlign.Top:
                        trans.pivot = new Vector2(0, 1);
                        trans.anchoredPosition = new Vector2(posX, line.topY);
                        break;
                    case VerticalAlign.Middle:
                        trans.pivot = new Vector2(0, 0.5f);
                        trans.anchoredPosition = new Vector2(posX, line.topY - line.height / 2);
                        break;
                    case VerticalAlign.Bottom:
                        trans.pivot = new Vector2(0, 0);
                        trans.anchoredPosition = new Vector2(posX, line.topY - line.height);
                        break;
                    default:
                        break;
                }
            }
        }
    }

    #region 处理换行

    private void RenderChildNodes(XmlElement ele, TextSettings parantSetting)
    {
        // Only element and text nodes are rendered; comments, CDATA sections and whitespace-only
        // nodes are skipped.
        XmlNodeList xmlList = ele.ChildNodes;
        for (int i = 0; i < xmlList.Count; i++)
        {
            XmlNode node = xmlList[i];
            if (node.NodeType == XmlNodeType.Element)
            {
                RenderElement(node as XmlElement, parantSetting);
            }
            else if (node.NodeType == XmlNodeType.Text)
            {
                RenderText(node.InnerText, parantSetting);
            }
        }
    }

    /// <summary>
    /// _curX above zero is taken to mean the current line already holds something, which selects
    /// which AppendNewLine variant runs.
    /// </summary>
    private void ParagraphChangeLine()
    {
        //如果前面有放过新一行，就可以再放新行，防止连续的空行
        if (_curX > 0)
        {
            AppendNewLine();
        }
        else
        {
            AppendNewLine(false);
        }
    }

    /// <summary>
    /// Element names are case-sensitive; anything other than img, anim, br, a, p and rect is
    /// rendered through the default branch.
    /// </summary>
    private void RenderElement(XmlElement ele, TextSettings parentSetting)
    {
        string eleName = ele.Name;
        switch (eleName)
        {
            case "img":
                {
                    ImgSettings img = new ImgSettings(ele);
                    RenderImage(img);
                    break;
                }
            case "anim":
                {
                    AnimSettings anim = new AnimSettings(ele);
                    RenderAnim(anim);
                    break;
                }
            case "br":
                {
                    AppendNewLine();
                    break;
                }
            case "a":
                {
                    // A nested <a> builds its styling on the enclosing element's settings, so
                    // attributes accumulate down the tree.
                    TextSettings curSetting = new TextSettings(parentSetting, ele, this);
                    RenderChildNodes(ele, curSetting);
                    break;
                }
            case "p":
                {
                    // The paragraph's children render with the enclosing TextSettings, so text
                    // attributes on <p> itself have no effect.
                    ParagraphSettings curSetting = new ParagraphSettings((_alignStack.Count > 0 ? _alignStack.Peek() : null), ele);
                    PushParagraphSettings(curSetting);
                    // Pushed first, so the paragraph's own first line takes its settings.
                    ParagraphChangeLine();

                    // Top spacing pushes the paragraph's first line down; for example, topY -40
                    // with top 10 becomes -50.
                    if (curSetting.top > 0)
                    {
                        lastLine.topY = lastLine.topY - curSetting.top;
                    }
                    // 一个段落内显示的文字 自动会先进行一次换行 
                    RenderChildNodes(ele, parentSetting);

                    // Popped first, so the line after the paragraph takes the parent's settings.
                    _alignStack.Pop();
                    ParagraphChangeLine();

                    // Bottom spacing is applied to the line opened after the paragraph, moving
                    // whatever follows down.
                    if (curSetting.bottom > 0)
                    {
                        lastLine.topY = lastLine.topY - curSetting.bottom;
                    }
                    break;
                }
            case "rect":
                {
                    RectSettings rect = new RectSettings(ele);
                    RenderRect(rect);
                    break;
                }
            default:
                {
                    // Unknown elements render their inner markup verbatim in the inherited style,
                    // so <b>x<i>y</i></b> shows "x<i>y</i>".
                    string subText = ele.InnerXml;
                    RenderText(subText, parentSetting);
                    break;
                }
        }
    }

    private void RenderText(string text, TextSettings setting)
    {
        // No wrapping check happens here; text placement is left entirely to CreateTextGo.
        CreateTextGo(setting, text);
    }

    /// <summary>
    /// Wraps only when the line already has content, so an image wider than _maxLineWidth still
    /// sits alone on an empty line; for example, with _curX 100, width 40 and max 120, it moves to
    /// a new line.
    /// </summary>
    private void RenderImage(ImgSettings setting)
    {
        // 如果当前行空间不够了，新开一行
        if (_curX > 0 && _curX + setting.width > _maxLineWidth)
        {
            AppendNewLine();
        }

        CreateImageGo(setting);
		// An image taller than the current line raises that line's height, which affects vertical
		// alignment and the final size.
		lastLine.height = Mathf.Max(lastLine.height, setting.height);

        // An isUnder image does not advance _curX, so the next block starts at the same x and
        // overlaps it.
        if (!setting.isUnder)
        {
            _curX += setting.width;
        }
    }

    private void RenderAnim(AnimSettings setting)
    {
        // 如果当前行空间不够了，新开一行
        if (_curX + setting.width > _maxLineWidth)
        {
            AppendNewLine();
        }

        CreateAnimationGo(setting);

        _curX += setting.width;
    }


    private void RenderRect(RectSettings setting)
    {
        // 如果当前行空间不够了，新开一行
        if (_curX + setting.width > _maxLineWidth)
        {
            AppendNewLine();
        }

        // Rects follow the same wrapping rule as animations and also leave the line height
        // unchanged.
        RectTransform trans = CreateRectGo(setting);
        
        // The created transform and the raw data string are passed to OnCreateRect so its
        // implementation can fill the rect's content.
        OnCreateRect(trans, setting.data);

        _curX += setting.width;
    }

    #endregion
}
