/*
 * Outlines a UI Image by drawing four offset copies of its mesh behind the original, using a
 * material copy whose shader is swapped for UI/WhiteOutline and tinted by color. As a mesh
 * modifier it rewrites the vertex stream, and as a material modifier it supplies the copy. Both
 * hooks pass their input through unchanged while the component is inactive, and enabling or
 * disabling marks the Image dirty so they rerun.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class WhiteOutline : MonoBehaviour, IMeshModifier, IMaterialModifier
{
    protected Color _color = new Color(1f, 1f, 1f, 1f);
    protected Vector2 _effectDistance = new Vector2(4f, 4f);
    protected Image _image;
    protected Material _whiteMat;
    private static List<UIVertex> _cacheVbo = new List<UIVertex>();

    public Color color {
        get { 
            return _color;
        }
        set { 
            _color = value;
            if (_whiteMat) {
                _whiteMat.SetColor("_Color", _color);
            }
        }
    }

    void Awake()
    {
        _image = GetComponent<Image>();
    }

    /// <summary>
    /// Marking the vertices dirty makes ModifyMesh rerun with the new offsets.
    /// </summary>
    public Vector2 effectDistance {
        get { 
            return _effectDistance;
        }
        set { 
            _effectDistance = value;
            if (_image) {
                _image.SetVerticesDirty();
            }
        }
    }

    void DestroyMat() {
        if (_whiteMat != null) {
            UnityEngine.Object.Destroy(_whiteMat);
            _whiteMat = null;
        }
    }

    void OnEnable()
    {
        _image.SetAllDirty();
    }

    void OnDisable()
    {
        _image.SetAllDirty();
    }

    void OnDestroy()
    {
        DestroyMat();
    }

    /// <summary>
    /// Each call destroys the previous copy before making a new one, so only one owned material
    /// exists at a time. DontSave keeps it out of saved scenes, and OnDestroy frees the last copy.
    /// </summary>
    public virtual Material GetModifiedMaterial (Material baseMaterial)
    {
        if (!isActiveAndEnabled) return baseMaterial;
        DestroyMat();
        _whiteMat = new Material(baseMaterial);
        _whiteMat.hideFlags = HideFlags.DontSave;
        _whiteMat.shader = ShaderManager.instance.GetShader("UI/WhiteOutline");
        _whiteMat.SetColor("_Color", _color);
        return _whiteMat;
    }

    public virtual void ModifyMesh (Mesh mesh)
    {
        
    }

    public virtual void ModifyMesh (VertexHelper toFill)
    {
        if (!isActiveAndEnabled) return;
        // _cacheVbo is static and shared by all instances, and it is cleared before and after each
        // use.
        _cacheVbo.Clear();
        toFill.GetUIVertexStream(_cacheVbo);
        ApplyAllToVertex(_cacheVbo);

        toFill.Clear();
        toFill.AddUIVertexTriangleStream(_cacheVbo);
        _cacheVbo.Clear();
    }

    protected void ApplyAllToVertex (List<UIVertex> vbo)
    {
        int curVcnt = vbo.Count;
        int needVcnt = curVcnt * 5;
        if (vbo.Capacity < needVcnt) {
            vbo.Capacity = needVcnt;
        }

        Color color = new Color(1f, 1f, 1f, 1f);

        // Each pass appends a copy of the current block and shifts that block in place, which
        // pushes the originals back. For N vertices, the end result is four white copies offset by
        // (+x,+y), (+x,-y), (-x,+y) and (-x,-y), with the untouched original last, at indices 4N
        // to 5N, drawn on top.
        int start = 0;
        int spos = vbo.Count;
        ApplyShadow(vbo, color, start, vbo.Count, effectDistance.x, effectDistance.y);

        start = spos;
        spos = vbo.Count;
        ApplyShadow(vbo, color, start, vbo.Count, effectDistance.x, -effectDistance.y);
        
        start = spos;
        spos = vbo.Count;
        ApplyShadow(vbo, color, start, vbo.Count, -effectDistance.x, effectDistance.y);

        start = spos;
        spos = vbo.Count;
        ApplyShadow(vbo, color, start, vbo.Count, -effectDistance.x, -effectDistance.y);
    }

    protected void ApplyShadow (List<UIVertex> verts, Color32 color, int start, int end, float x, float y)
    {
        UIVertex vt;
        int curVcnt = verts.Count;
        int needVcnt = curVcnt * 2;
        if (verts.Capacity < needVcnt) {
            verts.Capacity = needVcnt;
        }
        for (int i = start; i < end; ++i)
        {
            vt = verts[i];
            verts.Add(vt);
            Vector3 v = vt.position;
            v.x += x;
            v.y += y;
            vt.position = v;
            vt.color = color;
            verts[i] = vt;
        }
    }
}
