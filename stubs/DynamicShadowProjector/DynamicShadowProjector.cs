// Stand-in for the DynamicShadowProjector plugin (ShadowTextureRenderer renders shadow casters into a texture for
// a projector; DrawTargetObject/DrawSceneObject pick what is drawn). Nothing renders here: settings are plain
// storage and the methods do nothing.
using System;
using UnityEngine;
using UnityEngine.Rendering;

namespace DynamicShadowProjector
{
    public class DrawSceneObject : MonoBehaviour
    {
    }

    public class DrawTargetObject : MonoBehaviour
    {
        public struct ReplaceShader
        {
        }

        public enum TextureAlignment { }

        public enum UpdateFunction { }

        public Transform target;
        public Transform targetDirection;
        public LayerMask layerMask;
        public Material shadowShader;
        public ReplaceShader[] replacementShaders;
        public TextureAlignment textureAlignment;
        public UpdateFunction updateFunction;
        public bool followTarget;
        public bool autoDetectHierarchyChanges;
        public int renderChildrenDepth;

        public void SetCommandBufferDirty() { }

        public void UpdateCommandBuffer() { }

        public void UpdateMaterial(Material material) { }

        public void UpdateTransform() { }
    }

    public class ShadowTextureRenderer : MonoBehaviour, ISerializationCallbackReceiver
    {
        public enum BlurFilter { }

        public enum MipmapFalloff { }

        public enum TextureMultiSample { }

        public enum TextureSuperSample { }

        public event Action<RenderTexture> onRenderTextureCreated;

        public BlurFilter blurFilter;
        public MipmapFalloff mipmapFalloff;
        public TextureMultiSample multiSampling;
        public TextureSuperSample superSampling;
        public Camera[] camerasForViewClipTest;
        public Color shadowColor;
        public LayerMask cameraCullingMask;
        public Material blurShader;
        public Material copyMipmapShader;
        public Material downsampleShader;
        public Material eraseShadowShader;
        public RenderTextureFormat[] preferredTextureFormats;
        public bool singlePassMipmapBlur;
        public bool testViewClip;
        public float blurSize;
        public float cameraNearClipPlane;
        public float mipmapBlurSize;
        public float[] customMipmapFalloff;
        public int blurLevel;
        public int mipLevel;
        public int textureWidth;
        public int textureHeight;

        /// <summary>
        /// Nothing here assigns these get-only properties or raises onRenderTextureCreated, so
        /// shadowTexture, projectorCamera and the others stay null or false. The plugin creates and
        /// exposes its render texture and camera at run time.
        /// </summary>
        public RenderTexture shadowTexture { get; private set; }
        public Camera projectorCamera { get; private set; }
        public bool isProjectorVisible { get; private set; }
        public CommandBuffer postProcessCommandBuffer { get; private set; }
        public DrawTargetObject drawTargetObject { get; private set; }
        public DrawSceneObject drawSceneObject { get; private set; }

        public void CreateRenderTexture() { }

        public void PartialInitialize() { }

        public void SetReplacementShader(Shader shader, string replacementTag) { }

        public void SetTexturePropertyDirty() { }

        public void OnBeforeSerialize() { }

        public void OnAfterDeserialize() { }
    }
}
