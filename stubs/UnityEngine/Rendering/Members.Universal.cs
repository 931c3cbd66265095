// Stand-in members for UnityEngine.Rendering.Universal (universal render pipeline): the members the game and its wraps call, with the callers' signatures.
// Plain storage and no-op methods: properties keep what is set, methods return defaults.
using System.Collections.Generic;
using Unity.Collections;
using UnityEngine.Animations;
using UnityEngine.Experimental.Rendering;
using UnityEngine.Playables;
using UnityEngine.Rendering;
using UnityEngine.Rendering.RendererUtils;
using UnityEngine.Rendering.Universal;

namespace UnityEngine.Rendering.Universal
{
    public partial class Bloom
    {
        public bool IsActive() { return default; }
        public bool IsTileCompatible() { return default; }
        public MinFloatParameter clamp { get; set; }
        public MinFloatParameter dirtIntensity { get; set; }
        public TextureParameter dirtTexture { get; set; }
        public BoolParameter highQualityFiltering { get; set; }
        public MinFloatParameter intensity { get; set; }
        public ClampedFloatParameter scatter { get; set; }
        public ClampedIntParameter skipIterations { get; set; }
        public MinFloatParameter threshold { get; set; }
        public ColorParameter tint { get; set; }
    }

    public partial class DepthOfField
    {
        public bool IsActive() { return default; }
        public bool IsTileCompatible() { return default; }
        public ClampedFloatParameter aperture { get; set; }
        public ClampedIntParameter bladeCount { get; set; }
        public ClampedFloatParameter bladeCurvature { get; set; }
        public ClampedFloatParameter bladeRotation { get; set; }
        public ClampedFloatParameter focalLength { get; set; }
        public MinFloatParameter focusDistance { get; set; }
        public MinFloatParameter gaussianEnd { get; set; }
        public ClampedFloatParameter gaussianMaxRadius { get; set; }
        public MinFloatParameter gaussianStart { get; set; }
        public BoolParameter highQualitySampling { get; set; }
        public DepthOfFieldModeParameter mode { get; set; }
    }

    public partial struct RenderingData
    {
        public CameraData cameraData { get; set; }
        public CullingResults cullResults { get; set; }
        public LightData lightData { get; set; }
        public PerObjectData perObjectData { get; set; }
        public PostProcessingData postProcessingData { get; set; }
        public bool postProcessingEnabled { get; set; }
        public ShadowData shadowData { get; set; }
        public bool supportsDynamicBatching { get; set; }
    }

    public partial class ScriptableRenderPass
    {
        public virtual void Blit(CommandBuffer arg0, RenderTargetIdentifier arg1, RenderTargetIdentifier arg2) { }
        public virtual void Blit(CommandBuffer arg0, RenderTargetIdentifier arg1, RenderTargetIdentifier arg2, Material arg3) { }
        public virtual void Blit(CommandBuffer arg0, RenderTargetIdentifier arg1, RenderTargetIdentifier arg2, Material arg3, int arg4) { }
        public virtual void Blit(CommandBuffer arg0, ref RenderingData arg1, Material arg2) { }
        public virtual void Blit(CommandBuffer arg0, ref RenderingData arg1, Material arg2, int arg3) { }
        public virtual void ConfigureClear(ClearFlag arg0, Color arg1) { }
        public virtual void ConfigureColorStoreActions(RenderBufferStoreAction[] arg0) { }
        public virtual void ConfigureColorStoreAction(RenderBufferStoreAction arg0) { }
        public virtual void ConfigureColorStoreAction(RenderBufferStoreAction arg0, uint arg1) { }
        public virtual void ConfigureDepthStoreAction(RenderBufferStoreAction arg0) { }
        public virtual void ConfigureInput(ScriptableRenderPassInput arg0) { }
        public virtual void ConfigureTarget(RenderTargetIdentifier arg0) { }
        public virtual void ConfigureTarget(RenderTargetIdentifier arg0, RenderTargetIdentifier arg1) { }
        public virtual void ConfigureTarget(RenderTargetIdentifier[] arg0) { }
        public virtual void ConfigureTarget(RenderTargetIdentifier[] arg0, RenderTargetIdentifier arg1) { }
        public virtual void Configure(CommandBuffer arg0, RenderTextureDescriptor arg1) { }
        public virtual DrawingSettings CreateDrawingSettings(List<ShaderTagId> arg0, ref RenderingData arg1, SortingCriteria arg2) { return default; }
        public virtual DrawingSettings CreateDrawingSettings(ShaderTagId arg0, ref RenderingData arg1, SortingCriteria arg2) { return default; }
        public virtual void Execute(ScriptableRenderContext arg0, ref RenderingData arg1) { }
        public virtual void FrameCleanup(CommandBuffer arg0) { }
        public virtual void OnCameraCleanup(CommandBuffer arg0) { }
        public virtual void OnCameraSetup(CommandBuffer arg0, ref RenderingData arg1) { }
        public virtual void OnFinishCameraStackRendering(CommandBuffer arg0) { }
        public RenderPassEvent renderPassEvent { get; set; }
        public Color clearColor { get; set; }
        public ClearFlag clearFlag { get; set; }
        public RenderTargetIdentifier[] colorAttachments { get; set; }
        public RenderTargetIdentifier colorAttachment { get; set; }
        public RenderBufferStoreAction[] colorStoreActions { get; set; }
        public RenderTargetIdentifier depthAttachment { get; set; }
        public RenderBufferStoreAction depthStoreAction { get; set; }
        public ScriptableRenderPassInput input { get; set; }
    }

    public partial class ScriptableRenderer
    {
        public virtual void ConfigureCameraTarget(RenderTargetIdentifier arg0, RenderTargetIdentifier arg1) { }
        public virtual void EnqueuePass(ScriptableRenderPass arg0) { }
        public virtual void Execute(ScriptableRenderContext arg0, ref RenderingData arg1) { }
        public virtual void FinishRendering(CommandBuffer arg0) { }
        public virtual void SetupCullingParameters(ref ScriptableCullingParameters arg0, ref CameraData arg1) { }
        public virtual void SetupLights(ScriptableRenderContext arg0, ref RenderingData arg1) { }
        public virtual void Setup(ScriptableRenderContext arg0, ref RenderingData arg1) { }
        public ScriptableRenderer.RenderingFeatures supportedRenderingFeatures { get; set; }
        public GraphicsDeviceType[] unsupportedGraphicsDeviceTypes { get; set; }
        public RenderTargetIdentifier cameraColorTarget { get; set; }
        public RenderTargetIdentifier cameraDepthTarget { get; set; }
        public static void SetCameraMatrices(CommandBuffer arg0, ref CameraData arg1, bool arg2) { }
    }

    public partial class UniversalAdditionalLightData
    {
        public bool customShadowLayers { get; set; }
        public Vector2 lightCookieOffset { get; set; }
        public Vector2 lightCookieSize { get; set; }
        public LightLayerEnum lightLayerMask { get; set; }
        public LightLayerEnum shadowLayerMask { get; set; }
        public bool usePipelineSettings { get; set; }
        public int additionalLightsShadowResolutionTier { get; set; }
        public const int AdditionalLightsShadowDefaultCustomResolution = 128;
        public const int AdditionalLightsShadowDefaultResolutionTier = AdditionalLightsShadowResolutionTierHigh;
        public const int AdditionalLightsShadowMinimumResolution = 128;
        public const int AdditionalLightsShadowResolutionTierCustom = -1;
        public const int AdditionalLightsShadowResolutionTierHigh = 2;
        public const int AdditionalLightsShadowResolutionTierLow = 0;
        public const int AdditionalLightsShadowResolutionTierMedium = 1;
    }

    public partial class UniversalRenderPipelineAsset
    {
        public virtual ScriptableRenderer GetRenderer(int arg0) { return default; }
        public virtual ScriptableRendererData LoadBuiltinRendererData() { return default; }
        public virtual ScriptableRendererData LoadBuiltinRendererData(RendererType arg0) { return default; }
        public virtual void OnAfterDeserialize() { }
        public virtual void OnBeforeSerialize() { }
        public float cascadeBorder { get; set; }
        public int colorGradingLutSize { get; set; }
        public ColorGradingMode colorGradingMode { get; set; }
        public bool conservativeEnclosingSphere { get; set; }
        public bool fsrOverrideSharpness { get; set; }
        public float fsrSharpness { get; set; }
        public int maxAdditionalLightsCount { get; set; }
        public int msaaSampleCount { get; set; }
        public int numIterationsEnclosingSphere { get; set; }
        public float renderScale { get; set; }
        public ShaderVariantLogLevel shaderVariantLogLevel { get; set; }
        public int shadowCascadeCount { get; set; }
        public float shadowDepthBias { get; set; }
        public float shadowDistance { get; set; }
        public float shadowNormalBias { get; set; }
        public StoreActionsOptimization storeActionsOptimization { get; set; }
        public bool supportsCameraDepthTexture { get; set; }
        public bool supportsCameraOpaqueTexture { get; set; }
        public bool supportsDynamicBatching { get; set; }
        public bool supportsHDR { get; set; }
        public UpscalingFilterSelection upscalingFilter { get; set; }
        public bool useAdaptivePerformance { get; set; }
        public bool useSRPBatcher { get; set; }
        public LightRenderingMode additionalLightsRenderingMode { get; set; }
        public int additionalLightsShadowResolutionTierHigh { get; set; }
        public int additionalLightsShadowResolutionTierLow { get; set; }
        public int additionalLightsShadowResolutionTierMedium { get; set; }
        public int additionalLightsShadowmapResolution { get; set; }
        public Shader autodeskInteractiveMaskedShader { get; set; }
        public Shader autodeskInteractiveShader { get; set; }
        public Shader autodeskInteractiveTransparentShader { get; set; }
        public float cascade2Split { get; set; }
        public Vector2 cascade3Split { get; set; }
        public Vector3 cascade4Split { get; set; }
        public Material decalMaterial { get; set; }
        public Material default2DMaskMaterial { get; set; }
        public Material default2DMaterial { get; set; }
        public Material defaultLineMaterial { get; set; }
        public Material defaultMaterial { get; set; }
        public Material defaultParticleMaterial { get; set; }
        public Shader defaultShader { get; set; }
        public Shader defaultSpeedTree7Shader { get; set; }
        public Shader defaultSpeedTree8Shader { get; set; }
        public Material defaultTerrainMaterial { get; set; }
        public Material defaultUIETC1SupportedMaterial { get; set; }
        public Material defaultUIMaterial { get; set; }
        public Material defaultUIOverdrawMaterial { get; set; }
        public string[] lightLayerMaskNames { get; set; }
        public LightRenderingMode mainLightRenderingMode { get; set; }
        public int mainLightShadowmapResolution { get; set; }
        public Downsampling opaqueDownsampling { get; set; }
        public string[] prefixedRenderingLayerMaskNames { get; set; }
        public bool reflectionProbeBlending { get; set; }
        public bool reflectionProbeBoxProjection { get; set; }
        public string[] renderingLayerMaskNames { get; set; }
        public ScriptableRenderer scriptableRenderer { get; set; }
        public bool supportsAdditionalLightShadows { get; set; }
        public bool supportsLightLayers { get; set; }
        public bool supportsMainLightShadows { get; set; }
        public bool supportsMixedLighting { get; set; }
        public bool supportsSoftShadows { get; set; }
        public bool supportsTerrainHoles { get; set; }
        public Shader terrainDetailGrassBillboardShader { get; set; }
        public Shader terrainDetailGrassShader { get; set; }
        public Shader terrainDetailLitShader { get; set; }
        public bool useFastSRGBLinearConversion { get; set; }
        public VolumeFrameworkUpdateMode volumeFrameworkUpdateMode { get; set; }
        public const int AdditionalLightsDefaultShadowResolutionTierHigh = 1024;
        public const int AdditionalLightsDefaultShadowResolutionTierLow = 256;
        public const int AdditionalLightsDefaultShadowResolutionTierMedium = 512;
    }

    public partial class UniversalRenderPipeline
    {
        public UniversalRenderPipeline(UniversalRenderPipelineAsset arg0) { }
        public RenderPipelineGlobalSettings defaultSettings { get; set; }
        public static void GetLightAttenuationAndSpotDirection(LightType arg0, float arg1, Matrix4x4 arg2, float arg3, float? arg4, out Vector4 arg5, out Vector4 arg6) { arg5 = default; arg6 = default; }
        public static void InitializeLightConstants_Common(NativeArray<VisibleLight> arg0, int arg1, out Vector4 arg2, out Vector4 arg3, out Vector4 arg4, out Vector4 arg5, out Vector4 arg6) { arg2 = default; arg3 = default; arg4 = default; arg5 = default; arg6 = default; }
        public static bool IsGameCamera(Camera arg0) { return default; }
        public static void RenderSingleCamera(ScriptableRenderContext arg0, Camera arg1) { }
        public static UniversalRenderPipelineAsset asset => GraphicsSettings.currentRenderPipeline as UniversalRenderPipelineAsset;
        public const string k_ShaderTagName = "UniversalPipeline";
        public static int maxPerObjectLights => 8;
        public const float maxRenderScale = 2.0f;
        public const float maxShadowBias = 10.0f;
        public static int maxVisibleAdditionalLights => 256;
        public const float minRenderScale = 0.1f;
    }

}

