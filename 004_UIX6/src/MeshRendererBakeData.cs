/*
 * Stores a mesh renderer's lightmap index and scale-offset, which RefreshBakeData copies from the
 * renderer. Awake writes them back, but only when the renderer's index is -1.
 */
using UnityEngine;

[RequireComponent(typeof(MeshRenderer))]
[ExecuteInEditMode]
public class MeshRendererBakeData : SceneObjBakeDataBase
{
    /// <summary>
    /// 运行时只有-1情况下采用烘焙覆盖
    /// </summary>
    public int _lightmapIndex = -1;
    public Vector4 _lightmapScaleOffset = Vector4.zero;
    
    private void Awake()
    {
        ApplyBakeData();
    }
    
    public override void ApplyBakeData()
    {
        var meshRenderer = GetComponent<MeshRenderer>();
        //运行时只有-1情况下采用烘焙覆盖
        if (meshRenderer.lightmapIndex == -1)
        {
            // Example: a renderer at -1 takes the stored index, say 2, with its scale-offset; one
            // already at 0 keeps 0.
            meshRenderer.lightmapIndex = this._lightmapIndex;
            meshRenderer.lightmapScaleOffset = this._lightmapScaleOffset;
        }
    }

    public override void RefreshBakeData()
    {
        var curRenderer = GetComponent<Renderer>();
        _lightmapIndex = curRenderer.lightmapIndex;
        _lightmapScaleOffset = curRenderer.lightmapScaleOffset;
    }
}
