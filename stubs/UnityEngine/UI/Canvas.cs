// Stand-in for UnityEngine's canvas module: Canvas, CanvasRenderer, RenderMode, ICanvasRaycastFilter, RectTransformUtility.
// Plain storage; Canvas.ForceUpdateCanvases (also run after each frame's LateUpdate) runs the pending UGUI rebuilds.
namespace UnityEngine
{
    public enum RenderMode { ScreenSpaceOverlay = 0, ScreenSpaceCamera = 1, WorldSpace = 2 }

    public interface ICanvasRaycastFilter
    {
        bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
    }

    [RequireComponent(typeof(RectTransform))]
    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
        public static event WillRenderCanvases willRenderCanvases;

        // Canvases are updated once per frame after LateUpdate, as the player does before rendering.
        static Canvas() { StubPlayer.FrameLateUpdate += ForceUpdateCanvases; }

        public RenderMode renderMode { get; set; }
        public Camera worldCamera { get; set; }
        public float scaleFactor { get; set; } = 1f;
        public float referencePixelsPerUnit { get; set; } = 100f;
        public bool pixelPerfect { get; set; }
        public bool overrideSorting { get; set; }
        public int sortingOrder { get; set; }

        // The outermost canvas among this one and its parents.
        public Canvas rootCanvas
        {
            get
            {
                var all = GetComponentsInParent<Canvas>(true);
                return all.Length > 0 ? all[all.Length - 1] : this;
            }
        }

        // Runs the queued layout and graphic rebuilds (UGUI's CanvasUpdateRegistry listens here).
        public static void ForceUpdateCanvases()
        {
            var h = willRenderCanvases;
            if (h != null) h();
        }
    }

    public sealed class CanvasRenderer : Component
    {
        private Mesh m_Mesh;
        private Material m_Material;
        private Texture m_Texture;
        private Color m_Color = new Color(1f, 1f, 1f, 1f);

        public void SetMesh(Mesh mesh) { m_Mesh = mesh; }
        public void SetMaterial(Material material, Texture texture) { m_Material = material; m_Texture = texture; }
        public void SetColor(Color color) { m_Color = color; }
        public Color GetColor() { return m_Color; }
    }

    public static class RectTransformUtility
    {
        // There is no projection: screen x/y are world x/y, with or without a camera.
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
        {
            return new Vector2(worldPoint.x, worldPoint.y);
        }

        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            Vector3 local = rect.InverseTransformPoint(new Vector3(screenPoint.x, screenPoint.y, 0f));
            localPoint = new Vector2(local.x, local.y);
            return true;
        }

        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            Vector2 p;
            ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out p);
            Rect r = rect.rect;
            return p.x >= r.xMin && p.x <= r.xMax && p.y >= r.yMin && p.y <= r.yMax;
        }

        public static Rect PixelAdjustRect(RectTransform rectTransform, Canvas canvas)
        {
            return rectTransform.rect;
        }
    }
}
