// Stand-in members for UnityEngine.Rendering (scriptable render pipeline core): the members the game and its wraps call, with the callers' signatures.
// Plain storage and no-op methods: properties keep what is set, methods return defaults.
using System.Collections.Generic;
using Unity.Collections;
using UnityEngine.Animations;
using UnityEngine.Experimental.Rendering;
using UnityEngine.Playables;
using UnityEngine.Rendering;
using UnityEngine.Rendering.RendererUtils;
using UnityEngine.Rendering.Universal;

namespace UnityEngine.Rendering
{
    public partial struct FilteringSettings
    {
        public bool excludeMotionVectorObjects { get; set; }
        public int layerMask { get; set; }
        public RenderQueueRange renderQueueRange { get; set; }
        public uint renderingLayerMask { get; set; }
        public SortingLayerRange sortingLayerRange { get; set; }
        public static FilteringSettings defaultValue => new FilteringSettings(RenderQueueRange.all);
    }

    public static partial class RenderPipelineManager
    {
        public static event System.Action activeRenderPipelineCreated;
        public static event System.Action activeRenderPipelineDisposed;
        public static event System.Action activeRenderPipelineTypeChanged;
        public static event System.Action<ScriptableRenderContext, Camera> beginCameraRendering;
        public static event System.Action<ScriptableRenderContext, List<Camera>> beginContextRendering;
        public static event System.Action<ScriptableRenderContext, Camera[]> beginFrameRendering;
        public static event System.Action<ScriptableRenderContext, Camera> endCameraRendering;
        public static event System.Action<ScriptableRenderContext, List<Camera>> endContextRendering;
        public static event System.Action<ScriptableRenderContext, Camera[]> endFrameRendering;
        /// <summary>
        /// Settable from outside here. In Unity, currentPipeline and pipelineSwitchCompleted are
        /// read-only to callers and are updated by the engine when it creates or switches the
        /// active pipeline.
        /// </summary>
        public static RenderPipeline currentPipeline { get; set; }
        public static bool pipelineSwitchCompleted { get; set; }
    }

    public partial class RenderPipeline
    {
        public RenderPipelineGlobalSettings defaultSettings { get; set; }
        /// <summary>
        /// In Unity, disposed cannot be set from outside the pipeline, and defaultSettings is
        /// read-only.
        /// </summary>
        public bool disposed { get; set; }
    }

    public partial struct RenderQueueRange
    {
        public int lowerBound { get; set; }
        public int upperBound { get; set; }
        public static RenderQueueRange all => new RenderQueueRange(minimumBound, maximumBound);
        public const int maximumBound = 5000;
        public const int minimumBound = 0;
        public static RenderQueueRange opaque => new RenderQueueRange(minimumBound, 2500);
        public static RenderQueueRange transparent => new RenderQueueRange(2501, 3000);
    }

    public partial struct ScriptableRenderContext
    {
        public void BeginRenderPass(int arg0, int arg1, int arg2, NativeArray<AttachmentDescriptor> arg3) { }
        public void BeginRenderPass(int arg0, int arg1, int arg2, NativeArray<AttachmentDescriptor> arg3, int arg4) { }
        public ScopedRenderPass BeginScopedRenderPass(int arg0, int arg1, int arg2, NativeArray<AttachmentDescriptor> arg3) { return default; }
        public ScopedRenderPass BeginScopedRenderPass(int arg0, int arg1, int arg2, NativeArray<AttachmentDescriptor> arg3, int arg4) { return default; }
        public ScopedSubPass BeginScopedSubPass(NativeArray<int> arg0) { return default; }
        public ScopedSubPass BeginScopedSubPass(NativeArray<int> arg0, NativeArray<int> arg1) { return default; }
        public ScopedSubPass BeginScopedSubPass(NativeArray<int> arg0, NativeArray<int> arg1, bool arg2) { return default; }
        public ScopedSubPass BeginScopedSubPass(NativeArray<int> arg0, NativeArray<int> arg1, bool arg2, bool arg3) { return default; }
        public ScopedSubPass BeginScopedSubPass(NativeArray<int> arg0, bool arg1) { return default; }
        public ScopedSubPass BeginScopedSubPass(NativeArray<int> arg0, bool arg1, bool arg2) { return default; }
        public void BeginSubPass(NativeArray<int> arg0) { }
        public void BeginSubPass(NativeArray<int> arg0, NativeArray<int> arg1) { }
        public void BeginSubPass(NativeArray<int> arg0, NativeArray<int> arg1, bool arg2) { }
        public void BeginSubPass(NativeArray<int> arg0, NativeArray<int> arg1, bool arg2, bool arg3) { }
        public void BeginSubPass(NativeArray<int> arg0, bool arg1) { }
        public void BeginSubPass(NativeArray<int> arg0, bool arg1, bool arg2) { }
        public RendererList CreateRendererList(RendererListDesc arg0) { return default; }
        /// <summary>
        /// Returns an empty default CullingResults. Unity culls the camera's view here, whereas in
        /// this stub the DrawRenderers overloads that take the result draw nothing.
        /// </summary>
        public CullingResults Cull(ref ScriptableCullingParameters arg0) { return default; }
        public void DrawGizmos(Camera arg0, GizmoSubset arg1) { }
        public void DrawRenderers(CullingResults arg0, ref DrawingSettings arg1, ref FilteringSettings arg2) { }
        public void DrawRenderers(CullingResults arg0, ref DrawingSettings arg1, ref FilteringSettings arg2, NativeArray<ShaderTagId> arg3, NativeArray<RenderStateBlock> arg4) { }
        public void DrawRenderers(CullingResults arg0, ref DrawingSettings arg1, ref FilteringSettings arg2, ShaderTagId arg3, bool arg4, NativeArray<ShaderTagId> arg5, NativeArray<RenderStateBlock> arg6) { }
        public void DrawRenderers(CullingResults arg0, ref DrawingSettings arg1, ref FilteringSettings arg2, ref RenderStateBlock arg3) { }
        public void DrawShadows(ref ShadowDrawingSettings arg0) { }
        public void DrawSkybox(Camera arg0) { }
        public void DrawUIOverlay(Camera arg0) { }
        public void DrawWireOverlay(Camera arg0) { }
        public void EndRenderPass() { }
        public void EndSubPass() { }
        public void ExecuteCommandBufferAsync(CommandBuffer arg0, ComputeQueueType arg1) { }
        public void ExecuteCommandBuffer(CommandBuffer arg0) { }
        public void InvokeOnRenderObjectCallback() { }
        public void PrepareRendererListsAsync(List<RendererList> arg0) { }
        public RendererListStatus QueryRendererListStatus(RendererList arg0) { return default; }
        public void SetupCameraProperties(Camera arg0) { }
        public void SetupCameraProperties(Camera arg0, bool arg1) { }
        public void SetupCameraProperties(Camera arg0, bool arg1, int arg2) { }
        public void StartMultiEye(Camera arg0) { }
        public void StartMultiEye(Camera arg0, int arg1) { }
        public void StereoEndRender(Camera arg0) { }
        public void StereoEndRender(Camera arg0, int arg1) { }
        public void StereoEndRender(Camera arg0, int arg1, bool arg2) { }
        public void StopMultiEye(Camera arg0) { }
        public bool SubmitForRenderPassValidation() { return default; }
        public void Submit() { }
        public static void EmitGeometryForCamera(Camera arg0) { }
    }

    public partial class VolumeComponent
    {
        /// <summary>
        /// Does nothing here. Unity's Override blends each parameter of the given component toward
        /// this one's by the factor, and SetAllOverridesTo sets every parameter's override state.
        /// </summary>
        public virtual void Override(VolumeComponent arg0, float arg1) { }
        public virtual void Release() { }
        public virtual void SetAllOverridesTo(bool arg0) { }
        public bool active { get; set; }
        public string displayName { get; set; }
        public System.Collections.ObjectModel.ReadOnlyCollection<VolumeParameter> parameters { get; set; }
    }

    public partial class VolumeProfile
    {
        /// <summary>
        /// Returns null and stores nothing. Unity creates a component of the type, adds it to
        /// components and returns it, so Has stays false here after Add.
        /// </summary>
        public VolumeComponent Add(System.Type arg0) { return default; }
        public VolumeComponent Add(System.Type arg0, bool arg1) { return default; }
        public bool HasSubclassOf(System.Type arg0) { return default; }
        public bool Has(System.Type arg0) { return default; }
        public void Remove(System.Type arg0) { }
        public void Reset() { }
        /// <summary>
        /// Starts as null here. In Unity the list starts empty, so iterating it without a null
        /// check fails only in this stub.
        /// </summary>
        public List<VolumeComponent> components { get; set; }
        public bool isDirty { get; set; }
    }

}

