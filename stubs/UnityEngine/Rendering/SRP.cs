// Stand-in for UnityEngine.Rendering (the scriptable render pipeline core): context, command buffers, culling and draw settings,
// volumes, pools. Plain values and storage: nothing is culled, drawn or submitted.
using System;
using System.Collections.Generic;

namespace UnityEngine.Rendering
{
    public enum BuiltinRenderTextureType
    {
        PropertyName = -4,
        BufferPtr = -3,
        RenderTexture = -2,
        BindableTexture = -1,
        None = 0,
        CurrentActive = 1,
        CameraTarget = 2,
        Depth = 3,
        DepthNormals = 4,
        ResolvedDepth = 5,
        PrepassNormalsSpec = 6,
        PrepassLight = 7,
        PrepassLightSpec = 8,
        GBuffer0 = 9,
        GBuffer1 = 10,
        GBuffer2 = 11,
        GBuffer3 = 12,
        Reflections = 13,
        MotionVectors = 14,
        GBuffer4 = 15,
        GBuffer5 = 16,
        GBuffer6 = 17,
        GBuffer7 = 18
    }
    public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
    public enum ShadowSamplingMode { CompareDepths, RawDepth, None }
    public enum LightProbeUsage { Off = 0, BlendProbes = 1, UseProxyVolume = 2, CustomProvided = 4 }
    public enum RenderBufferStoreAction { Store, Resolve, StoreAndResolve, DontCare }
    [Flags]
    public enum ClearFlag { None = 0, Color = 1, Depth = 2, Stencil = 4, DepthStencil = 6, ColorStencil = 5, All = 7 }
    public enum TextureDimension { Unknown = -1, None = 0, Any = 1, Tex2D = 2, Tex3D = 3, Cube = 4, Tex2DArray = 5, CubeArray = 6 }
    [Flags]
    public enum SortingCriteria { None = 0, SortingLayer = 1, RenderQueue = 2, BackToFront = 4, QuantizedFrontToBack = 8, OptimizeStateChanges = 16, CanvasOrder = 32, RendererPriority = 64, CommonOpaque = 59, CommonTransparent = 23 }
    [Flags]
    public enum PerObjectData { None = 0 }
    public enum GizmoSubset { PreImageEffects, PostImageEffects }
    public enum GraphicsDeviceType { }
    public enum GraphicsTier { Tier1, Tier2, Tier3 }
    public enum GraphicsFenceType { AsyncQueueSynchronisation, CPUSynchronisation }
    public enum ComputeQueueType { Default, Background, Urgent }
    public enum SynchronisationStage { VertexProcessing, PixelProcessing }
    [Flags]
    public enum SynchronisationStageFlags { VertexProcessing = 1, PixelProcessing = 2, ComputeProcessing = 4, AllGPUOperations = 7 }

    public partial struct ScriptableRenderContext { }
    public partial struct ScriptableCullingParameters { }
    public partial struct CullingResults { }
    public partial struct DrawingSettings { }
    public partial struct SortingSettings { }
    public partial struct FilteringSettings
    {
        public FilteringSettings(RenderQueueRange? renderQueueRange = null, int layerMask = -1, uint renderingLayerMask = uint.MaxValue, int excludeMotionVectorObjects = 0) : this()
        {
            this.renderQueueRange = renderQueueRange ?? RenderQueueRange.all;
            this.layerMask = layerMask;
            this.renderingLayerMask = renderingLayerMask;
            this.excludeMotionVectorObjects = excludeMotionVectorObjects != 0;
        }
    }

    public partial struct RenderQueueRange
    {
        public RenderQueueRange(int lowerBound, int upperBound) : this()
        {
            this.lowerBound = lowerBound;
            this.upperBound = upperBound;
        }
    }
    public partial struct RenderStateBlock { }
    public partial struct SortingLayerRange { }
    public partial struct ShaderTagId { }
    public partial struct ShadowDrawingSettings { }
    public partial struct VisibleLight { }
    public partial struct RenderTargetIdentifier { }
    public partial struct AttachmentDescriptor { }
    public partial struct ScopedRenderPass { }
    public partial struct ScopedSubPass { }
    public partial struct GraphicsFence { }

    public partial class CommandBuffer : IDisposable
    {
        public void Dispose() { }
    }

    public static partial class CommandBufferPool { }

    public static partial class RenderPipelineManager { }

    public abstract partial class RenderPipeline { }

    public abstract partial class RenderPipelineAsset : ScriptableObject { }

    public abstract partial class RenderPipelineGlobalSettings : ScriptableObject { }

    public sealed partial class GraphicsSettings : Object
    {
        public static RenderPipelineAsset renderPipelineAsset { get; set; }
        public static RenderPipelineAsset currentRenderPipeline => QualitySettings.renderPipeline ?? renderPipelineAsset;
    }

    public static partial class ListPool<T>
    {
        static readonly Stack<List<T>> _pool = new Stack<List<T>>();

        public static List<T> Get() { lock (_pool) return _pool.Count > 0 ? _pool.Pop() : new List<T>(); }

        public static void Release(List<T> toRelease)
        {
            toRelease.Clear();
            lock (_pool) _pool.Push(toRelease);
        }
    }
}

namespace UnityEngine.Rendering.RendererUtils
{
    public enum RendererListStatus { kRendererListInvalid = -2, kRendererListProcessing = -1, kRendererListEmpty = 0, kRendererListPopulated = 1 }
    public partial struct RendererList { }
    public partial struct RendererListDesc { }
}
