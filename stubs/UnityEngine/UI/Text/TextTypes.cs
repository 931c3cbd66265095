// Stand-in for UnityEngine's text module: Font, FontStyle, CharacterInfo, TextAnchor, TextAlignment, wrap modes,
// TextGenerationSettings, UICharInfo, UILineInfo and UIVertex.
namespace UnityEngine
{
    public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }

    public enum TextAnchor { UpperLeft = 0, UpperCenter = 1, UpperRight = 2, MiddleLeft = 3, MiddleCenter = 4, MiddleRight = 5, LowerLeft = 6, LowerCenter = 7, LowerRight = 8 }

    public enum TextAlignment { Left = 0, Center = 1, Right = 2 }

    public enum HorizontalWrapMode { Wrap = 0, Overflow = 1 }

    public enum VerticalWrapMode { Truncate = 0, Overflow = 1 }

    public struct CharacterInfo
    {
        public int advance;
    }

    // A font without glyph data: every size is available and the advance comes from TextGenerator's simple metrics.
    public sealed class Font : Object
    {
        public bool dynamic { get; set; } = true;

        /// <summary>
        /// Does nothing here; Unity renders the requested glyphs into the font texture.
        /// </summary>
        public void RequestCharactersInTexture(string characters, int size, FontStyle style) { }

        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
        {
            info = new CharacterInfo();
            info.advance = Mathf.RoundToInt(TextGenerator.CharWidth(ch, size, style));
            // Always true here; Unity gives false for a glyph that is not yet in the font texture.
            return true;
        }
    }

    public struct TextGenerationSettings
    {
        public Font font;
        public int fontSize;
        public float lineSpacing;
        public FontStyle fontStyle;
        public HorizontalWrapMode horizontalOverflow;
        public Vector2 generationExtents;
        public Vector2 pivot;
    }

    public struct UICharInfo
    {
        public Vector2 cursorPos;
        public float charWidth;
    }

    public struct UILineInfo
    {
        public int startCharIdx;
    }

    public struct UIVertex
    {
        public Vector3 position;
        public Color32 color;
        public Vector4 uv0;
    }
}
