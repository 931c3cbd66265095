// Stand-in for UnityEngine.UI.Graphic and MaskableGraphic: colour/material storage, dirty flags queued on
// CanvasUpdateRegistry (with a callback for dirty vertices), and a rebuild that runs OnPopulateMesh, the IMeshModifier
// components and the IMaterialModifier components like UGUI does, handing the mesh to the CanvasRenderer.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform)), RequireComponent(typeof(CanvasRenderer))]
    public abstract class Graphic : UIBehaviour, ICanvasElement
    {
        private static Material s_DefaultUI;
        private static Mesh s_Mesh;
        private static readonly VertexHelper s_VertexHelper = new VertexHelper();

        [SerializeField] protected Material m_Material;
        [SerializeField] private Color m_Color = Color.white;
        [SerializeField] private bool m_RaycastTarget = true;
        private bool m_VertsDirty;
        private bool m_MaterialDirty;
        private Events.UnityAction m_OnDirtyVertsCallback;

        public static Material defaultGraphicMaterial
        {
            get
            {
                if (s_DefaultUI == null)
                {
                    s_DefaultUI = new Material(Shader.Find("UI/Default"));
                    s_DefaultUI.name = "Default UI Material";
                }
                return s_DefaultUI;
            }
        }

        public virtual Color color
        {
            get { return m_Color; }
            set { if (m_Color != value) { m_Color = value; SetVerticesDirty(); } }
        }

        public virtual bool raycastTarget { get { return m_RaycastTarget; } set { m_RaycastTarget = value; } }

        public virtual Material material
        {
            get { return m_Material != null ? m_Material : defaultGraphicMaterial; }
            set { if (m_Material != value) { m_Material = value; SetMaterialDirty(); } }
        }

        public virtual Material materialForRendering
        {
            get
            {
                var m = material;
                foreach (var c in GetComponents<Component>())
                {
                    var mod = c as IMaterialModifier;
                    if (mod != null) m = mod.GetModifiedMaterial(m);
                }
                return m;
            }
        }

        public RectTransform rectTransform { get { return GetComponent<RectTransform>(); } }

        public Canvas canvas { get { return GetComponentInParent<Canvas>(); } }

        public CanvasRenderer canvasRenderer
        {
            get
            {
                var r = GetComponent<CanvasRenderer>();
                return r != null ? r : gameObject.AddComponent<CanvasRenderer>();
            }
        }

        public virtual void SetAllDirty()
        {
            SetLayoutDirty();
            SetVerticesDirty();
            SetMaterialDirty();
        }

        /// <summary>
        /// Empty here; UGUI marks the layout for rebuild through LayoutRebuilder and runs its
        /// dirty-layout callback.
        /// </summary>
        public virtual void SetLayoutDirty() { }

        public virtual void SetVerticesDirty()
        {
            if (!IsActive()) return;
            m_VertsDirty = true;
            CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this);
            if (m_OnDirtyVertsCallback != null) m_OnDirtyVertsCallback();
        }

        public void RegisterDirtyVerticesCallback(Events.UnityAction action) { m_OnDirtyVertsCallback += action; }

        public void UnregisterDirtyVerticesCallback(Events.UnityAction action) { m_OnDirtyVertsCallback -= action; }

        public virtual void SetMaterialDirty()
        {
            if (!IsActive()) return;
            m_MaterialDirty = true;
            CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this);
        }

        public virtual void Rebuild(CanvasUpdate update)
        {
            if (update != CanvasUpdate.PreRender) return;
            if (m_VertsDirty) { UpdateGeometry(); m_VertsDirty = false; }
            if (m_MaterialDirty) { UpdateMaterial(); m_MaterialDirty = false; }
        }

        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }

        protected virtual void UpdateGeometry()
        {
            var vh = s_VertexHelper;
            vh.Clear();
            if (rectTransform != null) OnPopulateMesh(vh);
            foreach (var c in GetComponents<Component>())
            {
                var mod = c as IMeshModifier;
                if (mod != null) mod.ModifyMesh(vh);
            }
            if (s_Mesh == null) s_Mesh = new Mesh();
            vh.FillMesh(s_Mesh);
            canvasRenderer.SetMesh(s_Mesh);
        }

        protected virtual void UpdateMaterial()
        {
            // Only the material is handed to the renderer here; UGUI also passes mainTexture to
            // it.
            canvasRenderer.SetMaterial(materialForRendering);
        }

        // The default mesh: one quad over the rect in the graphic's colour.
        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            Rect r = GetPixelAdjustedRect();
            Color32 c = color;
            vh.Clear();
            vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(0f, 0f));
            vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(0f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(1f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(1f, 0f));
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
        }

        public Rect GetPixelAdjustedRect()
        {
            // Always the plain rect here; UGUI pixel-snaps it through
            // RectTransformUtility.PixelAdjustRect on a pixel-perfect screen-space canvas.
            return rectTransform != null ? rectTransform.rect : default(Rect);
        }

        public virtual void SetNativeSize() { }

        // False when an enabled ICanvasRaycastFilter on this object or a parent (up to the canvas) rejects the point.
        public virtual bool Raycast(Vector2 sp, Camera eventCamera)
        {
            for (var t = transform; t != null; t = t.parent)
            {
                foreach (var c in t.GetComponents<Component>())
                {
                    var filter = c as ICanvasRaycastFilter;
                    if (filter == null) continue;
                    var b = c as Behaviour;
                    if (b != null && !b.isActiveAndEnabled) continue;
                    if (!filter.IsRaycastLocationValid(sp, eventCamera)) return false;
                }
                // Stops at the first Canvas met; UGUI stops only at a canvas that overrides
                // sorting.
                if (t.GetComponent<Canvas>() != null) break;
            }
            return true;
        }

        // No tweening: the target colour is applied to the renderer at once.
        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha)
        {
            CrossFadeColor(targetColor, duration, ignoreTimeScale, useAlpha, true);
        }

        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha, bool useRGB)
        {
            if (!useRGB && !useAlpha) return;
            Color cur = canvasRenderer.GetColor();
            if (useRGB) { cur.r = targetColor.r; cur.g = targetColor.g; cur.b = targetColor.b; }
            if (useAlpha) cur.a = targetColor.a;
            canvasRenderer.SetColor(cur);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            SetAllDirty();
        }

        protected override void OnDisable()
        {
            CanvasUpdateRegistry.UnRegisterCanvasElementForRebuild(this);
            base.OnDisable();
        }

        protected override void OnRectTransformDimensionsChange()
        {
            if (gameObject.activeInHierarchy) SetVerticesDirty();
        }

        protected override void OnTransformParentChanged()
        {
            base.OnTransformParentChanged();
            if (IsActive()) SetAllDirty();
        }

        Transform ICanvasElement.transform { get { return transform; } }
    }

    public abstract class MaskableGraphic : Graphic, IMaterialModifier
    {
        /// <summary>
        /// Returns the material unchanged; UGUI swaps in a stencil material when the graphic sits
        /// under a Mask.
        /// </summary>
        public virtual Material GetModifiedMaterial(Material baseMaterial) { return baseMaterial; }
    }
}
