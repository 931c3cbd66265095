// Stand-in for UnityEngine's canvas module: Canvas, CanvasRenderer, RenderMode, ICanvasRaycastFilter, RectTransformUtility.
// Canvas and CanvasRenderer are plain storage; after each frame's LateUpdate the canvas update runs the pending UGUI
// rebuilds. RectTransformUtility converts points through the camera's simple projection.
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
        internal static event WillRenderCanvases willRenderCanvases;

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
        internal static void ForceUpdateCanvases()
        {
            var h = willRenderCanvases;
            if (h != null) h();
        }
    }

    public sealed class CanvasRenderer : Component
    {
        private Mesh m_Mesh;
        private Material m_Material;
        private Color m_Color = new Color(1f, 1f, 1f, 1f);

        // Keeps a copy of the mesh data, as the engine does: UGUI fills one shared mesh for every graphic.
        public void SetMesh(Mesh mesh)
        {
            if (mesh == null) { m_Mesh = null; return; }
            m_Mesh = new Mesh();
            if (mesh.vertices != null) m_Mesh.vertices = (Vector3[])mesh.vertices.Clone();
            if (mesh.uv != null) m_Mesh.uv = (Vector2[])mesh.uv.Clone();
            if (mesh.colors32 != null) m_Mesh.colors32 = (Color32[])mesh.colors32.Clone();
            if (mesh.triangles != null) m_Mesh.triangles = (int[])mesh.triangles.Clone();
        }
        internal void SetMaterial(Material material) { m_Material = material; }
        public void SetColor(Color color) { m_Color = color; }
        public Color GetColor() { return m_Color; }
    }

    public static class RectTransformUtility
    {
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
        {
            if (cam == null) return new Vector2(worldPoint.x, worldPoint.y);
            Vector3 p = cam.WorldToScreenPoint(worldPoint);
            return new Vector2(p.x, p.y);
        }

        // The camera's ray through the screen point (the inverse of Camera.WorldToScreenPoint) met with the plane of
        // the transform; without a camera (an overlay canvas) screen x/y are world x/y.
        internal static bool ScreenPointToWorldPoint(Transform plane, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            Vector3 origin, dir;
            if (cam == null)
            {
                origin = new Vector3(screenPoint.x, screenPoint.y, 0f);
                dir = new Vector3(0f, 0f, 1f);
            }
            else
            {
                float nx = cam.pixelWidth > 0 ? screenPoint.x / cam.pixelWidth * 2f - 1f : 0f;
                float ny = cam.pixelHeight > 0 ? screenPoint.y / cam.pixelHeight * 2f - 1f : 0f;
                Vector3 lo, ld;
                if (cam.orthographic)
                {
                    lo = new Vector3(nx * cam.orthographicSize * cam.aspect, ny * cam.orthographicSize, 0f);
                    ld = new Vector3(0f, 0f, 1f);
                }
                else
                {
                    float t = Mathf.Tan(cam.fieldOfView * 0.5f * Mathf.Deg2Rad);
                    lo = new Vector3(0f, 0f, 0f);
                    ld = new Vector3(nx * t * cam.aspect, ny * t, 1f);
                }
                Transform ct = cam.transform;
                origin = ct.position + ct.rotation * lo;
                dir = ct.rotation * ld;
            }
            Vector3 n = plane.rotation * new Vector3(0f, 0f, 1f);
            Vector3 p = plane.position;
            float denom = dir.x * n.x + dir.y * n.y + dir.z * n.z;
            if (Mathf.Abs(denom) < 1e-6f)
            {
                worldPoint = new Vector3(0f, 0f, 0f);
                return false;
            }
            float k = ((p.x - origin.x) * n.x + (p.y - origin.y) * n.y + (p.z - origin.z) * n.z) / denom;
            worldPoint = new Vector3(origin.x + dir.x * k, origin.y + dir.y * k, origin.z + dir.z * k);
            return true;
        }

        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            Vector3 world;
            if (!ScreenPointToWorldPoint(rect, screenPoint, cam, out world))
            {
                localPoint = new Vector2(0f, 0f);
                return false;
            }
            Vector3 local = rect.InverseTransformPoint(world);
            localPoint = new Vector2(local.x, local.y);
            return true;
        }

        internal static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            Vector2 p;
            if (!ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out p)) return false;
            Rect r = rect.rect;
            return p.x >= r.xMin && p.x <= r.xMax && p.y >= r.yMin && p.y <= r.yMax;
        }

        public static Rect PixelAdjustRect(RectTransform rectTransform, Canvas canvas)
        {
            return rectTransform.rect;
        }
    }
}
