// Rich text: RichXml lays out its markup as pooled labels, images, animations and links in lines
// under a width; RichTextHelper measures with WindowManager.uiFont, which the game's Lua sets from a font
// asset it loaded; RichTextUtils writes the markup; LabelTypeConfig/LabelTypeUtils hold the label presets.
using System.IO;
using System.Linq;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class RichTextTests : System.IDisposable
{
    readonly LuaState _lua = TestWorld.Lua;
    readonly RichXml _rich;

    public RichTextTests()
    {
        if (WindowManager.instance.uiFont == null)
        {
            // As the game's Lua does at start: load the font asset (the editor reads it from Resources).
            string saved = Resources.rootPath;
            Resources.rootPath = TestWorld.NewTempDir();
            Directory.CreateDirectory(Resources.rootPath + "/font");
            File.WriteAllBytes(Resources.rootPath + "/font/basefont.ttf", new byte[4]);
            _lua.DoString(@"Res.ResManagerLuaAPI.InitCallback(function(item) WindowManager.instance.uiFont = item.res end, function() end)
                Res.ResManagerLuaAPI.Load('font/basefont', Res.ResType.SHADER_FONT, Res.ResFormat.SINGLE_ASSET, 0, false, false)");
            TestWorld.Frames(3);
            Resources.rootPath = saved;
        }
        var go = new GameObject("rich", typeof(RectTransform));
        go.transform.SetParent(WindowManager.instance.uiCanvas.transform, false);
        _rich = go.AddComponent<RichXml>();
        _rich.maxLineWidth = 200;
    }

    public void Dispose()
    {
        Object.DestroyImmediate(_rich.gameObject);
    }

    // The laid-out children: name, text (labels), left x and middle y.
    string Layout()
    {
        return string.Join(" | ", Enumerable.Range(0, _rich.transform.childCount).Select(i =>
        {
            var t = (RectTransform)_rich.transform.GetChild(i);
            var label = t.GetComponent<UILabel>();
            return string.Format("{0}{1} {2},{3}", t.name, label ? ":" + label.text : "", t.anchoredPosition.x, t.anchoredPosition.y);
        }));
    }

    [Fact]
    public void MarkupIsLaidOutInLinesWithImagesAnimationsLinksAndParagraphs()
    {
        Assert.Equal("basefont", WindowManager.instance.uiFont.name);
        string clicked = null;
        _rich.urlClickHandler = (r, url) => clicked = url;
        _rich.text = "<a size='20' color='ff0000'>Hello</a><img atlas='common' name='star' width='30' height='30'/>" +
            "<a url='shop'>Buy</a><br/><p align='center'>Mid</p><anim atlas='fx' prefix='fire' width='40' height='50'/>";

        // Lines are 45 high; the centred line is offset by half the spare width ((116 - 36) / 2).
        Assert.Equal("text:Hello 0,-22.5 | img 50,-22.5 | text:Buy 80,-22.5 | text:Mid 40,-67.5 | anim 0,-112.5", Layout());
        Assert.Equal(new Vector2(116, 135), ((RectTransform)_rich.transform).sizeDelta);
        var hello = _rich.transform.GetChild(0).GetComponent<UILabel>();
        Assert.Equal((20, Color.red, WindowManager.instance.uiFont), (hello.fontSize, hello.color, hello.font));

        GameObject buy = _rich.transform.GetChild(2).gameObject;
        ExecuteEvents.Execute(buy, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
        Assert.Equal("shop", clicked);
        Assert.False(hello.GetComponent<Button>().enabled);

        // New text gives the pieces back to the pool; a reused label has lost its old link.
        clicked = null;
        _rich.text = "<a>A</a><a>B</a><a>C</a>";
        Assert.Equal("text:A 0,-22.5 | text:B 12,-22.5 | text:C 24,-22.5", Layout());
        Assert.Same(_rich.transform, buy.transform.parent);
        ExecuteEvents.Execute(buy, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
        Assert.Null(clicked);
    }

    [Fact]
    public void WithBreakableSpacesAPieceBacksOffToAWordAndOnlyAnOverlongWordIsCut()
    {
        _rich.forceNoneBreakSpace = false;
        _rich.defaultTextSettings.size = 20; // 10 wide a letter: 20 letters a line
        _rich.text = "<a>Hello</a><a>wonderful worlds</a><a>abcdefghijklmnopq</a><a>abcdefghijklmnopqrstuvwxyz</a>";
        Assert.Equal("text:Hello 0,-22.5 | text:wonderful 50,-22.5 | text:worlds 0,-67.5 | text:abcdefghijklmnopq 0,-112.5" +
            " | text:abcdefghijklmnopqrst 0,-157.5 | text:uvwxyz 0,-202.5", Layout());
    }

    [Fact]
    public void ByDefaultSpacesDoNotBreakSoALineIsFilledAndANewlineBreaksIt()
    {
        _rich.defaultTextSettings.size = 20;
        _rich.text = "<a>Hello</a><a>wonderful worlds</a><a>one\ntwo</a>";
        Assert.Equal("text:Hello 0,-22.5 | text:wonderful\u00A0world 50,-22.5 | text:s 0,-67.5 | text:one 10,-67.5 | text:two 0,-112.5", Layout());

        _rich.maxLineWidth = 5; // not one letter fits: gives up instead of adding lines for ever
        _rich.text = "<a>x</a>";
        Assert.Equal(0, _rich.transform.childCount);
    }

    [Fact]
    public void ALabelPresetFromLuaComesThroughEncodedMarkup()
    {
        _lua.DoString(@"LabelTypeConfig.PatchOrNewType(40, { fontColor = '336699', fontStyle = UnityEngine.FontStyle.Bold,
                effectType = UILabel.EffectType.Shadow, effectDistance = {3, 4} })
            LabelTypeConfig.PatchOrNewType(20, { fontColor = '0000ff' })
            lt_has = tostring(LabelTypeConfig.IsTypeHasConfig(UILabel.LabelType.Type40)) .. ',' .. tostring(LabelTypeConfig.IsTypeHasConfig(UILabel.LabelType.Type10))
                .. ',' .. tostring(LabelTypeConfig.IsTypeHasConfig(UILabel.LabelType.Type20))");
        Assert.Equal("true,false,true", _lua["lt_has"]); // Type10 shares the placeholder preset, which patching Type20 leaves red
        Assert.Equal(Color.red, LabelTypeUtils.GetProperty(LabelTypeUtils.GetConfig(UILabel.LabelType.Type21), "fontColor"));
        _lua.DoString("lt_ok, lt_color = CUITools.TryParseHexColor('#ff000080', nil) lt_bad = CUITools.TryParseHexColor('ff00', nil)");
        Assert.Equal((true, new Color(1, 0, 0, 0x80 / 255f), false), (_lua["lt_ok"], (Color)_lua["lt_color"], _lua["lt_bad"]));

        _rich.text = RichTextUtils.EncodeText("Deal", UILabel.LabelType.Type40, 30, "buy");
        var label = _rich.transform.GetChild(0).GetComponent<UILabel>();
        Assert.Equal(new Color(0x33 / 255f, 0x66 / 255f, 0x99 / 255f), label.color);
        Assert.Equal((30, FontStyle.Bold, UILabel.EffectType.Shadow, new Vector2(3, 4), Color.black),
            (label.fontSize, label.fontStyle, label.effectType, label.effectDistance, label.effectColor)); // effectColor from the default preset
        Assert.True(label.GetComponent<Button>().enabled);

        Assert.Equal("7F00FFFF", RichTextUtils.Color2HexString(new Color(0.5f, 0, 1))); // floored
        Assert.Equal("<img atlas='icon.item' name='sword' width='40' height='40' ></img>", RichTextUtils.EncodeItemIcon("icon.item.sword", 40, 40));
    }

    [Fact]
    public void TheHelperMeasuresWithTheUIFont()
    {
        RichTextHelper helper = RichTextHelper.instance;
        Assert.Equal((30f, 33f), (helper.GetTextWidth("abc", 20, FontStyle.Normal), Mathf.Round(helper.GetTextWidth("abc", 20, FontStyle.Bold))));
        Assert.Equal(0, helper.WrapText("abc", 20, FontStyle.Normal, 9)); // not even the first letter fits
        Assert.Equal(2, helper.WrapText("\u4E2D\u6587\u5B57", 20, FontStyle.Normal, 45)); // wide glyphs are a full size wide
        Assert.Equal(3, helper.WrapText("abc", 20, FontStyle.Normal, 30));
        Assert.Equal(4, helper.WrapText("ab\U0001F600cdefgh", 20, FontStyle.Normal, 60)); // "ab" and the emoji's two chars
    }
}
