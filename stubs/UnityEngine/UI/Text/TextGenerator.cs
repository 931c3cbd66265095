// Stand-in for UnityEngine.TextGenerator: lays text out with simple metrics (a narrow glyph is half the font size wide,
// any other glyph is as wide as the font size, a line is fontSize * lineSpacing high) and wraps at the extents' width.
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
            float w = c < 0x2E80 ? size * 0.5f : size;
            return style == FontStyle.Bold || style == FontStyle.BoldAndItalic ? w * 1.1f : w;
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

            float x = 0f, y = top;
            m_Width = 0f;
            m_Lines.Add(new UILineInfo { startCharIdx = 0, height = Mathf.RoundToInt(lineHeight), topY = y });
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                float w = CharWidth(c, settings.fontSize, settings.fontStyle);
                bool newLine = c == '\n' ? false : x > 0f && x + w > maxWidth;
                if (newLine)
                {
                    x = 0f;
                    y -= lineHeight;
                    m_Lines.Add(new UILineInfo { startCharIdx = i, height = Mathf.RoundToInt(lineHeight), topY = y });
                }
                m_Characters.Add(new UICharInfo { cursorPos = new Vector2(x0 + x, y), charWidth = w });
                x += w;
                if (x > m_Width) m_Width = x;
                if (c == '\n')
                {
                    x = 0f;
                    y -= lineHeight;
                    m_Lines.Add(new UILineInfo { startCharIdx = i + 1, height = Mathf.RoundToInt(lineHeight), topY = y });
                }
            }
            return true;
        }

        public void GetLines(List<UILineInfo> lines)
        {
            lines.Clear();
            lines.AddRange(m_Lines);
        }

        public float GetPreferredWidth(string str, TextGenerationSettings settings)
        {
            settings.horizontalOverflow = HorizontalWrapMode.Overflow;
            Populate(str, settings);
            return m_Width;
        }

        public float GetPreferredHeight(string str, TextGenerationSettings settings)
        {
            Populate(str, settings);
            return string.IsNullOrEmpty(str) ? 0f : m_Lines.Count * LineHeight(settings);
        }
    }
}
