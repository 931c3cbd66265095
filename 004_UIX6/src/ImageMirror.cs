/*
 * Draws an Image's sprite mirrored by replacing the Image's mesh with one built here: two quads
 * for a one-axis mirror, or four for All. The component queues itself with CanvasUpdateRegistry
 * for graphic rebuilds and hooks the Image's dirty-vertices callback, so each Image rebuild is
 * followed by a mirror rebuild. Rebuild takes the drawing rect from the sprite padding and the
 * pixel-adjusted rect, splits it at the midpoint of each mirrored axis and gives the mirrored
 * parts UVs with min and max swapped. It then fills a shared static mesh and hands it to the
 * Image's CanvasRenderer. Setting None, disabling or destroying the component dirties the Image so
 * it regenerates its own mesh.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Rendering;
using UnityEngine.UI;

/// <summary>
/// Needs an Image on the same object; ExecuteAlways makes the mirrored mesh appear in edit mode
/// too.
/// </summary>
[DisallowMultipleComponent]
[RequireComponent(typeof(RectTransform))]
[RequireComponent(typeof(CanvasRenderer))]
[RequireComponent(typeof(Image))]
[ExecuteAlways]
public class ImageMirror : UIBehaviour, ICanvasElement
{
    /// <summary>
    /// Left and Right split the rect horizontally, Up and Down vertically, and All splits both.
    /// Left keeps the unflipped sprite in the left half and Right in the right half; Up keeps it in
    /// the lower half and Down in the upper half. None leaves the Image's own mesh in use.
    /// </summary>
    public enum MirrorType
    {
        None,
        Left,
        Right,
        Up,
        Down,
        All,
    }

    /// <summary>
    /// Read only for All: names the quadrant that shows the unflipped sprite, with the other three
    /// flipped across their shared edges; LeftDown, for example, keeps the bottom-left quadrant
    /// unflipped and flips the top-right one on both axes.
    /// </summary>
    public enum SpriteType
    {
        LeftDown,
        LeftUp,
        RightDown,
        RightUp
    }

    [SerializeField] private MirrorType m_mirrorType = MirrorType.None;
    public MirrorType mirrorType
    {
        get { return m_mirrorType; }
        // With None, Rebuild returns early and would leave the last mirrored mesh on the renderer,
        // so the Image is dirtied to redraw its own mesh; any other value only queues a mirror
        // rebuild.
        set
        {
            m_mirrorType = value;
            if (m_mirrorType == MirrorType.None)
            {
                targetImage.SetAllDirty();
            }
            else
            {
                SetVerticesDirty();
            }
        }
    }

    [SerializeField] private SpriteType m_spriteType = SpriteType.LeftDown;
    public SpriteType spriteType
    {
        get { return m_spriteType; }
        set
        {
            m_spriteType = value;
            SetVerticesDirty();
        }
    }

    /// <summary>
    /// Filled on first access; RequireComponent keeps an Image on this object.
    /// </summary>
    [NonSerialized]
    private Image m_TargetImage;

    public Image targetImage
    {
        get
        {
            if (m_TargetImage == null)
            {
                m_TargetImage = GetComponent<Image>();
            }

            return m_TargetImage;
        }
    }

    /// <summary>
    /// Reused by every Rebuild of this instance; GenerateSprite clears it before adding quads.
    /// </summary>
    [NonSerialized]
    private readonly VertexHelper m_VertexHelper = new VertexHelper();

    [NonSerialized]
    private Sprite m_activeSprite = null;

    /// <summary>
    /// The Image's current override sprite, read on every call.
    /// </summary>
    public Sprite activeSprite
    {
        get
        {
            // The cache is replaced whenever the Image's sprite differs, so the value returned
            // matches the Image at the time of the call.
            if (m_activeSprite != targetImage.overrideSprite)
            {
                m_activeSprite = targetImage.overrideSprite;
            }

            return m_activeSprite;
        }
    }

    [NonSerialized]
    private RectTransform m_rectTransform = null;

    public RectTransform rectTransform
    {
        get
        {
            if (m_rectTransform == null)
            {
                m_rectTransform = GetComponent<RectTransform>();
            }

            return m_rectTransform;
        }
    }

    [NonSerialized]
    private Canvas m_Canvas = null;

    public Canvas canvas
    {
        get
        {
            if (m_Canvas == null)
            {
                CacheCanvas();
            }

            return m_Canvas;
        }
    }

    /// <summary>
    /// Takes the first active and enabled Canvas found from this object upward; if none qualifies,
    /// m_Canvas stays null and the next canvas access searches again. The list is borrowed from a
    /// pool and handed back before returning.
    /// </summary>
    private void CacheCanvas()
    {
        var list = ListPool<Canvas>.Get();
        gameObject.GetComponentsInParent(false, list);
        if (list.Count > 0)
        {
            for (int i = 0; i < list.Count; ++i)
            {
                if (list[i].isActiveAndEnabled)
                {
                    m_Canvas = list[i];
                    break;
                }
            }
        }
        else
            m_Canvas = null;

        ListPool<Canvas>.Release(list);
    }

    /// <summary>
    /// Static, so one mesh serves every instance; each Rebuild refills it right before SetMesh.
    /// HideAndDontSave keeps it out of the hierarchy and out of saved scenes.
    /// </summary>
    [NonSerialized] protected static Mesh m_Mesh;

    protected static Mesh workerMesh
    {
        get
        {
            if (m_Mesh == null)
            {
                m_Mesh = new Mesh();
                m_Mesh.name = "Shared UI Mesh";
                m_Mesh.hideFlags = HideFlags.HideAndDontSave;
            }

            return m_Mesh;
        }
    }

    /// <summary>
    /// Adjust the specified local space rect to pixel correct coordinates.
    /// </summary>
    public Rect GetPixelAdjustedRect()
    {
        // Only a screen-space canvas with pixel perfect on and a non-zero scale factor gets a
        // pixel-snapped rect; every other case uses the raw rect.
        if (!canvas || canvas.renderMode == RenderMode.WorldSpace || canvas.scaleFactor == 0.0f ||
            !canvas.pixelPerfect)
            return rectTransform.rect;
        else
        {
            return RectTransformUtility.PixelAdjustRect(rectTransform, canvas);
        }
    }

    private Vector4 GetDrawingDimensions(bool shouldPreserveAspect)
    {
        // Rebuild reaches this only when a sprite is set, so the sizes used as divisors below come
        // from a real sprite rect on that path.
        var padding = activeSprite == null ? Vector4.zero : UnityEngine.Sprites.DataUtility.GetPadding(activeSprite);
        var size = activeSprite == null ? Vector2.zero : new Vector2(activeSprite.rect.width, activeSprite.rect.height);
        Rect r = targetImage.GetPixelAdjustedRect();

        int spriteW = Mathf.RoundToInt(size.x);
        int spriteH = Mathf.RoundToInt(size.y);

        // Padding as fractions of the sprite for the left, bottom, right and top edges. Example: a
        // 100x50 sprite with 10 pixels of left padding gives (0.1, 0, 1, 1).
        Vector4 v = new Vector4(padding.x / spriteW, padding.y / spriteH, (spriteW - padding.z) / spriteW,
            (spriteH - padding.w) / spriteH);

        if (shouldPreserveAspect && size.sqrMagnitude > 0.0f)
        {
            // The aspect is the mirrored layout's, whose mirrored axes are doubled as in SetNativeSize.
            if (mirrorType == MirrorType.Left || mirrorType == MirrorType.Right) size.x *= 2;
            else if (mirrorType == MirrorType.Up || mirrorType == MirrorType.Down) size.y *= 2;
            // For All both axes would double, which leaves the ratio unchanged, so that case needs
            // no adjustment above.
            PreserveSpriteAspectRatio(ref r, size);
        }

        // Maps the fractions into the rect, giving (xMin, yMin, xMax, yMax). Continuing the
        // example with a rect at x -50, y -25 and size 100x50: (-40, -25, 50, 25).
        v = new Vector4(r.x + r.width * v.x, r.y + r.height * v.y, r.x + r.width * v.z, r.y + r.height * v.w);

        return v;
    }

    /// <summary>
    /// Shrinks the rect along one axis to match the ratio of spriteSize and shifts it by the
    /// removed length times the pivot, so it stays anchored at the pivot. Example: ratio 2 in a
    /// 100x100 rect gives height 50 and, with pivot y 0.5, y moves up by 25.
    /// </summary>
    private void PreserveSpriteAspectRatio(ref Rect rect, Vector2 spriteSize)
    {
        var spriteRatio = spriteSize.x / spriteSize.y;
        var rectRatio = rect.width / rect.height;

        if (spriteRatio > rectRatio)
        {
            var oldHeight = rect.height;
            rect.height = rect.width * (1.0f / spriteRatio);
            rect.y += (oldHeight - rect.height) * rectTransform.pivot.y;
        }
        else
        {
            var oldWidth = rect.width;
            rect.width = rect.height * spriteRatio;
            rect.x += (oldWidth - rect.width) * rectTransform.pivot.x;
        }
    }

    /// <summary>
    /// vertexVector is the full drawing rect; newVertexVector replaces the max on each mirrored
    /// axis with the midpoint, and newTextureVector swaps the UV min and max on that axis, so a
    /// quad drawn with it samples the sprite backwards.
    /// </summary>
    public void GenerateSprite(VertexHelper vh)
    {
        Vector4 vertexVector = GetDrawingDimensions(targetImage.preserveAspect);
        Vector4 textureVector = activeSprite == null ? Vector4.zero : UnityEngine.Sprites.DataUtility.GetOuterUV(activeSprite);

        Vector4 newVertexVector = vertexVector;
        Vector4 newTextureVector = textureVector;

        // Cleared first so quads from an earlier call are dropped; with None the method returns
        // below with the helper still empty.
        vh.Clear();
        Color32 color32 = targetImage.color;

        switch (mirrorType)
        {
            case MirrorType.Left:
            case MirrorType.Right:
            {
                // Example: xMin -50 and xMax 50 give a split at 0.
                newVertexVector.z = (vertexVector.z + vertexVector.x) / 2;

                var o = textureVector.x;
                newTextureVector.x = textureVector.z;
                newTextureVector.z = o;
            }
                break;
            case MirrorType.Up:
            case MirrorType.Down:
            {
                newVertexVector.w = (vertexVector.w + vertexVector.y) / 2;

                var o = textureVector.y;
                newTextureVector.y = textureVector.w;
                newTextureVector.w = o;
            }
                break;
            case MirrorType.All:
            {
                newVertexVector.z = (vertexVector.z + vertexVector.x) / 2;
                newVertexVector.w = (vertexVector.w + vertexVector.y) / 2;

                var o = textureVector.x;
                newTextureVector.x = textureVector.z;
                newTextureVector.z = o;
                o = textureVector.y;
                newTextureVector.y = textureVector.w;
                newTextureVector.w = o;
            }
                break;
            case MirrorType.None:
                break;
        }

        switch (mirrorType)
        {
            case MirrorType.None:
                return;
            case MirrorType.Left:
                // Left half from xMin to the midpoint with unflipped UVs, right half from the
                // midpoint to xMax with swapped UVs; Right below reverses which half gets which.
                AddQuad(vh, new Vector2(vertexVector.x, vertexVector.y), new Vector2(newVertexVector.z, vertexVector.w),
                    color32, textureVector);
                AddQuad(vh, new Vector2(newVertexVector.z, vertexVector.y), new Vector2(vertexVector.z, vertexVector.w),
                    color32, newTextureVector);
                break;
            case MirrorType.Right:
                AddQuad(vh, new Vector2(vertexVector.x, vertexVector.y), new Vector2(newVertexVector.z, vertexVector.w),
                    color32, newTextureVector);
                AddQuad(vh, new Vector2(newVertexVector.z, vertexVector.y), new Vector2(vertexVector.z, vertexVector.w),
                    color32, textureVector);
                break;
            case MirrorType.Up:
                // Lower half unflipped, upper half flipped; Down reverses this.
                AddQuad(vh, new Vector2(vertexVector.x, vertexVector.y), new Vector2(vertexVector.z, newVertexVector.w),
                    color32, textureVector);
                AddQuad(vh, new Vector2(vertexVector.x, newVertexVector.w), new Vector2(vertexVector.z, vertexVector.w),
                    color32, newTextureVector);
                break;
            case MirrorType.Down:
                AddQuad(vh, new Vector2(vertexVector.x, vertexVector.y), new Vector2(vertexVector.z, newVertexVector.w),
                    color32, newTextureVector);
                AddQuad(vh, new Vector2(vertexVector.x, newVertexVector.w), new Vector2(vertexVector.z, vertexVector.w),
                    color32, textureVector);
                break;
            case MirrorType.All:
                AllSpriteDeal(vh, newVertexVector, vertexVector, newTextureVector, textureVector, color32);
                break;
        }
    }

    /// <summary>
    /// Quads are emitted bottom-left, bottom-right, top-left, top-right, so uvs is indexed in that
    /// order, and only the z and w midpoints of adjustVertex are used. Each spriteType puts UV in
    /// its own quadrant, the horizontally swapped UVs beside it, the vertically swapped ones above
    /// or below it, and adjustUV, swapped on both axes, diagonally opposite.
    /// </summary>
    private void AllSpriteDeal(VertexHelper vh, Vector4 adjustVertex, Vector4 vertex, Vector4 adjustUV, Vector4 UV,
        Color32 color)
    {
        Vector4[] uvs = new Vector4[4];

        switch (spriteType)
        {
            case SpriteType.LeftDown:
                uvs[0] = UV;
                uvs[1] = new Vector4(adjustUV.x, UV.y, adjustUV.z, UV.w);
                uvs[2] = new Vector4(UV.x, adjustUV.y, UV.z, adjustUV.w);
                uvs[3] = adjustUV;
                break;
            case SpriteType.LeftUp:
                uvs[0] = new Vector4(UV.x, adjustUV.y, UV.z, adjustUV.w);
                uvs[1] = adjustUV;
                uvs[2] = UV;
                uvs[3] = new Vector4(adjustUV.x, UV.y, adjustUV.z, UV.w);
                break;
            case SpriteType.RightDown:
                uvs[0] = new Vector4(adjustUV.x, UV.y, adjustUV.z, UV.w);
                uvs[1] = UV;
                uvs[2] = adjustUV;
                uvs[3] = new Vector4(UV.x, adjustUV.y, UV.z, adjustUV.w);
                break;
            case SpriteType.RightUp:
                uvs[0] = adjustUV;
                uvs[1] = new Vector4(UV.x, adjustUV.y, UV.z, adjustUV.w);
                uvs[2] = new Vector4(adjustUV.x, UV.y, adjustUV.z, UV.w);
                uvs[3] = UV;
                break;
        }

        AddQuad(vh, new Vector2(vertex.x, vertex.y), new Vector2(adjustVertex.z, adjustVertex.w),
            color, uvs[0]);
        AddQuad(vh, new Vector2(adjustVertex.z, vertex.y), new Vector2(vertex.z, adjustVertex.w),
            color, uvs[1]);
        AddQuad(vh, new Vector2(vertex.x, adjustVertex.w), new Vector2(adjustVertex.z, vertex.w),
            color, uvs[2]);
        AddQuad(vh, new Vector2(adjustVertex.z, adjustVertex.w), new Vector2(vertex.z, vertex.w),
            color, uvs[3]);
    }

    /// <summary>
    /// Appends one quad with vertices bottom-left, top-left, top-right, bottom-right, each taking
    /// the matching UV corner, so a uv whose x exceeds z renders flipped. Triangle indices start at
    /// the current vertex count, so several quads can share one helper.
    /// </summary>
    private void AddQuad(VertexHelper vertexHelper, Vector2 posMin, Vector2 posMax, Color32 color, Vector4 uv)
    {
        int startIndex = vertexHelper.currentVertCount;

        vertexHelper.AddVert(new Vector3(posMin.x, posMin.y, 0), color, new Vector2(uv.x, uv.y));
        vertexHelper.AddVert(new Vector3(posMin.x, posMax.y, 0), color, new Vector2(uv.x, uv.w));
        vertexHelper.AddVert(new Vector3(posMax.x, posMax.y, 0), color, new Vector2(uv.z, uv.w));
        vertexHelper.AddVert(new Vector3(posMax.x, posMin.y, 0), color, new Vector2(uv.z, uv.y));

        vertexHelper.AddTriangle(startIndex, startIndex + 1, startIndex + 2);
        vertexHelper.AddTriangle(startIndex + 2, startIndex + 3, startIndex);
    }

    /// <summary>
    /// ICanvasElement callbacks that this component leaves empty.
    /// </summary>
    public void GraphicUpdateComplete()
    {
    }

    public void LayoutComplete()
    {
    }

    public void Rebuild(CanvasUpdate executing)
    {
        // Without a sprite, with a non-Simple Image type, with None or while inactive, the Image's
        // own mesh is left as it is; the executing stage is not checked.
        if (activeSprite == null || targetImage.type != Image.Type.Simple || mirrorType == MirrorType.None ||
            !IsActive())
        {
            return;
        }

        GenerateSprite(m_VertexHelper);
        m_VertexHelper.FillMesh(workerMesh);
        // Sets the mirrored mesh on the Image's CanvasRenderer, in place of the mesh the Image
        // generated.
        targetImage.canvasRenderer.SetMesh(workerMesh);
    }

    protected override void OnEnable()
    {
        // The Image's own rebuild replaces the mirrored mesh, so each one is followed by a mirror
        // rebuild.
        targetImage.RegisterDirtyVerticesCallback(SetVerticesDirty);
        SetVerticesDirty();
    }

    protected override void OnDisable()
    {
        // Unhooking stops Image rebuilds from queuing this one, and the Image is then dirtied so
        // it rebuilds its own unmirrored mesh.
        targetImage.UnregisterDirtyVerticesCallback(SetVerticesDirty);
        CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this);
        targetImage.SetAllDirty();
    }

    protected override void OnDestroy()
    {
        // The Image is dirtied so it redraws its own mesh in place of the mirrored one.
        CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this);
        targetImage.SetAllDirty();
    }

    protected override void OnRectTransformDimensionsChange()
    {
        // A resize changes the drawing rect, so the mirror mesh is rebuilt; nothing is queued
        // while the object is inactive in the hierarchy.
        if (gameObject.activeInHierarchy)
        {
            SetVerticesDirty();
        }
    }

    protected override void OnBeforeTransformParentChanged()
    {
        // Leaves the rebuild queue while the parent changes; OnTransformParentChanged queues it
        // again if still active.
        CanvasUpdateRegistry.UnRegisterCanvasElementForRebuild(this);
    }

    protected override void OnTransformParentChanged()
    {
        base.OnTransformParentChanged();

        if (!IsActive())
        {
            return;
        }

        SetVerticesDirty();
    }

    /// <summary>
    /// Mark the mirrored image as dirty so its mesh is rebuilt on the next canvas update.
    /// </summary>
    public void SetVerticesDirty()
    {
        // Inactive components are not queued.
        if (!IsActive())
        {
            return;
        }

        CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this);
    }

    /// <summary>
    /// Sets the size to match the content.
    /// </summary>
    public void SetNativeSize()
    {
        // Example with pixelsPerUnit 1: a 100x50 sprite gives 200x50 with Left and 200x100 with
        // All.
        if (!activeSprite)
            return;

        float w = activeSprite.rect.width / targetImage.pixelsPerUnit;
        float h = activeSprite.rect.height / targetImage.pixelsPerUnit;

        switch (mirrorType)
        {
            case MirrorType.Up:
            case MirrorType.Down:
                h *= 2;
                break;
            case MirrorType.Left:
            case MirrorType.Right:
                w *= 2;
                break;
            case MirrorType.All:
                w *= 2;
                h *= 2;
                break;
            case MirrorType.None:
                break;
        }

        // Collapsing the anchors to one point makes sizeDelta the rect's actual size.
        rectTransform.anchorMax = rectTransform.anchorMin;
        rectTransform.sizeDelta = new Vector2(w, h);
        SetVerticesDirty();
    }

    /// <summary>
    /// Explicit interface member that exposes this component's transform through ICanvasElement.
    /// </summary>
    Transform ICanvasElement.transform => transform;
}
