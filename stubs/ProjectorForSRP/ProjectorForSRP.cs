// Stand-in for the ProjectorForSRP / ProjectorForLWRP plugins (a Unity Projector drawn by the scriptable render
// pipelines). Nothing renders here: settings are plain storage and the methods do nothing.
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;

namespace ProjectorForSRP
{
    public class ProjectorForSRP : MonoBehaviour
    {
        public class PropertyBlock
        {
        }

        [Flags]
        public enum RenderingLayerMask { }

        public string[] shaderTagList;
        public RenderingLayerMask renderingLayerMask;
        public int renderQueueLowerBound;
        public int renderQueueUpperBound;
        public TerrainRenderFlags terrainRenderFlags;
        public Terrain[] terrainsToBeFilteredWithRenderFlags;

        readonly PropertyBlock _propertyBlock = new PropertyBlock();

        public Projector projector { get { return GetComponent<Projector>(); } }
        /// <summary>
        /// These values are never computed here, so they keep their defaults (a zero matrix and a
        /// zero vector). The plugin derives them from the projector.
        /// </summary>
        public Matrix4x4 localToProjectorTexcoordMatrix { get; private set; }
        public Matrix4x4 worldToProjectorTexcoordMatrix { get; private set; }
        public Vector3 localProjectorDirection { get; private set; }
        public Vector3 worldProjectorDirection { get; private set; }
        public PropertyBlock propertyBlock { get { return _propertyBlock; } }
        public ShaderTagId[] defaultShaderTagIdList { get; private set; }

        public void UpdateShaderTagIdList() { }
    }
}

namespace ProjectorForLWRP
{
    public class ProjectorForLWRP : ProjectorForSRP.ProjectorForSRP
    {
        public enum StencilTestOptions { }

        public RenderPassEvent renderPassEvent;
        public PerObjectData perObjectData;
        public Material stencilPassMaterial;

        public bool useStencilTest { get; private set; }
        public StencilTestOptions stencilTestOptions { get; private set; }
        public new ShaderTagId[] defaultShaderTagIdList { get; private set; }

        public void CopySerializedPropertiesFrom(ProjectorForLWRP src)
        {
            renderPassEvent = src.renderPassEvent;
            perObjectData = src.perObjectData;
            stencilPassMaterial = src.stencilPassMaterial;
        }

        /// <summary>
        /// Returns null here, where the plugin returns a mesh of the projector's frustum.
        /// </summary>
        public Mesh GetFrustumMesh() { return null; }

        public void Render(ScriptableRenderContext context, ref RenderingData renderingData) { }
    }
}
