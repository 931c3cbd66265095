// Stand-in for UnityEngine.TextGenerator: lays text out with simple metrics (a narrow glyph is half the font size wide,
// a wide (CJK) glyph is as wide as the font size, a line is fontSize * lineSpacing high) and wraps at the extents'
// width, between words where it can.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class TextGenerator
    {
        private readonly List<UICharInfo> m_Characters = new List<UICharInfo>();
        private readonly List<UILineInfo> m_Lines = new List<UILineInfo>();
        private string m_LastText;
        private TextGenerationSettings m_LastSettings;
        private bool m_HasGenerated;
        private float m_Width;

        public IList<UICharInfo> characters { get { return m_Characters; } }

        internal static float CharWidth(char c, int size, FontStyle style)
        {
            if (c == '\n' || c == '\r') return 0f;
            float w = IsWide(c) ? size : size * 0.5f;
            return style == FontStyle.Bold || style == FontStyle.BoldAndItalic ? w * 1.1f : w;
        }

        private static bool IsWide(char c) { return c >= 0x2E80; }

        // No-break spaces are not break opportunities.
        private static bool IsBreakingSpace(char c) { return char.IsWhiteSpace(c) && c != '\u00A0' && c != '\u2007' && c != '\u202F'; }

        private static bool CanBreakBefore(string s, int i)
        {
            return IsBreakingSpace(s[i - 1]) || IsWide(s[i]) || IsWide(s[i - 1]);
        }

        private static float LineHeight(TextGenerationSettings s)
        {
            return s.fontSize * (s.lineSpacing > 0f ? s.lineSpacing : 1f);
        }

        public void Invalidate() { m_HasGenerated = false; }

        public bool Populate(string str, TextGenerationSettings settings)
        {
            if (m_HasGenerated && str == m_LastText && settings.Equals(m_LastSettings)) return true;
            m_LastText = str;
            m_LastSettings = settings;
            m_HasGenerated = true;
            m_Characters.Clear();
            m_Lines.Clear();
            str = str ?? "";

            float maxWidth = settings.horizontalOverflow == HorizontalWrapMode.Wrap && settings.generationExtents.x > 0f
                ? settings.generationExtents.x : float.MaxValue;
            float lineHeight = LineHeight(settings);
            float x0 = maxWidth < float.MaxValue ? -settings.pivot.x * maxWidth : 0f;
            float top = settings.generationExtents.y > 0f && settings.generationExtents.y < float.MaxValue
                ? (1f - settings.pivot.y) * settings.generationExtents.y : 0f;

            // Line starts: after a newline, and where a glyph would pass the width. A line is broken at the
            // last break opportunity (after a space, before or after a wide glyph) and only inside a word
            // when there is none; spaces may hang past the width.
            var starts = new List<int> { 0 };
            int lineStart = 0;
            float x = 0f;
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                if (c == '\n')
                {
                    x = 0f;
                    lineStart = i + 1;
                    starts.Add(lineStart);
                    continue;
                }
                float w = CharWidth(c, settings.fontSize, settings.fontStyle);
                if (x > 0f && x + w > maxWidth && !IsBreakingSpace(c))
                {
                    int j = i;
                    while (j > lineStart && !CanBreakBefore(str, j)) j--;
                    if (j == lineStart) j = i;
                    starts.Add(j);
                    lineStart = j;
                    x = 0f;
                    for (int k = j; k < i; k++) x += CharWidth(str[k], settings.fontSize, settings.fontStyle);
                }
                x += w;
            }

            float y = top;
            int line = 0;
            x = 0f;
            m_Width = 0f;
            m_Lines.Add(new UILineInfo { startCharIdx = 0 });
            for (int i = 0; i < str.Length; i++)
            {
                while (line + 1 < starts.Count && starts[line + 1] <= i)
                {
                    line++;
                    x = 0f;
                    y -= lineHeight;
                    m_Lines.Add(new UILineInfo { startCharIdx = starts[line] });
                }
                float w = CharWidth(str[i], settings.fontSize, settings.fontStyle);
                m_Characters.Add(new UICharInfo { cursorPos = new Vector2(x0 + x, y), charWidth = w });
                x += w;
                if (x > m_Width) m_Width = x;
            }
            if (starts.Count > m_Lines.Count)
            {
                // A trailing newline opens an empty last line.
                y -= lineHeight;
                m_Lines.Add(new UILineInfo { startCharIdx = str.Length });
            }
            return true;
        }

        public void GetLines(List<UILineInfo> lines)
        {
            lines.Clear();
            lines.AddRange(m_Lines);
        }

        internal float GetPreferredWidth(string str, TextGenerationSettings settings)
        {
            settings.horizontalOverflow = HorizontalWrapMode.Overflow;
            Populate(str, settings);
            return m_Width;
        }

        internal float GetPreferredHeight(string str, TextGenerationSettings settings)
        {
            Populate(str, settings);
            return string.IsNullOrEmpty(str) ? 0f : m_Lines.Count * LineHeight(settings);
        }
    }
}
