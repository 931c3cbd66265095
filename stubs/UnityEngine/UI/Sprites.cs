// Stand-in for UnityEngine.Sprites.DataUtility and UnityEngine.U2D.SpriteAtlas: UVs come from the sprite's texture rect
// and border; sprites carry no packing padding.
namespace UnityEngine.Sprites
{
    public static class DataUtility
    {
        public static Vector4 GetOuterUV(Sprite sprite)
        {
            var t = sprite.texture;
            if (t == null || t.width == 0 || t.height == 0) return new Vector4(0f, 0f, 1f, 1f);
            Rect r = sprite.textureRect;
            float w = t.width, h = t.height;
            return new Vector4(r.x / w, r.y / h, r.xMax / w, r.yMax / h);
        }

        public static Vector4 GetInnerUV(Sprite sprite)
        {
            var t = sprite.texture;
            Vector4 b = sprite.border;
            if (t == null || t.width == 0 || t.height == 0) return new Vector4(0f, 0f, 1f, 1f);
            Rect r = sprite.textureRect;
            float w = t.width, h = t.height;
            return new Vector4((r.x + b.x) / w, (r.y + b.y) / h, (r.xMax - b.z) / w, (r.yMax - b.w) / h);
        }

        public static Vector4 GetPadding(Sprite sprite)
        {
            return new Vector4(0f, 0f, 0f, 0f);
        }
    }
}

namespace UnityEngine.U2D
{
    public class SpriteAtlas : Object
    {
        // Filled when the atlas asset is built; GetSprites hands the packed sprites out.
        internal readonly System.Collections.Generic.List<Sprite> m_Sprites = new System.Collections.Generic.List<Sprite>();
        public int spriteCount { get { return m_Sprites.Count; } }
        public int GetSprites(Sprite[] sprites)
        {
            int n = System.Math.Min(sprites.Length, m_Sprites.Count);
            for (int i = 0; i < n; i++) sprites[i] = m_Sprites[i];
            return n;
        }
    }
}

namespace UnityEngine
{
    // Registered for Lua only; no member is called.
    public class GUIUtility { }

    public sealed class CanvasGroup : Behaviour, ICanvasRaycastFilter
    {
        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) { return true; }
    }
}
