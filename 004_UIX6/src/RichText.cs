/*
 * Lays rich content out as rows of pooled child objects under this component's RectTransform.
 * Subclasses implement ParseText, which the text setter runs; they call AppendNewLine to open a
 * row and the Create methods to add labels, images, animations or spacer rects to the last row.
 * Each child is recorded as a LayoutBlock with its x offset, size and vertical alignment, and each
 * new row is placed below the previous one through topY. While a paragraph setting is on top of
 * the stack, its line height and alignments replace the defaults for new rows and blocks. Text is
 * split across rows by asking RichTextHelper how many characters fit in the width left on the row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Serialization;
using UnityEngine.UI;

[RequireComponent(typeof(RectTransform))]
public abstract class RichText : MonoBehaviour
{
    /// <summary>
    /// Width limit for a row; CreateTextGo wraps text against the space left between the current x
    /// and this value.
    /// </summary>
    public float _maxLineWidth = 550;
    public bool forceExpandWidth = false;
    public float maxLineWidth
    {
        get
        {
            return _maxLineWidth;
        }
        set
        {
            _maxLineWidth = value;
        }
    }
    protected static char NORMAL_SPACE = ' ';
    /// <summary>
    /// Non-breaking space (U+00A0); swapping ordinary spaces for it stops the wrap measurement from
    /// breaking lines at spaces.
    /// </summary>
    protected static char NONE_BREAK_SPACE = char.ConvertFromUtf32(0xA0)[0];
    /// <summary>
    /// When true, spaces become non-breaking and CreateTextGo skips its word-boundary adjustment,
    /// so a line can break at any character that fits.
    /// </summary>
    public bool forceNoneBreakSpace = true;

    public string _text = "";
    public string text
    {
        get
        {
            return _text;
        }
        set
        {
            // Assigning the same string again is ignored, so ParseText runs only when the content
            // changes.
            if (_text == value)
                return;
            _text = value;
            ParseText();
        }
    }

    /// <summary>
    /// One placed child on a row. Width and height are copied from the transform's rect when the
    /// block is built, so later size changes to the transform are not reflected here.
    /// </summary>
    protected class LayoutBlock
    {
        public float offsetX;
        public float width;
        public float height;
        public RectTransform trans;
        public RichText.VerticalAlign vAlign;
        /// <summary>
        /// Blocks marked isUnder stay in the row but do not widen it.
        /// </summary>
        public bool isUnder;
        public LayoutBlock(float offsetX, RectTransform trans, bool isUnder)
        {
            this.offsetX = offsetX;
            this.trans = trans;
            Rect rect = trans.rect;
            this.width = rect.width;
            this.height = rect.height;
            this.isUnder = isUnder;
            vAlign = RichText.VerticalAlign.Middle;
        }
    }

    /// <summary>
    /// A row of blocks. topY is the row's top edge and gets more negative with each following row;
    /// width is the right edge of the farthest block that counts toward width.
    /// </summary>
    protected class LayoutLine
    {
        public List<LayoutBlock> blockList = new List<LayoutBlock>();
        public TextAlignment align;
        public float topY;
        public float height;
        public float width;

        public void AddBlock(LayoutBlock block)
        {
            blockList.Add(block);
            if (!block.isUnder)
            {
                // The row width grows to the farthest right edge. For example, a block at offsetX
                // 100 with width 50 makes the row at least 150 wide.
                width = Mathf.Max(width, block.offsetX + block.width);
            }
        }
    }

    public float _lineHeight = 45f;
    public float lineHeight
    {
        get
        {
            return _lineHeight;
        }
        set
        {
            _lineHeight = value;
        }
    }

    public enum VerticalAlign
    {
        Top,
        Middle,
        Bottom
    }

    /// <summary>
    /// Only the top entry is read. When the stack is empty, the component's own lineHeight, Left
    /// alignment and Middle vertical alignment apply.
    /// </summary>
    protected Stack<RichXml.ParagraphSettings> _alignStack = new Stack<RichXml.ParagraphSettings>();
    protected List<LayoutLine> _lineList = new List<LayoutLine>();
    /// <summary>
    /// Holds key/value pairs for lookups. SetValueMap stores the caller's dictionary itself, so
    /// later SetKey calls write into that same dictionary; SetKey creates a map only when none is
    /// set.
    /// </summary>
    protected Dictionary<string, string> _valueMap;
    public object userdata;
    public Action<RichText, string> urlClickHandler;

    public Action<RichText, RectTransform, string> rectCreateHandler;

    /// <summary>
    /// Running x position on the last row. New blocks take it as their offsetX, AppendNewLine
    /// resets it to 0, and here only CreateTextGo advances it, by each label's width.
    /// </summary>
    protected float _curX;

    public void SetKey(string k, string v)
    {
        _valueMap = _valueMap ?? new Dictionary<string, string>();
        _valueMap[k] = v;
    }

    public void SetValueMap(Dictionary<string, string> valueMap)
    {
        _valueMap = valueMap;
    }

    protected string GetKeyInternal(string key, string defaultVal)
    {
        string val;
        // Returns defaultVal when no map is set or the key is absent.
        if (_valueMap != null && _valueMap.TryGetValue(key, out val))
        {
            return val;
        }
        return defaultVal;
    }

    // 解析参数内容
    public abstract void ParseText();

    /// <summary>
    /// True only when a row exists and already holds at least one block.
    /// </summary>
    protected bool lastLineDirty { get { return _lineList.Count > 0 && _lineList[_lineList.Count - 1].blockList.Count > 0; } }

    /// <summary>
    /// Null until the first AppendNewLine. The Create methods dereference it, so a row must be
    /// opened before any content is added.
    /// </summary>
    protected LayoutLine lastLine
    {
        get
        {
            LayoutLine line = null;
            if (_lineList.Count > 0)
                line = _lineList[_lineList.Count - 1];
            return line;
        }
    }

    protected void PushParagraphSettings(RichXml.ParagraphSettings settings)
    {
        _alignStack.Push(settings);
    }

    protected float GetActiveLineHeight()
    {
        return _alignStack.Count > 0 ? _alignStack.Peek().lineHeight : lineHeight;
    }

    protected TextAlignment GetActiveHorizontalAlign()
    {
        return _alignStack.Count > 0 ? _alignStack.Peek().align : TextAlignment.Left;
    }

    protected VerticalAlign GetActiveVerticalAlign()
    {
        return _alignStack.Count > 0 ? _alignStack.Peek().vAlign : VerticalAlign.Middle;
    }

    protected void AppendNewLine(bool addLastHeight = true)
    {
        // The first row starts at 0. Each later row starts at the previous top minus its height: a
        // previous top of -45 with height 45 gives -90. With addLastHeight false, the new row
        // shares the previous top. Alignment and height come from the paragraph stack at the time
        // of the call.
        float topY = 0f;
        _curX = 0f;
        LayoutLine lastLine = this.lastLine;
        if (lastLine != null)
        {
            topY = lastLine.topY;
            if (addLastHeight)
                topY -= lastLine.height;
        }
        _lineList.Add(new LayoutLine()
        {
            align = GetActiveHorizontalAlign(),
            height = GetActiveLineHeight(),
            topY = topY
        });
    }

    protected LayoutBlock AddTransformToLastLine(RectTransform trans, bool isUnder = false)
    {
        // Places the block at the current x with the active vertical alignment; this does not
        // advance _curX.
        LayoutBlock block = new LayoutBlock(_curX, trans, isUnder);
        block.vAlign = GetActiveVerticalAlign();
        lastLine.AddBlock(block);
        return block;
    }

    private UILabel CreateSingleTextGo(RichXml.TextSettings setting, string text)
    {
        // Builds one non-wrapping label, sizes it, and adds it to the last row. When line is "u",
        // it also adds a 2-unit tall bar in the text color, aligned to the row bottom.
        Font font = setting.font;
        string id = setting.id;
        string url = setting.url;
        int size = setting.size;
        Color color = setting.color;
        FontStyle style = setting.style;
        UILabel.EffectType effectType = setting.effectType;
        Color effectColor = setting.effectColor;
        Vector2 effectDistance = setting.effectDistance;
        string line = setting.line;
        float lineHeight = lastLine.height;
        // AddMissingComponent keeps any components already on the pooled object, so every label
        // property is assigned again below.
        PoolableLabel poolComp = ObjectPool.instance.Retain<PoolableLabel>(this);
        var newText = CUITools.AddChild(gameObject, poolComp.gameObject);

        RectTransform rect = newText.AddMissingComponent<RectTransform>();
        newText.name = id ?? "text";

        UILabel textComp = newText.AddMissingComponent<UILabel>();
        textComp.labelType = UILabel.LabelType.None;
        textComp.font = font ?? WindowManager.instance.uiFont;
        textComp.fontSize = size;
        textComp.color = color;
        textComp.fontStyle = style;
        // Rich-text markup is off, so the label draws the string literally.
        textComp.supportRichText = false;
        textComp.effectType = effectType;
        textComp.effectColor = effectColor;
        textComp.effectDistance = effectDistance;

        textComp.text = text;
        textComp.horizontalOverflow = HorizontalWrapMode.Overflow;
        textComp.verticalOverflow = VerticalWrapMode.Overflow;
        textComp.alignment = TextAnchor.MiddleLeft;

        // Width is clipped to the room left on the row, with a 0.001 floor. Preferred 120 at _curX
        // 500 of 550 gives 50; at _curX 560 the negative result becomes 0.001.
        float newWidth = Mathf.Min(textComp.preferredWidth, maxLineWidth - _curX);
        newWidth = Mathf.Max(newWidth, 0.001f);
        rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, newWidth);
        rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, textComp.preferredHeight);
        Button button = newText.AddMissingComponent<Button>();
        // Listeners from earlier use are removed and the button is disabled, so only labels with a
        // url respond; the lambda captures this call's url.
        button.onClick.RemoveAllListeners();
        button.enabled = false;
        if (!string.IsNullOrEmpty(url))
        {
            button.enabled = true;
            button.onClick.AddListener(
                () =>
                {
                    OnUrlClick(url);
                }
            );
        }

        // The label goes into the row first, so the underline added next gets the same offsetX.
        AddTransformToLastLine(rect, false);
        if (line == "u")
        {
            PoolableLine poolLine = ObjectPool.instance.Retain<PoolableLine>(null);
            var newLine = CUITools.AddChild(gameObject, poolLine.gameObject);

            RectTransform lineTrans = newLine.AddMissingComponent<RectTransform>();
            // The underline uses the full preferred width, not the clipped width set on the label.
            lineTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, textComp.preferredWidth);
            lineTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 2f);
            Image img = newLine.AddMissingComponent<Image>();
            img.SetAtlasSprite(WindowManager.instance.commonAtlas, "white", false);
            img.color = color;
            AddTransformToLastLine(lineTrans).vAlign = VerticalAlign.Bottom;
        }
        return textComp;
    }

    // 仅处理单个textsettings 转化后的内容 , 因为自动换行的原因可能会有多个text组件
    protected List<UILabel> CreateTextGo(RichXml.TextSettings setting, string text)
    {
        // Each pass asks WrapText how many characters fit in the remaining width and may pull the
        // cut back to a word boundary. It then makes a label for the piece with newlines removed,
        // and opens a new row unless the whole remainder fit without a trailing newline.
        int size = setting.size;
        FontStyle style = setting.style;
        if (forceNoneBreakSpace == true)
        {
            // 禁止回车换行
            text = text.Replace(NORMAL_SPACE, NONE_BREAK_SPACE);
        }
        List<UILabel> newLabels = new List<UILabel>();
        var emptyCount = 0;
        while (text.Length > 0)
        {
            // 必须有一个字符位置
            int toTakePos = RichTextHelper.instance.WrapText(text, size, style, _maxLineWidth - _curX);
            if (toTakePos > 0 && forceNoneBreakSpace == false)
            {
                // 检查是否截断了正常单词
                int fixPos = -1;
                // Searches backward from the cut for the nearest whitespace; fixPos stays -1 when
                // the piece has none.
                for (int i = toTakePos - 1; i >= 0; --i)
                {
                    if (char.IsWhiteSpace(text[i]))
                    {
                        fixPos = i;
                        break;
                    }
                }
                // 下一个字符如果不是空格，则表示截断了单词
                bool needFix = true;
                // needFix true means the cut lands on whitespace or at the end of the text, so no
                // word is split and the cut stands.
                if (toTakePos < text.Length)
                {
                    needFix = char.IsWhiteSpace(text[toTakePos]);
                }
                // Adjusted only when the row already has content; on an empty row a long word is
                // cut wherever it stops fitting. Otherwise the text moves to a fresh row and is
                // measured again at full width, or it is cut back to the space. For example, "see
                // the ele|phant" takes "see the" and leaves " elephant".
                if (needFix == false && _curX > 0f)
                {
                    // 1. 考虑自动换行会换到句子中间的单词
                    // 如果找到前一个空格，则只显示到前一个空格为止的句子片段，并换行；否则直接换行
                    if (fixPos < 0)
                    {
                        AppendNewLine();
                        toTakePos = RichTextHelper.instance.WrapText(text, size, style, _maxLineWidth - _curX);
                    }
                    else
                    {
                        toTakePos = fixPos;
                    }
                }
            }

            // A zero take still opens a new row without consuming text. After 101 zero takes in a
            // row, the rest of the text is left unplaced and an error is logged.
            if(toTakePos == 0)
                emptyCount++;
            else
                emptyCount = 0;

            // 2. 考虑一直换行的情况:假如一直显示0,则maxLen过小
            if (emptyCount > 100)
            {    
                Logger.Error("RichText emptyCount too high, check maxLineWidth correct or not");
                break;
            }
            string toTake = text.Substring(0, toTakePos);
            // A piece that is only a newline makes no label but still forces the row break below.
            string substi = toTake.Replace("\n", "");
            if (!string.IsNullOrEmpty(substi))
            {
                var textCompo = CreateSingleTextGo(setting, substi);
                _curX += textCompo.rectTransform.rect.width;
                newLabels.Add(textCompo);
            }
            // A new row follows when text remains or the piece ended in a newline. Otherwise _curX
            // stays past the last label, so content added next continues on this row.
            if (toTakePos != text.Length || toTake.EndsWith("\n"))
            {
                AppendNewLine();
                text = text.Substring(toTakePos);
                if (forceNoneBreakSpace == false &&
                    text.Length > 0 && char.IsWhiteSpace(text[0]))
                {
                    // 如果允许强制断词, 则去掉新行起始的空格
                    text = text.TrimStart();
                }
            }
            else if (toTakePos == text.Length)
            {
                break;
            }
        }
        return newLabels;
    }

    /// <summary>
    /// Hooks for subclasses to load or release a sprite on an image object; both do nothing here.
    /// </summary>
    public virtual void HandleLoadAtlasImage(GameObject go, string atlas, string name)
    {
        
    }

    public virtual void HandleReleaseAtlasImage(GameObject go)
    {
    }

    protected GameObject CreateImageGo(RichXml.ImgSettings setting)
    {
        string id = setting.id;
        string atlas = setting.atlas;
        string name = setting.name;
        string url = setting.url;
        float width = setting.width;
        float height = setting.height;
        // Sized and named from the settings. The sprite comes through HandleLoadAtlasImage, and
        // the settings' isUnder decides whether the image widens the row.
        PoolableAtlasImage poolComp = ObjectPool.instance.Retain<PoolableAtlasImage>(this);
        var newImage = CUITools.AddChild(gameObject, poolComp.gameObject);

        RectTransform rect = newImage.AddMissingComponent<RectTransform>();
        rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, width);
        rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, height);
        newImage.name = id;

        HandleLoadAtlasImage(newImage, atlas, name);
        Button button = newImage.AddMissingComponent<Button>();
        button.onClick.RemoveAllListeners();
        button.enabled = false;
        if (!string.IsNullOrEmpty(url))
        {
            button.enabled = true;
            button.onClick.AddListener(
                () =>
                {
                    OnUrlClick(url);
                }
            );
        }
        AddTransformToLastLine(rect, isUnder: setting.isUnder);
        return newImage;
    }

    protected GameObject CreateAnimationGo(RichXml.AnimSettings setting)
    {
        string id = setting.id;
        string atlas = setting.atlas;
        string prefix = setting.prefix;
        int fps = setting.fps;
        float width = setting.width;
        float height = setting.height;
        // Size is given to the AtlasAnimation rather than the RectTransform; the block records
        // whatever rect size exists when it is added.
        PoolableAnimation poolComp = ObjectPool.instance.Retain<PoolableAnimation>(null);
        var newAnim = CUITools.AddChild(gameObject, poolComp.gameObject);

        RectTransform rect = newAnim.AddMissingComponent<RectTransform>();
        newAnim.name = id;
        var anim = newAnim.AddMissingComponent<AtlasAnimation>();
        anim.SetAtlas(atlas);
        anim.namePrefix = prefix;
        anim.framesPerSecond = fps;
        anim.width = width;
        anim.height = height;
        anim.snap = false;
        anim.loop = true;
        anim.Reset();
        AddTransformToLastLine(rect); 
        return newAnim;
    }

    protected RectTransform CreateRectGo(RichXml.RectSettings setting)
    {
        string id = setting.id;
        float width = setting.width;
        // Spacer as wide as the settings ask and as tall as the active line height, placed on the
        // current row.
        PoolableRect poolComp = ObjectPool.instance.Retain<PoolableRect>(null);
        var rect = poolComp.rectTrans;
        CUITools.AddChild(this.transform, rect);

        rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, width);
        rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, GetActiveLineHeight());
        rect.name = id;

        AddTransformToLastLine(rect); 
        return rect;
    }

    protected static Color String2Color(string str, Color defaultValue)
    {
        var val = defaultValue;
        // Falls back to defaultValue whenever CUITools cannot parse the string as a hex color.
        if (!CUITools.TryParseHexColor(str, out val))
        {
            val = defaultValue;
        }
        return val;
    }

    protected static T String2Enum<T>(string str, T defaultValue) where T : struct, IConvertible
    {
        var val = defaultValue;
        if (string.IsNullOrEmpty(str))
            return val;
        object result = null;
        // Parsing ignores case and accepts numeric strings. Null, empty or unknown names give
        // defaultValue because parse failures are swallowed.
        try
        {
            result = Enum.Parse(typeof(T), str, true);
        }
        catch
        {

        }
        if (result != null)
            val = (T)result;
        return val;
    }

    protected static int String2Int(string str, int defaultValue)
    {
        int num;
        var val = defaultValue;
        if (int.TryParse(str, out num))
            val = num;
        else
            val = defaultValue;
        return val;
    }

    protected static float String2Float(string str, float defaultValue)
    {
        float num;
        var val = defaultValue;
        // float.TryParse without a culture uses the current culture's number format.
        if (float.TryParse(str, out num))
            val = num;
        else
            val = defaultValue;
        return val;
    }

    protected static Vector2 String2Vec2(string str, Vector2 defaultValue)
    {
        // Parses "x,y"; a missing or unparsable part keeps its default. For example, "2" with
        // default (1,1) gives (2,1).
        var val = defaultValue;
        var splited = str.Split(',');
        if (splited.Length > 0)
        {
            val.x = RichText.String2Float(splited[0], defaultValue.x);
        }
        if (splited.Length > 1)
        {
            val.y = RichText.String2Float(splited[1], defaultValue.y);
        }
        return val;
    }

    [ContextMenu("ResetContent")]
    protected void ResetContent()
    {
        // Iterates from the last child down, so the indexes still to visit stay valid if a child
        // is detached. Pooled children go back to the pool, and others are deactivated and
        // destroyed; _lineList is left as it is.
        for (int i = transform.childCount - 1; i >= 0; i--)
        {
            GameObject childGo = transform.GetChild(i).gameObject;
            var poolComp = childGo.GetComponent<PoolableObject>();
            if (poolComp)
            {
                ObjectPool.instance.Release(poolComp);
            }
            else
            {
                childGo.SetActive(false);
                GameObject.Destroy(childGo);
            }
        }
    }

    protected virtual void OnDestroy()
    {
        userdata = null;
        // Children are reset only while the application has not quit.
        if (!ApplicationQuitDetector.CheckHasQuited())
        {
            ResetContent();
        }
    }

    protected virtual void OnUrlClick(string url)
    {
        // Forwards clicks from url buttons along with this component; with no handler the click
        // does nothing.
        if (urlClickHandler != null)
        {
            urlClickHandler(this, url);
        }
    }

    protected virtual void OnCreateRect(RectTransform trans, string data)
    {
        // Passes the rect and its data to rectCreateHandler when one is set.
        if (rectCreateHandler != null)
        {
            rectCreateHandler(this, trans, data);
        }
    }
}
