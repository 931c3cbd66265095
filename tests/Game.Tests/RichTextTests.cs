// Job 11, rich text: RichXml lays out its markup as pooled labels, images, animations and links in lines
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
    }
}
