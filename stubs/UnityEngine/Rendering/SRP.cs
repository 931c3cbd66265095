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
    public enum ShadowCastingMode { On = 1 }
    public enum ShadowSamplingMode { }
    public enum LightProbeUsage { }
    public enum RenderBufferStoreAction { }
    public enum ClearFlag { }
    public enum TextureDimension { Tex2D = 2 }
    [Flags]
    public enum SortingCriteria { None = 0, SortingLayer = 1, RenderQueue = 2, BackToFront = 4, QuantizedFrontToBack = 8, OptimizeStateChanges = 16, CanvasOrder = 32, RendererPriority = 64, CommonOpaque = 59, CommonTransparent = 23 }
    public enum PerObjectData { }
    public enum GizmoSubset { }
    public enum GraphicsDeviceType { }
    public enum GraphicsTier { }
    public enum GraphicsFenceType { }
    public enum ComputeQueueType { }
    public enum SynchronisationStage { }
    public enum SynchronisationStageFlags { }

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
    // Identifies a render target by what it was made from (a builtin type, a name, a property id, a texture
    // or a buffer) plus mip level, cube face and depth slice; two identifiers are equal when all of these are.
    public partial struct RenderTargetIdentifier
    {
        readonly object _id;
        readonly int _mipLevel;
        readonly CubemapFace _cubeFace;
        readonly int _depthSlice;

        RenderTargetIdentifier(object id, int mipLevel, CubemapFace cubeFace, int depthSlice)
        {
            _id = id;
            _mipLevel = mipLevel;
            _cubeFace = cubeFace;
            _depthSlice = depthSlice;
        }

        public RenderTargetIdentifier(BuiltinRenderTextureType type) : this(type, 0, CubemapFace.Unknown, 0) { }
        public RenderTargetIdentifier(BuiltinRenderTextureType type, int mipLevel) : this(type, mipLevel, CubemapFace.Unknown, 0) { }
        public RenderTargetIdentifier(BuiltinRenderTextureType type, int mipLevel, CubemapFace cubeFace) : this(type, mipLevel, cubeFace, 0) { }
        public RenderTargetIdentifier(BuiltinRenderTextureType type, int mipLevel, CubemapFace cubeFace, int depthSlice) : this((object)type, mipLevel, cubeFace, depthSlice) { }
        public RenderTargetIdentifier(string name) : this(name, 0, CubemapFace.Unknown, 0) { }
        public RenderTargetIdentifier(string name, int mipLevel) : this(name, mipLevel, CubemapFace.Unknown, 0) { }
        public RenderTargetIdentifier(string name, int mipLevel, CubemapFace cubeFace) : this(name, mipLevel, cubeFace, 0) { }
        public RenderTargetIdentifier(string name, int mipLevel, CubemapFace cubeFace, int depthSlice) : this(Shader.PropertyToID(name), mipLevel, cubeFace, depthSlice) { }
        public RenderTargetIdentifier(int nameID) : this(nameID, 0, CubemapFace.Unknown, 0) { }
        public RenderTargetIdentifier(int nameID, int mipLevel) : this(nameID, mipLevel, CubemapFace.Unknown, 0) { }
        public RenderTargetIdentifier(int nameID, int mipLevel, CubemapFace cubeFace) : this(nameID, mipLevel, cubeFace, 0) { }
        public RenderTargetIdentifier(int nameID, int mipLevel, CubemapFace cubeFace, int depthSlice) : this((object)nameID, mipLevel, cubeFace, depthSlice) { }
        public RenderTargetIdentifier(RenderTargetIdentifier renderTargetIdentifier, int mipLevel) : this(renderTargetIdentifier, mipLevel, CubemapFace.Unknown, 0) { }
        public RenderTargetIdentifier(RenderTargetIdentifier renderTargetIdentifier, int mipLevel, CubemapFace cubeFace) : this(renderTargetIdentifier, mipLevel, cubeFace, 0) { }
        public RenderTargetIdentifier(RenderTargetIdentifier renderTargetIdentifier, int mipLevel, CubemapFace cubeFace, int depthSlice) : this(renderTargetIdentifier._id, mipLevel, cubeFace, depthSlice) { }
        public RenderTargetIdentifier(Texture tex) : this(tex, 0, CubemapFace.Unknown, 0) { }
        public RenderTargetIdentifier(Texture tex, int mipLevel) : this(tex, mipLevel, CubemapFace.Unknown, 0) { }
        public RenderTargetIdentifier(Texture tex, int mipLevel, CubemapFace cubeFace) : this(tex, mipLevel, cubeFace, 0) { }
        public RenderTargetIdentifier(Texture tex, int mipLevel, CubemapFace cubeFace, int depthSlice) : this((object)tex, mipLevel, cubeFace, depthSlice) { }
        public RenderTargetIdentifier(RenderBuffer buf) : this(buf, 0, CubemapFace.Unknown, 0) { }
        public RenderTargetIdentifier(RenderBuffer buf, int mipLevel) : this(buf, mipLevel, CubemapFace.Unknown, 0) { }
        public RenderTargetIdentifier(RenderBuffer buf, int mipLevel, CubemapFace cubeFace) : this(buf, mipLevel, cubeFace, 0) { }
        public RenderTargetIdentifier(RenderBuffer buf, int mipLevel, CubemapFace cubeFace, int depthSlice) : this((object)buf, mipLevel, cubeFace, depthSlice) { }

        public override string ToString() { return "RenderTargetIdentifier(" + _id + ", " + _mipLevel + ", " + _cubeFace + ", " + _depthSlice + ")"; }
    }
    public partial struct AttachmentDescriptor { }
    public partial struct ScopedRenderPass { }
    public partial struct ScopedSubPass { }
    public partial struct GraphicsFence { }

    public partial class CommandBuffer : IDisposable
    {
        public string name { get; set; }
        public void Clear() { }
        public void Dispose() { }
    }

    public static partial class CommandBufferPool
    {
        public static CommandBuffer Get() { return new CommandBuffer(); }
        public static CommandBuffer Get(string name) { return new CommandBuffer { name = name }; }
        public static void Release(CommandBuffer buffer) { buffer?.Clear(); }
    }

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
    public enum RendererListStatus { }
    public partial struct RendererList { }
    public partial struct RendererListDesc { }
}
