/*
 * Replaces the mesh of a sliced, bordered Image with a nine-slice mesh whose four outer corners
 * can be moved freely, so the sliced sprite is drawn as an arbitrary quadrilateral. The free
 * corners live in cacheVertex in RectTransform.GetWorldCorners order. SetVerticesDirty records
 * each corner's offset from the rect's current corners, and after a resize SetCacheVertexData
 * reapplies those offsets to the new corners. Marking the Image dirty makes it rebuild and call
 * ModifyMesh, which hands off to GenerateFreeTransformSprite. That method moves the corners into
 * rect-local space, places inner corners by the sprite borders, finds where the inner grid lines
 * cross the outer edges, and emits one quad per slice.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Sprites;
using Engine;

[DisallowMultipleComponent, RequireComponent(typeof(CanvasRenderer), typeof(RectTransform), typeof(Image))]
[ExecuteAlways]      //editor mode trigger update;
public class ImageFreeTransform : UIBehaviour, IMeshModifier
{

    /// <summary>
    /// Associated Image with Canvas.
    /// </summary>
    [System.NonSerialized]
    Image m_targetImage;
    /// <summary>
    /// Looked up on first use; RequireComponent keeps an Image on this GameObject.
    /// </summary>
    public Image targetImage
    {
        get
        {
            if (m_targetImage == null)
            {
                m_targetImage = GetComponent<Image>();
            }
            return m_targetImage;
        }
    }

    [System.NonSerialized]
    private Sprite m_overrideSprite;

    /// <summary>
    /// The Image's current override sprite, read on every call.
    /// </summary>
    public Sprite activeSprite
    {
        get
        {
            if (m_overrideSprite != targetImage.overrideSprite)
            {
                m_overrideSprite = targetImage.overrideSprite;
            }
            return m_overrideSprite;
        }
    }

    [System.NonSerialized]
    private RectTransform m_rectTransform;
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

    [System.NonSerialized]
    private Canvas m_Canvas;

    //To get the actual Canvas property for scaling the pixels and setting the scale of the 9 sliced objects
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
    /// Takes the first active and enabled Canvas found walking up from this GameObject, skipping
    /// inactive parents. If none qualifies, m_Canvas stays null and the canvas getter searches
    /// again on its next call. The pooled list is released afterwards.
    /// </summary>
    private void CacheCanvas()
    {
        var list = ListPool<Canvas>.Get();
        gameObject.GetComponentsInParent(false, list);
        if (list.Count > 0)
        {
            //Find the first active and enabled canvas.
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
        {
            m_Canvas = null;
        }


        ListPool<Canvas>.Release(list);
    }

    //Pixel per unit when the image is converted into a scale to match the pixel display
    [System.NonSerialized]
    private float m_CachedReferencePixelsPerUnit = 100;
    /// <summary>
    /// Ratio of sprite pixels to canvas reference pixels, used to turn sprite borders into rect
    /// units; a 200 ppu sprite on a 100 reference canvas gives 2, so a 40-pixel border becomes 20.
    /// Without a sprite 100 is used, and without a canvas the last cached reference (initially 100)
    /// is kept.
    /// </summary>
    public float pixelsPerUnit
    {
        get
        {
            float spritePixelsPerUnit = 100f;
            if (activeSprite)
                spritePixelsPerUnit = activeSprite.pixelsPerUnit;

            if (canvas)
                m_CachedReferencePixelsPerUnit = canvas.referencePixelsPerUnit;

            return spritePixelsPerUnit / m_CachedReferencePixelsPerUnit;
        }
    }

    /// <summary>
    /// True when any of the four border values is nonzero, since the sum of squares is zero only
    /// when every value is.
    /// </summary>
    public bool m_hasBorder
    {
        get
        {
            if (activeSprite != null)
            {
                Vector4 v = activeSprite.border;
                return v.sqrMagnitude > 0f;
            }

            return false;
        }
    }

    /// <summary>
    /// Uses pixel snapping only for a pixel-perfect canvas that is not world space and has a
    /// nonzero scale factor; otherwise the raw rect is returned.
    /// </summary>
    public Rect GetPixelAdjustedRect()
    {
        if (!canvas || canvas.renderMode == RenderMode.WorldSpace || canvas.scaleFactor == 0.0f || !canvas.pixelPerfect)
        {
            return rectTransform.rect;
        }
        else
        {
            return RectTransformUtility.PixelAdjustRect(rectTransform, canvas);
        }
    }

    /// <summary>
    /// Holds 16 points: 0-3 are the outer corners, 4-7 the inner corners, and 8-15 the places where
    /// the inner grid lines meet the outer edges.
    /// </summary>
    [System.NonSerialized]
    private Vector2[] s_VertScratch = new Vector2[16];

    [System.NonSerialized]
    private Vector2[] s_UVScratch = new Vector2[4];

    /// <summary>
    /// Per-corner difference between the rect's world corners and the free corners, kept so that a
    /// resize can reapply the same distortion.
    /// </summary>
    [System.NonSerialized]
    private Vector2[] s_CacheVertexOffest = new Vector2[4];

    //Outer vertex coordinates
    [System.NonSerialized]
    private Vector2[] s_CacheVertex = new Vector2[4];
    /// <summary>
    /// New corners take effect after SetVerticesDirty, which records their offsets and requests a
    /// rebuild. The setter swaps the array reference, while writing to elements changes the cached
    /// corners in place.
    /// </summary>
    public Vector2[] cacheVertex
    {
        get
        {
            return s_CacheVertex;
        }
        set
        {
            s_CacheVertex = value;
        }
    }

    //Set the transform vertex of sliced.
    private void GenerateFreeTransformSprite(VertexHelper toFill)
    {


        Vector4 outer, inner, padding;
        Vector4 border;
        Vector2[] screenPos = new Vector2[4];
        // The corners are passed as screen points with a null camera and come out in the rect's
        // local space, where the mesh is built.
        for (int i = 0; i < s_CacheVertex.Length; i++)
        {
            RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, s_CacheVertex[i], null, out screenPos[i]);
        }

        outer = DataUtility.GetOuterUV(activeSprite);
        inner = DataUtility.GetInnerUV(activeSprite);
        padding = DataUtility.GetPadding(activeSprite);
        // Border order is x = left, y = bottom, z = right, w = top, which the inner-corner offsets
        // below follow.
        border = activeSprite.border;


        Rect rect = GetPixelAdjustedRect();

        // Pixel borders divided by pixelsPerUnit become rect units, then they are scaled and
        // clamped to the rect.
        var adjustedBorders = GetAdjustedBorders(border / pixelsPerUnit, rect);
        s_UVScratch[0] = new Vector2(outer.x, outer.y);
        s_UVScratch[1] = new Vector2(inner.x, inner.y);
        s_UVScratch[2] = new Vector2(inner.z, inner.w);
        s_UVScratch[3] = new Vector2(outer.z, outer.w);

        // Outer corners: 0 bottom-left, 1 top-left, 2 top-right, 3 bottom-right.
        s_VertScratch[0] = new Vector2(screenPos[0].x, screenPos[0].y);
        s_VertScratch[1] = new Vector2(screenPos[1].x, screenPos[1].y);
        s_VertScratch[2] = new Vector2(screenPos[2].x, screenPos[2].y);
        s_VertScratch[3] = new Vector2(screenPos[3].x, screenPos[3].y);

        // Each inner corner is its outer corner moved inward along the x and y axes, not along
        // skewed edges; bottom-left (0,0) with left 10 and bottom 5 gives (10,5).
        s_VertScratch[4] = new Vector2(s_VertScratch[0].x + adjustedBorders.x, s_VertScratch[0].y + adjustedBorders.y);
        s_VertScratch[5] = new Vector2(s_VertScratch[1].x + adjustedBorders.x, s_VertScratch[1].y - adjustedBorders.w);
        s_VertScratch[6] = new Vector2(s_VertScratch[2].x - adjustedBorders.z, s_VertScratch[2].y - adjustedBorders.w);
        s_VertScratch[7] = new Vector2(s_VertScratch[3].x - adjustedBorders.z, s_VertScratch[3].y + adjustedBorders.y);

        s_VertScratch[8] = IntersectionPoint(s_VertScratch[0], s_VertScratch[1], s_VertScratch[4], s_VertScratch[7]);
        s_VertScratch[9] = IntersectionPoint(s_VertScratch[0], s_VertScratch[1], s_VertScratch[5], s_VertScratch[6]);
        s_VertScratch[10] = IntersectionPoint(s_VertScratch[0], s_VertScratch[3], s_VertScratch[4], s_VertScratch[5]);
        s_VertScratch[11] = IntersectionPoint(s_VertScratch[1], s_VertScratch[2], s_VertScratch[4], s_VertScratch[5]);
        s_VertScratch[12] = IntersectionPoint(s_VertScratch[0], s_VertScratch[3], s_VertScratch[6], s_VertScratch[7]);
        s_VertScratch[13] = IntersectionPoint(s_VertScratch[1], s_VertScratch[2], s_VertScratch[6], s_VertScratch[7]);
        s_VertScratch[14] = IntersectionPoint(s_VertScratch[2], s_VertScratch[3], s_VertScratch[4], s_VertScratch[7]);
        s_VertScratch[15] = IntersectionPoint(s_VertScratch[2], s_VertScratch[3], s_VertScratch[5], s_VertScratch[6]);


        // Discards the Image's own vertices. Each slice adds four unshared vertices and two
        // triangles from the current count, so the eight border slices give 32 vertices and the
        // center adds 4 more.
        toFill.Clear();
        var startIndex = toFill.currentVertCount;

        // Every vertex takes the Image's tint. The first slice below is the bottom-left corner,
        // mapping its outer corner to outer UV (x,y) and its inner corner to inner UV (x,y).
        var color32 = targetImage.color;

        // Generate the 9 slice mesh:

        toFill.AddVert(s_VertScratch[0], color32, new Vector2(outer.x, outer.y));
        toFill.AddVert(s_VertScratch[8], color32, new Vector2(outer.x, inner.y));
        toFill.AddVert(s_VertScratch[4], color32, new Vector2(inner.x, inner.y));
        toFill.AddVert(s_VertScratch[10], color32, new Vector2(inner.x, outer.y));

        toFill.AddTriangle(startIndex, startIndex + 1, startIndex + 2);
        toFill.AddTriangle(startIndex + 2, startIndex + 3, startIndex);

        // Left middle slice: u runs from outer.x to inner.x, v from inner.y to inner.w.
        startIndex = toFill.currentVertCount;//verts.Count=4;
        toFill.AddVert(s_VertScratch[8], color32, new Vector2(outer.x, inner.y));
        toFill.AddVert(s_VertScratch[9], color32, new Vector2(outer.x, inner.w));
        toFill.AddVert(s_VertScratch[5], color32, new Vector2(inner.x, inner.w));
        toFill.AddVert(s_VertScratch[4], color32, new Vector2(inner.x, inner.y));

        toFill.AddTriangle(startIndex, startIndex + 1, startIndex + 2);
        toFill.AddTriangle(startIndex + 2, startIndex + 3, startIndex);

        // Top-left corner slice.
        startIndex = toFill.currentVertCount;//verts.Count=8
        toFill.AddVert(s_VertScratch[9], color32, new Vector2(outer.x, inner.w));
        toFill.AddVert(s_VertScratch[1], color32, new Vector2(outer.x, outer.w));
        toFill.AddVert(s_VertScratch[11], color32, new Vector2(inner.x, outer.w));
        toFill.AddVert(s_VertScratch[5], color32, new Vector2(inner.x, inner.w));

        toFill.AddTriangle(startIndex, startIndex + 1, startIndex + 2);
        toFill.AddTriangle(startIndex + 2, startIndex + 3, startIndex);


        // Bottom-right corner slice, between inner.z and outer.z in u.
        startIndex = toFill.currentVertCount;
        toFill.AddVert(s_VertScratch[12], color32, new Vector2(inner.z, outer.y));
        toFill.AddVert(s_VertScratch[7], color32, new Vector2(inner.z, inner.y));
        toFill.AddVert(s_VertScratch[14], color32, new Vector2(outer.z, inner.y));
        toFill.AddVert(s_VertScratch[3], color32, new Vector2(outer.z, outer.y));

        toFill.AddTriangle(startIndex, startIndex + 1, startIndex + 2);
        toFill.AddTriangle(startIndex + 2, startIndex + 3, startIndex);


        // Right middle slice.
        startIndex = toFill.currentVertCount;
        toFill.AddVert(s_VertScratch[7], color32, new Vector2(inner.z, inner.y));
        toFill.AddVert(s_VertScratch[6], color32, new Vector2(inner.z, inner.w));
        toFill.AddVert(s_VertScratch[15], color32, new Vector2(outer.z, inner.w));
        toFill.AddVert(s_VertScratch[14], color32, new Vector2(outer.z, inner.y));

        toFill.AddTriangle(startIndex, startIndex + 1, startIndex + 2);
        toFill.AddTriangle(startIndex + 2, startIndex + 3, startIndex);


        // Top-right corner slice.
        startIndex = toFill.currentVertCount;
        toFill.AddVert(s_VertScratch[6], color32, new Vector2(inner.z, inner.w));
        toFill.AddVert(s_VertScratch[13], color32, new Vector2(inner.z, outer.w));
        toFill.AddVert(s_VertScratch[2], color32, new Vector2(outer.z, outer.w));
        toFill.AddVert(s_VertScratch[15], color32, new Vector2(outer.z, inner.w));


        toFill.AddTriangle(startIndex, startIndex + 1, startIndex + 2);
        toFill.AddTriangle(startIndex + 2, startIndex + 3, startIndex);

        // Bottom middle slice: u from inner.x to inner.z, v from outer.y to inner.y.
        startIndex = toFill.currentVertCount;
        toFill.AddVert(s_VertScratch[10], color32, new Vector2(inner.x, outer.y));
        toFill.AddVert(s_VertScratch[4], color32, new Vector2(inner.x, inner.y));
        toFill.AddVert(s_VertScratch[7], color32, new Vector2(inner.z, inner.y));
        toFill.AddVert(s_VertScratch[12], color32, new Vector2(inner.z, outer.y));


        toFill.AddTriangle(startIndex, startIndex + 1, startIndex + 2);
        toFill.AddTriangle(startIndex + 2, startIndex + 3, startIndex);


        // Top middle slice.
        startIndex = toFill.currentVertCount;
        toFill.AddVert(s_VertScratch[5], color32, new Vector2(inner.x, inner.w));
        toFill.AddVert(s_VertScratch[11], color32, new Vector2(inner.x, outer.w));
        toFill.AddVert(s_VertScratch[13], color32, new Vector2(inner.z, outer.w));
        toFill.AddVert(s_VertScratch[6], color32, new Vector2(inner.z, inner.w));

        toFill.AddTriangle(startIndex, startIndex + 1, startIndex + 2);
        toFill.AddTriangle(startIndex + 2, startIndex + 3, startIndex);

        // Without fillCenter the middle quad is left out, leaving a hollow frame.
        if (!targetImage.fillCenter)
            return;

        startIndex = toFill.currentVertCount;
        toFill.AddVert(s_VertScratch[4], color32, new Vector2(inner.x, inner.y));
        toFill.AddVert(s_VertScratch[5], color32, new Vector2(inner.x, inner.w));
        toFill.AddVert(s_VertScratch[6], color32, new Vector2(inner.z, inner.w));
        toFill.AddVert(s_VertScratch[7], color32, new Vector2(inner.z, inner.y));
        toFill.AddTriangle(startIndex, startIndex + 1, startIndex + 2);
        toFill.AddTriangle(startIndex + 2, startIndex + 3, startIndex);


    }

    /// <summary>
    /// Intersection of the infinite lines through a-b and c-d, in determinant form; the line from
    /// (0,0) to (0,10) and the line from (-5,3) to (5,3) meet at (0,3). Parallel lines give a zero
    /// denominator, so the float division yields infinity or NaN.
    /// </summary>
    private Vector2 IntersectionPoint(Vector2 a, Vector2 b, Vector2 c, Vector2 d)
    {
        return new Vector2
        {
            x = ((a.x - b.x) * (c.x * d.y - d.x * c.y) - (c.x - d.x) * (a.x * b.y - b.x * a.y)) / ((c.x - d.x) * (a.y - b.y) - (a.x - b.x) * (c.y - d.y)),
            y = ((a.y - b.y) * (c.x * d.y - d.x * c.y) - (c.y - d.y) * (a.x * b.y - b.x * a.y)) / ((c.x - d.x) * (a.y - b.y) - (a.x - b.x) * (c.y - d.y))
        };
    }

    /// <summary>
    /// Per axis, first scales the borders by pixel-adjusted size over raw size (skipped when the
    /// raw size is zero), then shrinks them proportionally if they still exceed the rect; width 50
    /// with borders 40 and 40 gives ratio 0.625, so 25 and 25.
    /// </summary>
    private Vector4 GetAdjustedBorders(Vector4 border, Rect adjustedRect)
    {
        Rect originalRect = rectTransform.rect;
        for (int axis = 0; axis <= 1; axis++)
        {
            if (originalRect.size[axis] != 0)
            {
                float borderScaleRatio = adjustedRect.size[axis] / originalRect.size[axis];
                border[axis] *= borderScaleRatio;
                border[axis + 2] *= borderScaleRatio;
            }

            float combinedBorders = border[axis] + border[axis + 2];
            if (adjustedRect.size[axis] < combinedBorders && combinedBorders != 0)
            {
                float borderScaleRatio = adjustedRect.size[axis] / combinedBorders;
                border[axis] *= borderScaleRatio;
                border[axis + 2] *= borderScaleRatio;
            }
        }
        return border;
    }

    /// <summary>
    /// World corners in GetWorldCorners order (bottom-left, top-left, top-right, bottom-right),
    /// with z dropped.
    /// </summary>
    private Vector2[] GetRectTransformOuterVertexPos()
    {
        Vector3[] v = new Vector3[4];
        rectTransform.GetWorldCorners(v);
        Vector2[] rectVertex = new Vector2[4];
        for (int i = 0; i < rectVertex.Length; i++)
        {
            rectVertex[i].x = v[i].x;
            rectVertex[i].y = v[i].y;
        }
        return rectVertex;
    }

    //Cache the vertex change of the width and high of the rectangle when participating in the layout.
    //Used in conjunction with SetCacheVertexData, if the width and height change, record the original vertex coordinates displacement.
    private void CacheFreeTransformVertexOffest()
    {
        // Offset = rect corner minus free corner; all zero while the free corners sit on the rect
        // corners.
        Vector2[] rectVertex = GetRectTransformOuterVertexPos();
        s_CacheVertexOffest[0] = rectVertex[0] - cacheVertex[0];
        s_CacheVertexOffest[1] = rectVertex[1] - cacheVertex[1];
        s_CacheVertexOffest[2] = rectVertex[2] - cacheVertex[2];
        s_CacheVertexOffest[3] = rectVertex[3] - cacheVertex[3];
    }

    //After the width and height change with the layout, cache the vertices.
    private void SetCacheVertexData()
    {
        Vector2[] rectVertex = GetRectTransformOuterVertexPos();

        for (int i = 0; i < s_CacheVertexOffest.Length; i++)
        {
            // Free corner = current rect corner minus stored offset, so a corner that sits 10
            // units left of the rect's corner stays 10 units left after a resize.
            cacheVertex[i] = rectVertex[i] - s_CacheVertexOffest[i];
        }
    }

    protected override void OnEnable()
    {
        // With a fresh component the offsets are all zero, so the free corners start at the rect
        // corners. SetVerticesDirty then records offsets from them and requests a rebuild.
        SetCacheVertexData();
        SetVerticesDirty();
    }

    protected override void OnDisable()
    {
        // Dirtying the Image makes it rebuild, and ModifyMesh sees this component inactive, so the
        // Image's own mesh is used.
        targetImage.SetAllDirty();
    }

    protected override void OnDestroy()
    {
        targetImage.SetAllDirty();
    }

    protected override void OnRectTransformDimensionsChange()
    {
        // The free corners follow a layout resize with unchanged offsets, so the offset
        // SetVerticesDirty then records equals the one just applied.
        if (gameObject.activeInHierarchy)
        {
            SetCacheVertexData();
            SetVerticesDirty();
        }
    }

    protected override void OnTransformParentChanged()
    {
        base.OnTransformParentChanged();
        if (!IsActive())
            return;

        // Only requests a rebuild; the cached canvas is not looked up again here.
        SetVerticesDirty();
    }


    /// <summary>
    /// Zeroes the offsets so the free corners snap back to the rect's corners, then rebuilds.
    /// </summary>
    public void ResetOffest()
    {
        s_CacheVertexOffest = new Vector2[4];
        SetCacheVertexData();
        SetVerticesDirty();
    }
    public void SetVerticesDirty()
    {
        // Call this after changing cacheVertex: it records the new offsets before dirtying the
        // Image. While this component is inactive nothing happens, so the offsets are not updated
        // either.
        if (!IsActive())
            return;

        //Cache the offset of the cached data and the free transform.
        CacheFreeTransformVertexOffest();

        //If the component does not perform a layout, Rebuild will not be triggered.
        //At this point we must manually set vertices.Dirty to trigger a rebuild.
        targetImage.SetAllDirty();
    }


    public void ModifyMesh(Mesh mesh)
    {
    }

    public void ModifyMesh(VertexHelper verts)
    {

        // Only sliced Images with a nonzero sprite border are rebuilt here; in every other case
        // the Image's own generated mesh is left as it is.
        if (!targetImage.IsActive() || activeSprite == null ||
            !IsActive() || targetImage.type != Image.Type.Sliced || !m_hasBorder)
        {
            return;
        }
        if (!gameObject.activeInHierarchy)
            return;
        GenerateFreeTransformSprite(verts);
    }
}
