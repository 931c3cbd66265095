/*
 * A lazily created singleton that measures text for RichText wrapping, using a hidden UILabel
 * under the UI canvas and a TextGenerator. GetTextWidth returns a string's width on one unwrapped
 * line. WrapText returns how many characters fit on the first line at a given width, without
 * cutting a surrogate pair or combining sequence. Both reconfigure the one shared label, so each
 * call sets the size and style it needs.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public class RichTextHelper : SingletonBase
{
    protected static RichTextHelper _instance;
    protected Text _text;
    protected RectTransform _textTrans;
    protected Dictionary<System.Type, List<PoolableObject>> _objPool = new Dictionary<System.Type, List<PoolableObject>>();
    protected TextGenerator _textGen;
    protected TextGenerationSettings _textGenSettings;

    public static RichTextHelper instance
    {
        get
        {
            // Built and initialised on first access; after ClearInstance, the next access makes a
            // new helper along with a new GameObject.
            if (_instance == null)
            {
                _instance = new RichTextHelper();
                _instance.Init();
            }
            return _instance;
        }
    }

    public override void ClearInstance()
    {
        _instance = null;
    }

    void Init()
    {
        GameObject go = new GameObject("_RichTextHelperGo");
        


        _textTrans = go.AddComponent<RectTransform>();

        _textTrans.sizeDelta = Vector2.zero;
        _textTrans.SetParent(WindowManager.instance.uiCanvas.transform, false);
        go.layer = _textTrans.parent.gameObject.layer;

        _text = go.AddComponent<UILabel>();
        _text.font = WindowManager.instance.uiFont;
        _text.verticalOverflow = VerticalWrapMode.Overflow;
        _text.supportRichText = false;
        // Zero-sized and disabled so it never draws; it is used only for its font, preferred sizes
        // and generation settings.
        _text.enabled = false;

        _textGen = new TextGenerator();
        _textGenSettings = new TextGenerationSettings();
        _textGenSettings.font = WindowManager.instance.uiFont;
    }

    public float GetTextWidth(string str, int size, FontStyle style)
    {
        _text.horizontalOverflow = HorizontalWrapMode.Overflow;
        _text.fontSize = size;
        _text.fontStyle = style;

        _text.text = str;
        return _text.preferredWidth;
    }

    public int WrapText(string str, int size, FontStyle style, float width)
    {
        if(str.Length <= 0)
        {
            return 0;
        }
        char firstChar = str[0];
        float firstLen = 0;
        // For dynamic fonts the glyphs are requested first and the first character's advance is
        // read; other fonts are measured through the label.
        if (_text.font.dynamic)
        {
            _text.font.RequestCharactersInTexture(str, size, style);

            CharacterInfo info;
            _text.font.GetCharacterInfo(firstChar, out info, size, style);
            firstLen = info.advance;
        }
        else
        {
            firstLen = GetTextWidth(firstChar.ToString(), size, style);
        }

        if (firstLen > width)
        {
            // 仅1个字符都超出指定宽度，则不显示任何字符（return 0）
            // 另一种做法是仍然显示此字符，避免RichText里切字符
            return 0;
        }

        _text.fontSize = size;
        _text.fontStyle = style;
        _text.horizontalOverflow = HorizontalWrapMode.Wrap;
        _text.verticalOverflow = VerticalWrapMode.Overflow;

        // Wraps at the given width with unbounded height. The start index of the second line is
        // the number of characters that fit on the first.
        var settings = _text.GetGenerationSettings(new Vector2(width, float.MaxValue));
        _textGen.Invalidate();
        _textGen.Populate(str, settings);
        List<UILineInfo> lines = new List<UILineInfo>();
        _textGen.GetLines(lines);
        if (lines.Count < 2)
        {
            //只有一行
            return str.Length;
        }
        else
        {
            // 获取第1行的字数
            int count = lines[1].startCharIdx;
            // 需要考虑中文字符
            var textElements = StringInfo.ParseCombiningCharacters(str);
            if (count < str.Length)
            {
                // count is a char index; inside a surrogate pair or combining sequence it moves back
                // to where that element starts, so the element is never split.
                int element = System.Array.BinarySearch(textElements, count);
                // For example, with "a" followed by a surrogate pair, the element starts are
                // {0,1,3}. A count of 2 is not found, ~element is 2, and the result is
                // textElements[1], which is 1.
                return element >= 0 ? count : textElements[~element - 1];
            }
            else
            {
                return str.Length;
            }
        }
    }
}
