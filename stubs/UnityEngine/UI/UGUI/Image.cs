// Stand-in for UnityEngine.UI.Image and RawImage: sprite and fill settings kept as plain storage; the Image mesh is a
// single quad over the rect with the sprite's outer UVs.
namespace UnityEngine.UI
{
    public class Image : MaskableGraphic, ICanvasRaycastFilter
    {
        public enum Type { Simple = 0, Sliced = 1, Tiled = 2, Filled = 3 }
        public enum FillMethod { Horizontal = 0, Vertical = 1, Radial90 = 2, Radial180 = 3, Radial360 = 4 }

        [SerializeField] private Sprite m_Sprite;
        private Sprite m_OverrideSprite;

        public Sprite sprite
        {
            get { return m_Sprite; }
            set { if (m_Sprite != value) { m_Sprite = value; SetAllDirty(); } }
        }

        public Sprite overrideSprite
        {
            get { return m_OverrideSprite != null ? m_OverrideSprite : m_Sprite; }
            set { if (m_OverrideSprite != value) { m_OverrideSprite = value; SetAllDirty(); } }
        }

        public Type type { get; set; }
        public bool preserveAspect { get; set; }
        public bool fillCenter { get; set; } = true;

        public float pixelsPerUnit
        {
            get
            {
                float spritePpu = 100f;
                if (overrideSprite != null) spritePpu = overrideSprite.pixelsPerUnit;
                float refPpu = 100f;
                var c = canvas;
                if (c != null) refPpu = c.referencePixelsPerUnit;
                return spritePpu / refPpu;
            }
        }

        public override void SetNativeSize()
        {
            var s = overrideSprite;
            if (s == null) return;
            float w = s.rect.width / pixelsPerUnit;
            float h = s.rect.height / pixelsPerUnit;
            var rt = rectTransform;
            rt.anchorMax = rt.anchorMin;
            rt.sizeDelta = new Vector2(w, h);
            SetAllDirty();
        }

        /// <summary>
        /// The type, fill and preserveAspect settings do not shape the mesh here; UGUI's Image
        /// builds sliced, tiled and filled meshes by type and keeps the sprite's aspect when
        /// preserveAspect is set.
        /// </summary>
        protected override void OnPopulateMesh(VertexHelper vh)
        {
            var s = overrideSprite;
            if (s == null) { base.OnPopulateMesh(vh); return; }
            Vector4 uv = Sprites.DataUtility.GetOuterUV(s);
            Rect r = GetPixelAdjustedRect();
            Color32 c = color;
            vh.Clear();
            vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(uv.x, uv.y));
            vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(uv.x, uv.w));
            vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(uv.z, uv.w));
            vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(uv.z, uv.y));
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
        }

        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera) { return true; }
    }

    public class RawImage : MaskableGraphic { }
}
