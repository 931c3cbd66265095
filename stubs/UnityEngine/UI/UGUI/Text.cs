// Stand-in for UnityEngine.UI.Text: text settings as storage; layout values and the cached generator come from the
// simple-metrics TextGenerator, and the mesh is one quad per laid-out character.
namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        [SerializeField] protected string m_Text = string.Empty;
        private Font m_Font;
        private int m_FontSize = 14;
        private FontStyle m_FontStyle;
        private bool m_RichText = true;
        private HorizontalWrapMode m_HorizontalOverflow;
        private VerticalWrapMode m_VerticalOverflow;
        private TextAnchor m_Alignment;
        private const float LineSpacing = 1f;
        private TextGenerator m_TextCache;
        private TextGenerator m_TextCacheForLayout;
        private int m_CacheOwnerId;

        public virtual string text
        {
            get { return m_Text; }
            set
            {
                value = value ?? string.Empty;
                if (m_Text == value) return;
                m_Text = value;
                Changed();
            }
        }

        public Font font { get { return m_Font; } set { if (m_Font != value) { m_Font = value; Changed(); } } }
        public int fontSize { get { return m_FontSize; } set { if (m_FontSize != value) { m_FontSize = value; Changed(); } } }
        public FontStyle fontStyle { get { return m_FontStyle; } set { if (m_FontStyle != value) { m_FontStyle = value; Changed(); } } }
        public bool supportRichText { get { return m_RichText; } set { if (m_RichText != value) { m_RichText = value; Changed(); } } }
        public HorizontalWrapMode horizontalOverflow { get { return m_HorizontalOverflow; } set { if (m_HorizontalOverflow != value) { m_HorizontalOverflow = value; Changed(); } } }
        public VerticalWrapMode verticalOverflow { get { return m_VerticalOverflow; } set { if (m_VerticalOverflow != value) { m_VerticalOverflow = value; Changed(); } } }
        public TextAnchor alignment { get { return m_Alignment; } set { if (m_Alignment != value) { m_Alignment = value; Changed(); } } }

        private void Changed()
        {
            SetVerticesDirty();
            SetLayoutDirty();
        }

        /// <summary>
        /// This is fixed at 1 here. Unity's Text uses the canvas scale factor for dynamic fonts, so
        /// preferred sizes here ignore canvas scaling.
        /// </summary>
        public float pixelsPerUnit { get { return 1f; } }

        // Instantiate copies a stand-in's fields as they are, so a clone makes its own generators.
        private void OwnCaches()
        {
            if (m_CacheOwnerId == GetInstanceID() && m_TextCache != null) return;
            m_CacheOwnerId = GetInstanceID();
            m_TextCache = new TextGenerator();
            m_TextCacheForLayout = new TextGenerator();
        }

        public TextGenerator cachedTextGeneratorForLayout
        {
            get { OwnCaches(); return m_TextCacheForLayout; }
        }

        // Generated for the current text and rect when read, as the canvas rebuild would have done
        // (Populate does nothing when neither changed).
        public TextGenerator cachedTextGenerator
        {
            get
            {
                OwnCaches();
                var rt = rectTransform;
                Vector2 size = rt != null ? rt.rect.size : default(Vector2);
                m_TextCache.Populate(m_Text, GetGenerationSettings(size));
                return m_TextCache;
            }
        }

        /// <summary>
        /// Rich text, alignment and vertical overflow are not passed on, unlike in Unity's Text, so
        /// they never change the generated layout.
        /// </summary>
        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            var s = new TextGenerationSettings();
            s.generationExtents = extents;
            var rt = rectTransform;
            s.pivot = rt != null ? rt.pivot : new Vector2(0.5f, 0.5f);
            s.font = m_Font;
            s.fontSize = m_FontSize;
            s.fontStyle = m_FontStyle;
            s.lineSpacing = LineSpacing;
            s.horizontalOverflow = m_HorizontalOverflow;
            return s;
        }

        public virtual float preferredWidth
        {
            get { return cachedTextGeneratorForLayout.GetPreferredWidth(m_Text, GetGenerationSettings(Vector2.zero)) / pixelsPerUnit; }
        }

        public virtual float preferredHeight
        {
            get
            {
                var rt = rectTransform;
                float w = rt != null ? rt.rect.width : 0f;
                return cachedTextGeneratorForLayout.GetPreferredHeight(m_Text, GetGenerationSettings(new Vector2(w, 0f))) / pixelsPerUnit;
            }
        }

        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            toFill.Clear();
            var gen = cachedTextGenerator;
            Color32 c = color;
            float h = m_FontSize * LineSpacing;
            for (int i = 0; i < gen.characters.Count; i++)
            {
                if (i < m_Text.Length && char.IsWhiteSpace(m_Text[i])) continue;
                var ch = gen.characters[i];
                float x = ch.cursorPos.x, y = ch.cursorPos.y;
                int start = toFill.currentVertCount;
                toFill.AddVert(new Vector3(x, y - h), c, new Vector2(0f, 0f));
                toFill.AddVert(new Vector3(x, y), c, new Vector2(0f, 1f));
                toFill.AddVert(new Vector3(x + ch.charWidth, y), c, new Vector2(1f, 1f));
                toFill.AddVert(new Vector3(x + ch.charWidth, y - h), c, new Vector2(1f, 0f));
                toFill.AddTriangle(start, start + 1, start + 2);
                toFill.AddTriangle(start + 2, start + 3, start);
            }
        }
    }
}
