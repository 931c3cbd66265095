/*
 * Registers the C# classes, enums and delegate constructors that Lua scripts can reach, building a
 * tree of Lua modules on a LuaState in one pass. Bind walks that tree with balanced
 * BeginModule/EndModule pairs and calls each generated Wrap's Register inside the module that
 * matches its namespace. It also uses RegFunction to register delegate factory functions by name.
 * Each factory is a small static callback that forwards to PushDelegate, which turns a Lua
 * function, and optionally a Lua table, into a typed .NET delegate and pushes it back to Lua.
 * Twelve UnityEngine types are not registered up front; they are added as preloads whose loaders
 * go through OpenUnityEngineModule the first time Lua asks for them.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Keeps no fields of its own. The state it works on belongs to the LuaState passed to Bind, or to
/// the LuaState that LuaState.Get finds from the raw pointer each callback receives.
/// </summary>
public static class LuaBinder
{
    /// <summary>
    /// Fills L's namespace in one sequence whose order matters. Each BeginModule opens a new module
    /// level, and every following Register or RegFunction call lands in that level until the
    /// matching EndModule. A Wrap placed between the wrong pair therefore ends up under the wrong
    /// Lua path. The outermost BeginModule(null) is closed by the last EndModule before
    /// BeginPreLoad, and preloads are added only after that point.
    /// </summary>
    public static void Bind(LuaState L)
    {
        // Time.realtimeSinceStartup is wall-clock seconds and ignores timeScale, so the difference
        // taken at the end is the real cost of registration. For example, a start of 2.10 and an
        // end of 2.38 logs 0.28.
        float startTime = Time.realtimeSinceStartup;
        // A null name opens the root level. Wraps registered before the next named BeginModule
        // become top-level entries, reached from Lua by their bare class name rather than through
        // a namespace table.
        L.BeginModule(null);
        // Root-level block covering every class bound here without a namespace, from DESUtils down
        // to EditorBehaviourBase. Each Register call adds one class binding to the root level
        // opened just above. Bind itself does no checking for repeated or clashing names; calls
        // simply run in the order listed.
        DESUtilsWrap.Register(L);
        LuaProfilerWrap.Register(L);
        LayerSettingWrap.Register(L);
        CUIToolsWrap.Register(L);
        ScrollViewUtilsWrap.Register(L);
        CLuaComponentWrap.Register(L);
        CLuaComponentMgrWrap.Register(L);
        CLuaEventComWrap.Register(L);
        DynamicAtlasManagerWrap.Register(L);
        ManifestAssetWrap.Register(L);
        ShaderManagerWrap.Register(L);
        UguiAtlasWrap.Register(L);
        ImageAlphaEventFilterWrap.Register(L);
        CSoundManagerWrap.Register(L);
        CSoundWrap.Register(L);
        UIPlaySoundWrap.Register(L);
        SetupUIWrap.Register(L);
        DownLoadContentTypeWrap.Register(L);
        NetworkErrorCodeWrap.Register(L);
        SystemInfoUtilWrap.Register(L);
        FileUtilsWrap.Register(L);
        GameStartWrap.Register(L);
        LuaWindowDelegateWrap.Register(L);
        WindowLayerWrap.Register(L);
        WindowManagerWrap.Register(L);
        LuaPointerEventDelegateWrap.Register(L);
        LuaDragEventDelegateWrap.Register(L);
        LuaLongPressEventDelegateWrap.Register(L);
        UIInputWrapperWrap.Register(L);
        UILabelWrap.Register(L);
        LabelTypeConfigWrap.Register(L);
        ToLuaUtilsWrap.Register(L);
        ToLuaPerfUtilsWrap.Register(L);
        TemplateUtilsWrap.Register(L);
        MD5ManagerWrap.Register(L);
        LuaUpdateItemWrap.Register(L);
        ClipResUpdateItemWrap.Register(L);
        AppUrlsWrap.Register(L);
        PioneerWrap.Register(L);
        DownloadMgrWrap.Register(L);
        UnsafeByteArrayWrap.Register(L);
        TcpSocketWrap.Register(L);
        WebSocketClientWrap.Register(L);
        SendSerialBufWrap.Register(L);
        RecvSerialBufWrap.Register(L);
        LuaRpcCallWrap.Register(L);
        LuaAPITestWrap.Register(L);
        LuaScrollViewComDelegateWrap.Register(L);
        ScrollViewGroupWrap.Register(L);
        PlatformSDKWrap.Register(L);
        // Although this Wrap's name carries a LuaInterface prefix, the call sits at root level
        // like its neighbours. No LuaInterface module is opened around it in Bind.
        LuaInterface_DebuggerWrap.Register(L);
        ApplicationQuitDetectorWrap.Register(L);
        DebugUtilsWrap.Register(L);
        UguiAtlasAssetWrap.Register(L);
        UguiAtlasCollectionWrap.Register(L);
        LuaRectSizeEventDelegateWrap.Register(L);
        LabelTypeUtilsWrap.Register(L);
        CustomEventSystemWrap.Register(L);
        UIPosCtrlWrap.Register(L);
        ArrowMeshCtrlWrap.Register(L);
        GuideTargetCtrlWrap.Register(L);
        WhiteOutlineWrap.Register(L);
        GuideCanvasCtrlWrap.Register(L);
        GuideMaskClickCtrlWrap.Register(L);
        ChildPointerEventListenerWrap.Register(L);
        IzBillboardWrap.Register(L);
        PlaneSfxCtrlWrap.Register(L);
        SyncUICanvasPropsWrap.Register(L);
        PlatformSDKAndroidWrap.Register(L);
        PlatformSDKIOSWrap.Register(L);
        PlatformSDKWinWrap.Register(L);
        PlatformSDKWebGLWrap.Register(L);
        GamePluginWrap.Register(L);
        ObjectBoxWrap.Register(L);
        UI3DObjDisplayWrap.Register(L);
        RectClipCtrlWrap.Register(L);
        UIEffectSortCtrlWrap.Register(L);
        AnimatorStateListenerWrap.Register(L);
        UIDigHoleCtrlWrap.Register(L);
        UIAnimatorCtrlWrap.Register(L);
        LockUICameraZPosWrap.Register(L);
        RoleResCtrlWrap.Register(L);
        UVAnimatorWrap.Register(L);
        LineEndPosCtrlWrap.Register(L);
        FlipVertexByXCtrlWrap.Register(L);
        MaskMaterialModifierWrap.Register(L);
        GraphicMaskModifierWrap.Register(L);
        GraphicRadarChartWrap.Register(L);
        SpineAnimReplayCtrlWrap.Register(L);
        RawTextureLoaderWrap.Register(L);
        AtlasPreviewWrap.Register(L);
        SFXExportInfoWrap.Register(L);
        EventSystemUtilsWrap.Register(L);
        CommonAssetDataWrap.Register(L);
        UguiThemeAssetWrap.Register(L);
        LabelStyleWrap.Register(L);
        UguiThemeUtilsWrap.Register(L);
        UguiThemeBehaviourWrap.Register(L);
        LuaTriggerEventDelegateWrap.Register(L);
        AnimationEventCtrlWrap.Register(L);
        SRF_BlitOutlineAndRenameTexWrap.Register(L);
        ScreenCaptureUtilsWrap.Register(L);
        CanvasOverrideSortCtrlWrap.Register(L);
        UICommonProxyWrap.Register(L);
        ToLuaEnumeratorUtilsWrap.Register(L);
        RecordImgPathWrap.Register(L);
        CinemachineCameraOffsetWrap.Register(L);
        LuaStateRestarterWrap.Register(L);
        DestroyNotifyBehaviourWrap.Register(L);
        SingletonBaseWrap.Register(L);
        LuaBehaviourDelegateWrap.Register(L);
        LongPressListenerWrap.Register(L);
        ByteArrayWrap.Register(L);
        SerialBufWrap.Register(L);
        EditorBehaviourBaseWrap.Register(L);
        // Opens System under the root. Everything up to the EndModule that closes it lands under
        // the Lua path System, including the nested Collections.Generic level.
        L.BeginModule("System");
        // RegFunction ties a Lua-visible name to a static LuaCSFunction. Lua code calls
        // System.Action(fn) or System.Action(fn, self) to obtain a .NET Action it can pass to C#
        // APIs. The string is only the Lua name and does not have to match the C# method name.
        L.RegFunction("Action", new LuaCSFunction(System_Action));
        L.RegFunction("Predicate_int", new LuaCSFunction(System_Predicate_int));
        L.RegFunction("Action_int", new LuaCSFunction(System_Action_int));
        L.RegFunction("Action_float", new LuaCSFunction(System_Action_float));
        L.RegFunction("Action_string", new LuaCSFunction(System_Action_string));
        L.RegFunction("Action_string_string", new LuaCSFunction(System_Action_string_string));
        L.RegFunction("Action_UnityEngine_MonoBehaviour", new LuaCSFunction(System_Action_UnityEngine_MonoBehaviour));
        L.RegFunction("Action_UnityEngine_GameObject", new LuaCSFunction(System_Action_UnityEngine_GameObject));
        L.RegFunction("Action_object", new LuaCSFunction(System_Action_object));
        L.RegFunction("Comparison_int", new LuaCSFunction(System_Comparison_int));
        // Here the Lua name and the C# method differ. SRPCameraRenderCallback builds an
        // Action<ScriptableRenderContext, Camera>, and SRPFrameRenderCallback on the next line
        // builds one taking a Camera array. Lua scripts must use these short names to get these
        // delegates.
        L.RegFunction("SRPCameraRenderCallback", new LuaCSFunction(System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Camera));
        L.RegFunction("SRPFrameRenderCallback", new LuaCSFunction(System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Cameras));
        L.RegFunction("Action_bool", new LuaCSFunction(System_Action_bool));
        L.RegFunction("Action_Res_ResItem", new LuaCSFunction(System_Action_Res_ResItem));
        L.RegFunction("Action_ICSound", new LuaCSFunction(System_Action_ICSound));
        L.RegFunction("Action_Res_WWWTask", new LuaCSFunction(System_Action_Res_WWWTask));
        L.RegFunction("Func_System_Collections_IEnumerator_UnityEngine_Coroutine", new LuaCSFunction(System_Func_System_Collections_IEnumerator_UnityEngine_Coroutine));
        L.RegFunction("Func_bool", new LuaCSFunction(System_Func_bool));
        L.RegFunction("Action_float_int", new LuaCSFunction(System_Action_float_int));
        L.RegFunction("Action_int_int", new LuaCSFunction(System_Action_int_int));
        L.RegFunction("Action_string_UnityEngine_Networking_UnityWebRequest", new LuaCSFunction(System_Action_string_UnityEngine_Networking_UnityWebRequest));
        L.RegFunction("Action_string_float", new LuaCSFunction(System_Action_string_float));
        L.RegFunction("Action_UnityEngine_GameObject_int", new LuaCSFunction(System_Action_UnityEngine_GameObject_int));
        L.RegFunction("Action_UnityEngine_RenderTexture", new LuaCSFunction(System_Action_UnityEngine_RenderTexture));
        L.RegFunction("Func_UnityEngine_LogType_object_bool", new LuaCSFunction(System_Func_UnityEngine_LogType_object_bool));
        L.RegFunction("Action_DG_Tweening_DOTweenAnimation", new LuaCSFunction(System_Action_DG_Tweening_DOTweenAnimation));
        L.RegFunction("Action_DG_Tweening_DOTweenPath", new LuaCSFunction(System_Action_DG_Tweening_DOTweenPath));
        // This List<Camera> form is registered under its fully spelled-out name, separate from the
        // Camera-array form registered as SRPFrameRenderCallback. The two delegate types are
        // therefore reached through different Lua names.
        L.RegFunction("Action_UnityEngine_Rendering_ScriptableRenderContext_System_Collections_Generic_List_UnityEngine_Camera", new LuaCSFunction(System_Action_UnityEngine_Rendering_ScriptableRenderContext_System_Collections_Generic_List_UnityEngine_Camera));
        L.RegFunction("Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair", new LuaCSFunction(System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair));
        L.RegFunction("Action_UnityEngine_AsyncOperation", new LuaCSFunction(System_Action_UnityEngine_AsyncOperation));
        L.RegFunction("Func_string_bool", new LuaCSFunction(System_Func_string_bool));
        L.RegFunction("Action_UnityEngine_Playables_PlayableDirector", new LuaCSFunction(System_Action_UnityEngine_Playables_PlayableDirector));
        L.RegFunction("Func_int_string_TMPro_TMP_FontAsset", new LuaCSFunction(System_Func_int_string_TMPro_TMP_FontAsset));
        L.RegFunction("Func_int_string_TMPro_TMP_SpriteAsset", new LuaCSFunction(System_Func_int_string_TMPro_TMP_SpriteAsset));
        L.RegFunction("Action_TMPro_TMP_TextInfo", new LuaCSFunction(System_Action_TMPro_TMP_TextInfo));
        // Two extra levels give the path System.Collections.Generic. The three EndModule calls
        // after the dictionary Wraps unwind Generic, Collections and System, in that order.
        L.BeginModule("Collections");
        L.BeginModule("Generic");
        // Closed generic types are bound one per Wrap. Only the Dictionary<string,string> and
        // Dictionary<string,object> pairings are made available here.
        System_Collections_Generic_Dictionary_string_stringWrap.Register(L);
        System_Collections_Generic_Dictionary_string_objectWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        // Opens UnityEngine. It stays open until the EndModule just before Res, and every nested
        // level below (Networking, Rendering, UI and the rest) is a child of it.
        L.BeginModule("UnityEngine");
        UnityEngine_AudioListenerWrap.Register(L);
        UnityEngine_WWWFormWrap.Register(L);
        UnityEngine_SystemInfoWrap.Register(L);
        UnityEngine_GUIUtilityWrap.Register(L);
        UnityEngine_ResourcesWrap.Register(L);
        UnityEngine_RectWrap.Register(L);
        UnityEngine_StaticBatchingUtilityWrap.Register(L);
        UnityEngine_ThreadPriorityWrap.Register(L);
        UnityEngine_ProjectorWrap.Register(L);
        UnityEngine_ComponentWrap.Register(L);
        UnityEngine_TransformWrap.Register(L);
        UnityEngine_RectTransformWrap.Register(L);
        UnityEngine_MaterialWrap.Register(L);
        UnityEngine_LightWrap.Register(L);
        UnityEngine_CameraWrap.Register(L);
        UnityEngine_AudioSourceWrap.Register(L);
        UnityEngine_LineRendererWrap.Register(L);
        UnityEngine_GradientWrap.Register(L);
        UnityEngine_GradientColorKeyWrap.Register(L);
        UnityEngine_GradientAlphaKeyWrap.Register(L);
        UnityEngine_GradientModeWrap.Register(L);
        UnityEngine_TrailRendererWrap.Register(L);
        UnityEngine_MeshFilterWrap.Register(L);
        UnityEngine_MeshWrap.Register(L);
        UnityEngine_GraphicsWrap.Register(L);
        UnityEngine_ShadowQualityWrap.Register(L);
        UnityEngine_BehaviourWrap.Register(L);
        UnityEngine_MonoBehaviourWrap.Register(L);
        UnityEngine_GameObjectWrap.Register(L);
        UnityEngine_PrimitiveTypeWrap.Register(L);
        UnityEngine_TrackedReferenceWrap.Register(L);
        UnityEngine_ApplicationWrap.Register(L);
        UnityEngine_NetworkReachabilityWrap.Register(L);
        UnityEngine_PhysicsWrap.Register(L);
        UnityEngine_ColliderWrap.Register(L);
        UnityEngine_PhysicMaterialWrap.Register(L);
        UnityEngine_TimeWrap.Register(L);
        UnityEngine_TextureWrap.Register(L);
        UnityEngine_TextureFormatWrap.Register(L);
        UnityEngine_TextAssetWrap.Register(L);
        UnityEngine_Texture2DWrap.Register(L);
        UnityEngine_ShaderWrap.Register(L);
        UnityEngine_RendererWrap.Register(L);
        UnityEngine_ScreenWrap.Register(L);
        UnityEngine_ScreenOrientationWrap.Register(L);
        UnityEngine_CameraClearFlagsWrap.Register(L);
        UnityEngine_AudioClipWrap.Register(L);
        UnityEngine_AssetBundleWrap.Register(L);
        UnityEngine_ParticleSystemWrap.Register(L);
        UnityEngine_ParticleSystemSimulationSpaceWrap.Register(L);
        UnityEngine_ParticleSystemScalingModeWrap.Register(L);
        UnityEngine_AsyncOperationWrap.Register(L);
        UnityEngine_LightTypeWrap.Register(L);
        UnityEngine_LightShadowsWrap.Register(L);
        UnityEngine_SleepTimeoutWrap.Register(L);
        UnityEngine_AnimatorWrap.Register(L);
        UnityEngine_AnimatorStateInfoWrap.Register(L);
        UnityEngine_AnimatorUpdateModeWrap.Register(L);
        UnityEngine_RuntimeAnimatorControllerWrap.Register(L);
        UnityEngine_AnimatorControllerParameterWrap.Register(L);
        UnityEngine_InputWrap.Register(L);
        UnityEngine_KeyCodeWrap.Register(L);
        UnityEngine_SkinnedMeshRendererWrap.Register(L);
        UnityEngine_SpaceWrap.Register(L);
        UnityEngine_CanvasWrap.Register(L);
        UnityEngine_RenderModeWrap.Register(L);
        UnityEngine_ScaleModeWrap.Register(L);
        UnityEngine_CanvasGroupWrap.Register(L);
        UnityEngine_AnimationBlendModeWrap.Register(L);
        UnityEngine_QueueModeWrap.Register(L);
        UnityEngine_PlayModeWrap.Register(L);
        UnityEngine_WrapModeWrap.Register(L);
        UnityEngine_QualitySettingsWrap.Register(L);
        UnityEngine_RenderSettingsWrap.Register(L);
        UnityEngine_RenderTextureFormatWrap.Register(L);
        UnityEngine_RenderTextureReadWriteWrap.Register(L);
        UnityEngine_RenderTextureDescriptorWrap.Register(L);
        UnityEngine_FontStyleWrap.Register(L);
        UnityEngine_PlayerPrefsWrap.Register(L);
        UnityEngine_RectTransformUtilityWrap.Register(L);
        UnityEngine_HideFlagsWrap.Register(L);
        UnityEngine_TextAlignmentWrap.Register(L);
        UnityEngine_TextAnchorWrap.Register(L);
        UnityEngine_HorizontalWrapModeWrap.Register(L);
        UnityEngine_VerticalWrapModeWrap.Register(L);
        UnityEngine_RuntimePlatformWrap.Register(L);
        UnityEngine_FilterModeWrap.Register(L);
        UnityEngine_Matrix4x4Wrap.Register(L);
        UnityEngine_KeyframeWrap.Register(L);
        UnityEngine_AnimationCurveWrap.Register(L);
        UnityEngine_SpriteWrap.Register(L);
        UnityEngine_MaterialPropertyBlockWrap.Register(L);
        UnityEngine_ResolutionWrap.Register(L);
        UnityEngine_SpriteRendererWrap.Register(L);
        UnityEngine_AnimatorUtilityWrap.Register(L);
        UnityEngine_SystemLanguageWrap.Register(L);
        UnityEngine_AudioBehaviourWrap.Register(L);
        UnityEngine_ScriptableObjectWrap.Register(L);
        // Each nested BeginModule/EndModule pair mirrors a sub-namespace, so the next Wrap is
        // reached in Lua as UnityEngine.Networking.UnityWebRequest.
        L.BeginModule("Networking");
        UnityEngine_Networking_UnityWebRequestWrap.Register(L);
        UnityEngine_Networking_DownloadHandlerWrap.Register(L);
        L.EndModule();
        L.BeginModule("Playables");
        UnityEngine_Playables_DirectorUpdateModeWrap.Register(L);
        UnityEngine_Playables_PlayableWrap.Register(L);
        UnityEngine_Playables_PlayableDirectorWrap.Register(L);
        UnityEngine_Playables_PlayableGraphWrap.Register(L);
        UnityEngine_Playables_PlayableBindingWrap.Register(L);
        UnityEngine_Playables_PlayableAssetWrap.Register(L);
        UnityEngine_Playables_PlayStateWrap.Register(L);
        UnityEngine_Playables_FrameDataWrap.Register(L);
        L.EndModule();
        // At its deepest, Rendering nests three levels: Rendering, then Universal, then Blit,
        // giving UnityEngine.Rendering.Universal.Blit.BlitSettings. The three EndModule calls
        // after BlitSettings climb back to UnityEngine.
        L.BeginModule("Rendering");
        UnityEngine_Rendering_CommandBufferPoolWrap.Register(L);
        UnityEngine_Rendering_RenderTargetIdentifierWrap.Register(L);
        UnityEngine_Rendering_BuiltinRenderTextureTypeWrap.Register(L);
        UnityEngine_Rendering_VolumeWrap.Register(L);
        UnityEngine_Rendering_VolumeProfileWrap.Register(L);
        UnityEngine_Rendering_RenderPipelineWrap.Register(L);
        UnityEngine_Rendering_RenderPipelineAssetWrap.Register(L);
        UnityEngine_Rendering_RenderPipelineManagerWrap.Register(L);
        UnityEngine_Rendering_RenderQueueRangeWrap.Register(L);
        UnityEngine_Rendering_ShaderTagIdWrap.Register(L);
        UnityEngine_Rendering_SortingSettingsWrap.Register(L);
        UnityEngine_Rendering_SortingCriteriaWrap.Register(L);
        UnityEngine_Rendering_DrawingSettingsWrap.Register(L);
        UnityEngine_Rendering_FilteringSettingsWrap.Register(L);
        UnityEngine_Rendering_ScriptableRenderContextWrap.Register(L);
        UnityEngine_Rendering_GraphicsSettingsWrap.Register(L);
        UnityEngine_Rendering_VolumeComponentWrap.Register(L);
        L.BeginModule("Universal");
        UnityEngine_Rendering_Universal_UniversalRenderPipelineWrap.Register(L);
        UnityEngine_Rendering_Universal_UniversalRenderPipelineAssetWrap.Register(L);
        UnityEngine_Rendering_Universal_AntialiasingModeWrap.Register(L);
        UnityEngine_Rendering_Universal_RenderTargetHandleWrap.Register(L);
        UnityEngine_Rendering_Universal_DepthOfFieldWrap.Register(L);
        UnityEngine_Rendering_Universal_BloomWrap.Register(L);
        UnityEngine_Rendering_Universal_UniversalAdditionalLightDataWrap.Register(L);
        UnityEngine_Rendering_Universal_UniversalAdditionalCameraDataWrap.Register(L);
        UnityEngine_Rendering_Universal_ScriptableRendererWrap.Register(L);
        UnityEngine_Rendering_Universal_ScriptableRenderPassWrap.Register(L);
        UnityEngine_Rendering_Universal_ScriptableRendererFeatureWrap.Register(L);
        UnityEngine_Rendering_Universal_CameraRenderTypeWrap.Register(L);
        UnityEngine_Rendering_Universal_RenderPassEventWrap.Register(L);
        UnityEngine_Rendering_Universal_RenderingDataWrap.Register(L);
        UnityEngine_Rendering_Universal_CameraDataWrap.Register(L);
        UnityEngine_Rendering_Universal_BlitWrap.Register(L);
        // Blit here is opened after the Blit class Wrap so that the settings type nested in that
        // class sits one level below it.
        L.BeginModule("Blit");
        UnityEngine_Rendering_Universal_Blit_BlitSettingsWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        // Experimental.Rendering.Universal is a separate branch from the Rendering branch above.
        // It reuses the names Rendering and Universal at a different depth, so its Lua paths all
        // start with UnityEngine.Experimental.
        L.BeginModule("Experimental");
        L.BeginModule("Rendering");
        UnityEngine_Experimental_Rendering_GraphicsFormatWrap.Register(L);
        UnityEngine_Experimental_Rendering_FormatUsageWrap.Register(L);
        L.BeginModule("Universal");
        UnityEngine_Experimental_Rendering_Universal_RenderObjectsWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        // UI holds the uGUI component Wraps first. The CanvasScaler, Image, ScrollRect,
        // Selectable, Slider and InputField sub-levels that follow carry enums, classes or
        // delegates nested inside those component types.
        L.BeginModule("UI");
        UnityEngine_UI_LayoutRebuilderWrap.Register(L);
        UnityEngine_UI_CanvasScalerWrap.Register(L);
        UnityEngine_UI_GraphicRaycasterWrap.Register(L);
        UnityEngine_UI_ImageWrap.Register(L);
        UnityEngine_UI_GraphicWrap.Register(L);
        UnityEngine_UI_RawImageWrap.Register(L);
        UnityEngine_UI_ScrollRectWrap.Register(L);
        UnityEngine_UI_SelectableWrap.Register(L);
        UnityEngine_UI_ButtonWrap.Register(L);
        UnityEngine_UI_SliderWrap.Register(L);
        UnityEngine_UI_InputFieldWrap.Register(L);
        UnityEngine_UI_GridLayoutGroupWrap.Register(L);
        UnityEngine_UI_HorizontalLayoutGroupWrap.Register(L);
        UnityEngine_UI_VerticalLayoutGroupWrap.Register(L);
        UnityEngine_UI_MaskWrap.Register(L);
        UnityEngine_UI_TextWrap.Register(L);
        UnityEngine_UI_MaskableGraphicWrap.Register(L);
        UnityEngine_UI_LayoutGroupWrap.Register(L);
        UnityEngine_UI_HorizontalOrVerticalLayoutGroupWrap.Register(L);
        // A sub-level named after a class holds the types nested in it. For example,
        // ScreenMatchMode becomes reachable at the Lua path
        // UnityEngine.UI.CanvasScaler.ScreenMatchMode.
        L.BeginModule("CanvasScaler");
        UnityEngine_UI_CanvasScaler_ScreenMatchModeWrap.Register(L);
        UnityEngine_UI_CanvasScaler_ScaleModeWrap.Register(L);
        L.EndModule();
        L.BeginModule("Image");
        UnityEngine_UI_Image_TypeWrap.Register(L);
        UnityEngine_UI_Image_FillMethodWrap.Register(L);
        L.EndModule();
        L.BeginModule("ScrollRect");
        UnityEngine_UI_ScrollRect_MovementTypeWrap.Register(L);
        L.EndModule();
        L.BeginModule("Selectable");
        UnityEngine_UI_Selectable_TransitionWrap.Register(L);
        L.EndModule();
        L.BeginModule("Slider");
        UnityEngine_UI_Slider_SliderEventWrap.Register(L);
        L.EndModule();
        L.BeginModule("InputField");
        // A nested delegate type gets its factory inside a level named after its declaring type,
        // so Lua builds one with UnityEngine.UI.InputField.OnValidateInput(fn).
        L.RegFunction("OnValidateInput", new LuaCSFunction(UnityEngine_UI_InputField_OnValidateInput));
        L.EndModule();
        L.EndModule();
        // The ParticleSystem module structs go under a ParticleSystem level opened directly under
        // UnityEngine, next to the ParticleSystem class Wrap registered earlier.
        L.BeginModule("ParticleSystem");
        UnityEngine_ParticleSystem_MainModuleWrap.Register(L);
        UnityEngine_ParticleSystem_ShapeModuleWrap.Register(L);
        UnityEngine_ParticleSystem_EmissionModuleWrap.Register(L);
        L.EndModule();
        // SceneManagement and EventSystems are plain namespace levels containing only class and
        // enum Wraps, with no delegate factories.
        L.BeginModule("SceneManagement");
        UnityEngine_SceneManagement_SceneManagerWrap.Register(L);
        UnityEngine_SceneManagement_LoadSceneModeWrap.Register(L);
        UnityEngine_SceneManagement_SceneWrap.Register(L);
        L.EndModule();
        L.BeginModule("EventSystems");
        UnityEngine_EventSystems_PointerEventDataWrap.Register(L);
        UnityEngine_EventSystems_EventSystemWrap.Register(L);
        UnityEngine_EventSystems_UIBehaviourWrap.Register(L);
        UnityEngine_EventSystems_BaseRaycasterWrap.Register(L);
        UnityEngine_EventSystems_BaseEventDataWrap.Register(L);
        UnityEngine_EventSystems_AbstractEventDataWrap.Register(L);
        L.EndModule();
        // Events mixes class Wraps with delegate factories. The UnityAction names follow the same
        // pattern as System, with each generic type argument spelled into the Lua name.
        L.BeginModule("Events");
        UnityEngine_Events_UnityEventWrap.Register(L);
        UnityEngine_Events_UnityEvent_stringWrap.Register(L);
        UnityEngine_Events_UnityEvent_floatWrap.Register(L);
        UnityEngine_Events_UnityEventBaseWrap.Register(L);
        L.RegFunction("UnityAction", new LuaCSFunction(UnityEngine_Events_UnityAction));
        L.RegFunction("UnityAction_string", new LuaCSFunction(UnityEngine_Events_UnityAction_string));
        // The long name encodes both type arguments, Scene and LoadSceneMode. Lua code must spell
        // it exactly this way to get this delegate type.
        L.RegFunction("UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode", new LuaCSFunction(UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
        L.RegFunction("UnityAction_UnityEngine_SceneManagement_Scene", new LuaCSFunction(UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
        L.RegFunction("UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene", new LuaCSFunction(UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
        L.RegFunction("UnityAction_UnityEngine_SpriteRenderer", new LuaCSFunction(UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer));
        L.RegFunction("UnityAction_float", new LuaCSFunction(UnityEngine_Events_UnityAction_float));
        L.EndModule();
        // Animations and Timeline are plain namespace levels. Their playable and timeline Wraps
        // sit beside the Playables level registered earlier, each at its own path.
        L.BeginModule("Animations");
        UnityEngine_Animations_AnimationPlayableOutputWrap.Register(L);
        UnityEngine_Animations_AnimationClipPlayableWrap.Register(L);
        UnityEngine_Animations_AnimationMixerPlayableWrap.Register(L);
        UnityEngine_Animations_AnimationLayerMixerPlayableWrap.Register(L);
        L.EndModule();
        L.BeginModule("Timeline");
        UnityEngine_Timeline_TimelineAssetWrap.Register(L);
        UnityEngine_Timeline_TimelineClipWrap.Register(L);
        L.EndModule();
        // NavMesh is opened as a level after its class Wrap, only to carry the OnNavMeshPreUpdate
        // delegate factory nested in that class.
        L.BeginModule("AI");
        UnityEngine_AI_NavMeshWrap.Register(L);
        UnityEngine_AI_NavMeshAgentWrap.Register(L);
        UnityEngine_AI_NavMeshObstacleWrap.Register(L);
        L.BeginModule("NavMesh");
        L.RegFunction("OnNavMeshPreUpdate", new LuaCSFunction(UnityEngine_AI_NavMesh_OnNavMeshPreUpdate));
        L.EndModule();
        L.EndModule();
        // Video holds the VideoPlayer Wrap plus four event-handler delegate factories, placed
        // under UnityEngine.Video.VideoPlayer.
        L.BeginModule("Video");
        UnityEngine_Video_VideoPlayerWrap.Register(L);
        L.BeginModule("VideoPlayer");
        L.RegFunction("EventHandler", new LuaCSFunction(UnityEngine_Video_VideoPlayer_EventHandler));
        L.RegFunction("ErrorEventHandler", new LuaCSFunction(UnityEngine_Video_VideoPlayer_ErrorEventHandler));
        L.RegFunction("TimeEventHandler", new LuaCSFunction(UnityEngine_Video_VideoPlayer_TimeEventHandler));
        L.RegFunction("FrameReadyEventHandler", new LuaCSFunction(UnityEngine_Video_VideoPlayer_FrameReadyEventHandler));
        L.EndModule();
        L.EndModule();
        // The next five levels (RectTransform, Camera, Application, AudioClip and Canvas) each
        // exist only to hold factories for delegates nested in those classes. The class Wraps
        // themselves were registered earlier in this UnityEngine block.
        L.BeginModule("RectTransform");
        L.RegFunction("ReapplyDrivenProperties", new LuaCSFunction(UnityEngine_RectTransform_ReapplyDrivenProperties));
        L.EndModule();
        L.BeginModule("Camera");
        L.RegFunction("CameraCallback", new LuaCSFunction(UnityEngine_Camera_CameraCallback));
        L.EndModule();
        L.BeginModule("Application");
        L.RegFunction("AdvertisingIdentifierCallback", new LuaCSFunction(UnityEngine_Application_AdvertisingIdentifierCallback));
        L.RegFunction("LowMemoryCallback", new LuaCSFunction(UnityEngine_Application_LowMemoryCallback));
        L.RegFunction("LogCallback", new LuaCSFunction(UnityEngine_Application_LogCallback));
        L.EndModule();
        L.BeginModule("AudioClip");
        L.RegFunction("PCMReaderCallback", new LuaCSFunction(UnityEngine_AudioClip_PCMReaderCallback));
        L.RegFunction("PCMSetPositionCallback", new LuaCSFunction(UnityEngine_AudioClip_PCMSetPositionCallback));
        L.EndModule();
        L.BeginModule("Canvas");
        L.RegFunction("WillRenderCanvases", new LuaCSFunction(UnityEngine_Canvas_WillRenderCanvases));
        L.EndModule();
        // Closes UnityEngine. The modules that follow sit back at root level.
        L.EndModule();
        // Res holds the resource-manager Wraps, then two sub-levels that exist only for the
        // callback delegates nested in ResTypeConfig and ResFormatConfig.
        L.BeginModule("Res");
        Res_ResManagerLuaAPIWrap.Register(L);
        Res_ResItemWrap.Register(L);
        Res_ResHandleWrap.Register(L);
        Res_ResTypeWrap.Register(L);
        Res_ResFormatWrap.Register(L);
        Res_WWWManagerWrap.Register(L);
        L.BeginModule("ResTypeConfig");
        L.RegFunction("ResTypeConfigCallback", new LuaCSFunction(Res_ResTypeConfig_ResTypeConfigCallback));
        L.EndModule();
        L.BeginModule("ResFormatConfig");
        L.RegFunction("ResFormatConfigCallback", new LuaCSFunction(Res_ResFormatConfig_ResFormatConfigCallback));
        L.EndModule();
        L.EndModule();
        // Each of the next seven small levels carries types nested inside a root-level class
        // registered near the top of Bind, such as UIPlaySound.Trigger or WindowLayer.Type.
        L.BeginModule("UIPlaySound");
        UIPlaySound_TriggerWrap.Register(L);
        L.EndModule();
        L.BeginModule("WindowLayer");
        WindowLayer_TypeWrap.Register(L);
        L.EndModule();
        L.BeginModule("UILabel");
        UILabel_LabelTypeWrap.Register(L);
        UILabel_EffectTypeWrap.Register(L);
        L.EndModule();
        L.BeginModule("IzBillboard");
        IzBillboard_BILLBOARD_TYPEWrap.Register(L);
        L.EndModule();
        L.BeginModule("UIEffectSortCtrl");
        UIEffectSortCtrl_UIEffectSortDataWrap.Register(L);
        L.EndModule();
        L.BeginModule("SFXExportInfo");
        SFXExportInfo_ExportDataWrap.Register(L);
        L.EndModule();
        L.BeginModule("LabelStyle");
        LabelStyle_LabelTypeDataWrap.Register(L);
        L.EndModule();
        // ProjectorForLWRP, DynamicShadowProjector and FastShadowReceiver are namespace levels for
        // the projector and shadow classes listed under them. Each is closed right after its
        // Wraps.
        L.BeginModule("ProjectorForLWRP");
        ProjectorForLWRP_ProjectorForLWRPWrap.Register(L);
        L.EndModule();
        L.BeginModule("DynamicShadowProjector");
        DynamicShadowProjector_ShadowTextureRendererWrap.Register(L);
        DynamicShadowProjector_DrawTargetObjectWrap.Register(L);
        L.EndModule();
        L.BeginModule("FastShadowReceiver");
        FastShadowReceiver_CustomProjectorWrap.Register(L);
        FastShadowReceiver_MeshShadowReceiverWrap.Register(L);
        FastShadowReceiver_InfinitePlaneShadowReceiverWrap.Register(L);
        FastShadowReceiver_ProjectionReceiverRendererWrap.Register(L);
        FastShadowReceiver_ProjectorBaseWrap.Register(L);
        FastShadowReceiver_ReceiverBaseWrap.Register(L);
        FastShadowReceiver_PlaneShadowReceiverBaseWrap.Register(L);
        L.EndModule();
        // DG.Tweening nests Core, and Core nests Enums. The four EndModule calls after
        // SafeModeLogBehaviour close Enums, Core, Tweening and DG in turn.
        L.BeginModule("DG");
        L.BeginModule("Tweening");
        DG_Tweening_DOTweenWrap.Register(L);
        DG_Tweening_DOTweenAnimationWrap.Register(L);
        DG_Tweening_DOTweenModuleUIWrap.Register(L);
        DG_Tweening_DOTweenPathWrap.Register(L);
        DG_Tweening_EaseWrap.Register(L);
        DG_Tweening_TweenWrap.Register(L);
        DG_Tweening_SequenceWrap.Register(L);
        DG_Tweening_TweenerWrap.Register(L);
        DG_Tweening_LoopTypeWrap.Register(L);
        DG_Tweening_PathModeWrap.Register(L);
        DG_Tweening_PathTypeWrap.Register(L);
        DG_Tweening_RotateModeWrap.Register(L);
        DG_Tweening_UpdateTypeWrap.Register(L);
        // The TweenCallback factories are registered in Tweening itself, after the class Wraps, so
        // in Lua they sit beside DOTween rather than under Core.
        L.RegFunction("TweenCallback", new LuaCSFunction(DG_Tweening_TweenCallback));
        L.RegFunction("TweenCallback_int", new LuaCSFunction(DG_Tweening_TweenCallback_int));
        L.BeginModule("Core");
        DG_Tweening_Core_ABSAnimationComponentWrap.Register(L);
        // Getter and setter factories come in pairs, one pair per value type from float to
        // RectOffset. This lets Lua build the getter/setter delegates that a DOTween call for that
        // type expects.
        L.RegFunction("DOGetter_float", new LuaCSFunction(DG_Tweening_Core_DOGetter_float));
        L.RegFunction("DOSetter_float", new LuaCSFunction(DG_Tweening_Core_DOSetter_float));
        L.RegFunction("DOGetter_double", new LuaCSFunction(DG_Tweening_Core_DOGetter_double));
        L.RegFunction("DOSetter_double", new LuaCSFunction(DG_Tweening_Core_DOSetter_double));
        L.RegFunction("DOGetter_int", new LuaCSFunction(DG_Tweening_Core_DOGetter_int));
        L.RegFunction("DOSetter_int", new LuaCSFunction(DG_Tweening_Core_DOSetter_int));
        L.RegFunction("DOGetter_uint", new LuaCSFunction(DG_Tweening_Core_DOGetter_uint));
        L.RegFunction("DOSetter_uint", new LuaCSFunction(DG_Tweening_Core_DOSetter_uint));
        L.RegFunction("DOGetter_long", new LuaCSFunction(DG_Tweening_Core_DOGetter_long));
        L.RegFunction("DOSetter_long", new LuaCSFunction(DG_Tweening_Core_DOSetter_long));
        L.RegFunction("DOGetter_ulong", new LuaCSFunction(DG_Tweening_Core_DOGetter_ulong));
        L.RegFunction("DOSetter_ulong", new LuaCSFunction(DG_Tweening_Core_DOSetter_ulong));
        L.RegFunction("DOGetter_string", new LuaCSFunction(DG_Tweening_Core_DOGetter_string));
        L.RegFunction("DOSetter_string", new LuaCSFunction(DG_Tweening_Core_DOSetter_string));
        L.RegFunction("DOGetter_UnityEngine_Vector2", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
        L.RegFunction("DOSetter_UnityEngine_Vector2", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
        L.RegFunction("DOGetter_UnityEngine_Vector3", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
        L.RegFunction("DOSetter_UnityEngine_Vector3", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
        L.RegFunction("DOGetter_UnityEngine_Vector4", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
        L.RegFunction("DOSetter_UnityEngine_Vector4", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
        L.RegFunction("DOGetter_UnityEngine_Quaternion", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
        L.RegFunction("DOSetter_UnityEngine_Quaternion", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
        L.RegFunction("DOGetter_UnityEngine_Color", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Color));
        L.RegFunction("DOSetter_UnityEngine_Color", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Color));
        L.RegFunction("DOGetter_UnityEngine_Rect", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Rect));
        L.RegFunction("DOSetter_UnityEngine_Rect", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Rect));
        L.RegFunction("DOGetter_UnityEngine_RectOffset", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
        L.RegFunction("DOSetter_UnityEngine_RectOffset", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
        L.BeginModule("Enums");
        DG_Tweening_Core_Enums_SafeModeLogBehaviourWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        L.EndModule();
        // SRF_BlitOutlineAndRenameTex is opened only to hold its nested BlitSettings type; the
        // class Wrap itself was registered at root level earlier.
        L.BeginModule("SRF_BlitOutlineAndRenameTex");
        SRF_BlitOutlineAndRenameTex_BlitSettingsWrap.Register(L);
        L.EndModule();
        // Spine registers its core runtime Wraps first. It then opens a Unity sub-level holding
        // component Wraps, two delegate factories and their own MeshGenerator and SkeletonRenderer
        // sub-levels. Finally, back at the Spine level, it adds AnimationState's two track-entry
        // factories.
        L.BeginModule("Spine");
        Spine_SkeletonDataWrap.Register(L);
        Spine_AnimationStateWrap.Register(L);
        Spine_SkeletonWrap.Register(L);
        Spine_BoneWrap.Register(L);
        Spine_SlotWrap.Register(L);
        Spine_TrackEntryWrap.Register(L);
        L.BeginModule("Unity");
        Spine_Unity_SkeletonGraphicWrap.Register(L);
        Spine_Unity_SkeletonAnimationWrap.Register(L);
        Spine_Unity_SkeletonDataAssetWrap.Register(L);
        Spine_Unity_MeshGeneratorWrap.Register(L);
        Spine_Unity_BoneFollowerWrap.Register(L);
        Spine_Unity_BoneFollowerGraphicWrap.Register(L);
        Spine_Unity_SkeletonRendererWrap.Register(L);
        L.RegFunction("UpdateBonesDelegate", new LuaCSFunction(Spine_Unity_UpdateBonesDelegate));
        L.RegFunction("MeshGeneratorDelegate", new LuaCSFunction(Spine_Unity_MeshGeneratorDelegate));
        L.BeginModule("MeshGenerator");
        Spine_Unity_MeshGenerator_SettingsWrap.Register(L);
        L.EndModule();
        L.BeginModule("SkeletonRenderer");
        L.RegFunction("InstructionDelegate", new LuaCSFunction(Spine_Unity_SkeletonRenderer_InstructionDelegate));
        L.RegFunction("SkeletonRendererDelegate", new LuaCSFunction(Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
        L.EndModule();
        L.EndModule();
        // AnimationState here is the Spine type, not UnityEngine.AnimationState. It lives at the
        // path Spine.AnimationState, while the UnityEngine one is set up by a preload.
        L.BeginModule("AnimationState");
        L.RegFunction("TrackEntryDelegate", new LuaCSFunction(Spine_AnimationState_TrackEntryDelegate));
        L.RegFunction("TrackEntryEventDelegate", new LuaCSFunction(Spine_AnimationState_TrackEntryEventDelegate));
        L.EndModule();
        L.EndModule();
        // TMPro registers text and asset Wraps, then TMP_InputField's nested OnValidateInput
        // factory. That path is separate from UnityEngine.UI.InputField.OnValidateInput, and the
        // two build different delegate types.
        L.BeginModule("TMPro");
        TMPro_TMP_TextWrap.Register(L);
        TMPro_TextMeshProUGUIWrap.Register(L);
        TMPro_TMP_InputFieldWrap.Register(L);
        TMPro_TMP_StyleWrap.Register(L);
        TMPro_TMP_StyleSheetWrap.Register(L);
        TMPro_TMP_FontAssetWrap.Register(L);
        TMPro_TMP_SpriteAssetWrap.Register(L);
        TMPro_TMP_ExtAssetWrap.Register(L);
        TMPro_TMP_TextUtilitiesWrap.Register(L);
        TMPro_TMP_TextInfoWrap.Register(L);
        TMPro_TMP_LinkInfoWrap.Register(L);
        TMPro_TMP_SettingsWrap.Register(L);
        TMPro_HorizontalAlignmentOptionsWrap.Register(L);
        TMPro_VerticalAlignmentOptionsWrap.Register(L);
        TMPro_VertexGradientWrap.Register(L);
        TMPro_TextureMappingOptionsWrap.Register(L);
        TMPro_TMP_AssetWrap.Register(L);
        L.BeginModule("TMP_InputField");
        L.RegFunction("OnValidateInput", new LuaCSFunction(TMPro_TMP_InputField_OnValidateInput));
        L.EndModule();
        L.EndModule();
        // UI_X6 is a single flat level of widget Wraps with no nested sub-levels.
        L.BeginModule("UI_X6");
        UI_X6_AnimationPicWrap.Register(L);
        UI_X6_ButtonWrap.Register(L);
        UI_X6_CheckboxWrap.Register(L);
        UI_X6_ClippingNodeWrap.Register(L);
        UI_X6_DrawNodeWrap.Register(L);
        UI_X6_EditboxWrap.Register(L);
        UI_X6_LabelWrap.Register(L);
        UI_X6_PictureboxWrap.Register(L);
        UI_X6_ProgressbarWrap.Register(L);
        UI_X6_RadioButtonWrap.Register(L);
        UI_X6_RichLabelWrap.Register(L);
        UI_X6_ScrollViewWrap.Register(L);
        UI_X6_SliderWrap.Register(L);
        UI_X6_WidgetWrap.Register(L);
        UI_X6_UIWrap.Register(L);
        UI_X6_ListViewWrap.Register(L);
        UI_X6_PageGridViewWrap.Register(L);
        UI_X6_BitmapLabelWrap.Register(L);
        UI_X6_ScissorWidgetWrap.Register(L);
        UI_X6_UILayerManagerWrap.Register(L);
        L.EndModule();
        // Cinemachine carries the brain, virtual-camera and blend Wraps, plus three sub-levels for
        // the nested Style enum, the Stage enum and the pipeline delegates. CinemachineCore gets
        // only its Stage type here.
        L.BeginModule("Cinemachine");
        Cinemachine_CinemachineBrainWrap.Register(L);
        Cinemachine_CinemachineBlendWrap.Register(L);
        Cinemachine_CinemachineBlendDefinitionWrap.Register(L);
        Cinemachine_CinemachineBlenderSettingsWrap.Register(L);
        Cinemachine_CinemachineVirtualCameraWrap.Register(L);
        Cinemachine_CinemachineTransposerWrap.Register(L);
        Cinemachine_CinemachineHardLockToTargetWrap.Register(L);
        Cinemachine_CinemachineSameAsFollowTargetWrap.Register(L);
        Cinemachine_LensSettingsWrap.Register(L);
        Cinemachine_CinemachineVirtualCameraBaseWrap.Register(L);
        Cinemachine_CinemachineComponentBaseWrap.Register(L);
        Cinemachine_CinemachineExtensionWrap.Register(L);
        L.BeginModule("CinemachineBlendDefinition");
        Cinemachine_CinemachineBlendDefinition_StyleWrap.Register(L);
        L.EndModule();
        L.BeginModule("CinemachineCore");
        Cinemachine_CinemachineCore_StageWrap.Register(L);
        L.EndModule();
        L.BeginModule("CinemachineVirtualCamera");
        L.RegFunction("CreatePipelineDelegate", new LuaCSFunction(Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate));
        L.RegFunction("DestroyPipelineDelegate", new LuaCSFunction(Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate));
        L.EndModule();
        L.EndModule();
        // The remaining levels (WebGLSupport, WebView2Unity, ProjectorForSRP, SetupUI and
        // AnimationEventCtrl) are each opened for one Wrap or one delegate factory and closed
        // immediately.
        L.BeginModule("WebGLSupport");
        WebGLSupport_WebGLInputWrap.Register(L);
        L.RegFunction("KeyboardEventHandler", new LuaCSFunction(WebGLSupport_KeyboardEventHandler));
        L.EndModule();
        L.BeginModule("WebView2Unity");
        WebView2Unity_WebView2UnityWrap.Register(L);
        L.EndModule();
        L.BeginModule("ProjectorForSRP");
        ProjectorForSRP_ProjectorForSRPWrap.Register(L);
        L.EndModule();
        L.BeginModule("SetupUI");
        L.RegFunction("GetProgress", new LuaCSFunction(SetupUI_GetProgress));
        L.EndModule();
        L.BeginModule("AnimationEventCtrl");
        L.RegFunction("StringDelegate", new LuaCSFunction(AnimationEventCtrl_StringDelegate));
        L.EndModule();
        // This EndModule is the one paired with BeginModule(null). Adding a BeginModule anywhere
        // above without its EndModule would leave this call closing the wrong level and shift
        // every later registration.
        L.EndModule();
        // Opens the preload section. Each AddPreLoad stores a loader under a full dotted name
        // together with its Type. The loader runs later, when that name is first loaded, instead
        // of registering the class now.
        L.BeginPreLoad();
        // All twelve preloaded types are UnityEngine classes or enums. That is why every loader
        // goes through OpenUnityEngineModule, which places the binding under UnityEngine before
        // calling the Wrap's Register.
        L.AddPreLoad("UnityEngine.MeshRenderer", new LuaCSFunction(LuaOpen_UnityEngine_MeshRenderer), typeof(UnityEngine.MeshRenderer));
        L.AddPreLoad("UnityEngine.BoxCollider", new LuaCSFunction(LuaOpen_UnityEngine_BoxCollider), typeof(UnityEngine.BoxCollider));
        L.AddPreLoad("UnityEngine.MeshCollider", new LuaCSFunction(LuaOpen_UnityEngine_MeshCollider), typeof(UnityEngine.MeshCollider));
        L.AddPreLoad("UnityEngine.SphereCollider", new LuaCSFunction(LuaOpen_UnityEngine_SphereCollider), typeof(UnityEngine.SphereCollider));
        L.AddPreLoad("UnityEngine.CharacterController", new LuaCSFunction(LuaOpen_UnityEngine_CharacterController), typeof(UnityEngine.CharacterController));
        L.AddPreLoad("UnityEngine.CapsuleCollider", new LuaCSFunction(LuaOpen_UnityEngine_CapsuleCollider), typeof(UnityEngine.CapsuleCollider));
        L.AddPreLoad("UnityEngine.Animation", new LuaCSFunction(LuaOpen_UnityEngine_Animation), typeof(UnityEngine.Animation));
        L.AddPreLoad("UnityEngine.AnimationClip", new LuaCSFunction(LuaOpen_UnityEngine_AnimationClip), typeof(UnityEngine.AnimationClip));
        L.AddPreLoad("UnityEngine.AnimationState", new LuaCSFunction(LuaOpen_UnityEngine_AnimationState), typeof(UnityEngine.AnimationState));
        L.AddPreLoad("UnityEngine.SkinWeights", new LuaCSFunction(LuaOpen_UnityEngine_SkinWeights), typeof(UnityEngine.SkinWeights));
        L.AddPreLoad("UnityEngine.RenderTexture", new LuaCSFunction(LuaOpen_UnityEngine_RenderTexture), typeof(UnityEngine.RenderTexture));
        L.AddPreLoad("UnityEngine.Rigidbody", new LuaCSFunction(LuaOpen_UnityEngine_Rigidbody), typeof(UnityEngine.Rigidbody));
        // Closes the section opened by BeginPreLoad. AddPreLoad calls belong between the two.
        L.EndPreLoad();
        // Logs the seconds spent in Bind, preload entries included. The lazy loads happen outside
        // this method, so their cost is not counted here.
        Debugger.Log("Register lua type cost time: {0}", Time.realtimeSinceStartup - startTime);
    }

    /// <summary>
    /// Shared body of every delegate factory, where T is the .NET delegate type to build.
    /// DelegateTraits&lt;T&gt;.Create wraps the Lua function in a T. With one argument the function
    /// is wrapped alone; with a second argument, that table is kept as self alongside the function.
    /// On success it pushes the new delegate and returns 1.
    /// </summary>
    static int PushDelegate<T>(IntPtr L)
    {
        try
        {
            // lua_gettop reports how many arguments the Lua caller passed, because a LuaCSFunction
            // starts with only its arguments on the stack.
            int count = LuaDLL.lua_gettop(L);
            // Argument 1 is checked to be a Lua function before the count is examined, so a call
            // with no arguments is rejected at this point.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // Exactly one argument means a plain function. Any other count goes to the else
            // branch, and arguments beyond the second are never read. For example,
            // System.Action_int(fn) has count 1, while System.Action_int(fn, obj) has count 2.
            if (count == 1)
            {
                // No self table, so the delegate is created from func alone.
                Delegate arg1 = DelegateTraits<T>.Create(func);
                ToLua.Push(L, arg1);
            }
            else
            {
                // Argument 2 is checked to be a table; a number or string there fails this check
                // and goes to the catch below.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                // The same DelegateTraits<T> path as the one-argument case, with the table passed
                // as self so the wrapped function is paired with it.
                Delegate arg1 = DelegateTraits<T>.Create(func, self);
                ToLua.Push(L, arg1);
            }
            // One result, the new delegate, is left on the Lua stack for the caller.
            return 1;
        }
        catch (Exception e)
        {
            // Any exception from the checks or from Create goes to toluaL_exception. Its return
            // value replaces 1 as the result, so the failure is reported to Lua instead of leaving
            // the native callback as a .NET exception.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Shared body of the preload loaders. register is the Wrap's Register method and type is the
    /// class or enum it binds. The steps run in a set order: open the UnityEngine pre-module, let
    /// Register fill it, read the metatable reference for type, then hand that reference to
    /// EndPreModule.
    /// </summary>
    static int OpenUnityEngineModule(IntPtr L, Action<LuaState> register, Type type)
    {
        try
        {
            // A static LuaCSFunction receives only the IntPtr, so LuaState.Get recovers the
            // managed LuaState that owns that native state.
            LuaState state = LuaState.Get(L);
            // Opening UnityEngine first is what makes Register place the type under UnityEngine,
            // matching the dotted name used in AddPreLoad.
            state.BeginPreModule("UnityEngine");
            // Runs the Wrap's own registration, the same call Bind makes directly for
            // non-preloaded types.
            register(state);
            // Read only after register has run, so the reference is looked up for the binding just
            // set up for type.
            int reference = state.GetMetaReference(type);
            state.EndPreModule(L, reference);
            // One value is reported to Lua as the loader's result.
            return 1;
        }
        catch (Exception e)
        {
            // The same error path as PushDelegate: a failure in Register or the module calls
            // becomes a Lua error for the code that triggered the load.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// MonoPInvokeCallback marks the method as a native callback, which AOT targets such as IL2CPP
    /// need in order to call a static method through a function pointer. Each factory below is a
    /// one-line forward to PushDelegate with its delegate type. Lua sees the strings passed to
    /// RegFunction, not these method names.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action(IntPtr L) { return PushDelegate<System.Action>(L); }

    /// <summary>
    /// Predicate&lt;int&gt; has a return value, unlike the Action factories. It still goes through
    /// the same PushDelegate path; the type argument alone decides the delegate's signature.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Predicate_int(IntPtr L) { return PushDelegate<System.Predicate<int>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_int(IntPtr L) { return PushDelegate<System.Action<int>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_float(IntPtr L) { return PushDelegate<System.Action<float>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_string(IntPtr L) { return PushDelegate<System.Action<string>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_string_string(IntPtr L) { return PushDelegate<System.Action<string, string>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_UnityEngine_MonoBehaviour(IntPtr L) { return PushDelegate<System.Action<UnityEngine.MonoBehaviour>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_UnityEngine_GameObject(IntPtr L) { return PushDelegate<System.Action<UnityEngine.GameObject>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_object(IntPtr L) { return PushDelegate<System.Action<object>>(L); }

    /// <summary>
    /// Comparison&lt;int&gt; takes two ints and returns an int, and is built the same way through
    /// PushDelegate.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Comparison_int(IntPtr L) { return PushDelegate<System.Comparison<int>>(L); }

    /// <summary>
    /// Reached from Lua as SRPCameraRenderCallback, not through this method's name.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Camera(IntPtr L) { return PushDelegate<System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera>>(L); }

    /// <summary>
    /// Reached from Lua as SRPFrameRenderCallback. The second parameter is Camera[], unlike the
    /// List&lt;Camera&gt; factory further down.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Cameras(IntPtr L) { return PushDelegate<System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera[]>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_bool(IntPtr L) { return PushDelegate<System.Action<bool>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_Res_ResItem(IntPtr L) { return PushDelegate<System.Action<Res.ResItem>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_ICSound(IntPtr L) { return PushDelegate<System.Action<ICSound>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_Res_WWWTask(IntPtr L) { return PushDelegate<System.Action<Res.WWWTask>>(L); }

    /// <summary>
    /// Func&lt;IEnumerator, Coroutine&gt; takes an IEnumerator and returns a Coroutine, the same
    /// shape as MonoBehaviour.StartCoroutine.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Func_System_Collections_IEnumerator_UnityEngine_Coroutine(IntPtr L) { return PushDelegate<System.Func<System.Collections.IEnumerator, UnityEngine.Coroutine>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Func_bool(IntPtr L) { return PushDelegate<System.Func<bool>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_float_int(IntPtr L) { return PushDelegate<System.Action<float, int>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_int_int(IntPtr L) { return PushDelegate<System.Action<int, int>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_string_UnityEngine_Networking_UnityWebRequest(IntPtr L) { return PushDelegate<System.Action<string, UnityEngine.Networking.UnityWebRequest>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_string_float(IntPtr L) { return PushDelegate<System.Action<string, float>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_UnityEngine_GameObject_int(IntPtr L) { return PushDelegate<System.Action<UnityEngine.GameObject, int>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_UnityEngine_RenderTexture(IntPtr L) { return PushDelegate<System.Action<UnityEngine.RenderTexture>>(L); }

    /// <summary>
    /// Func&lt;LogType, object, bool&gt; takes a log type and an object and returns a bool.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Func_UnityEngine_LogType_object_bool(IntPtr L) { return PushDelegate<System.Func<UnityEngine.LogType, object, bool>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_DG_Tweening_DOTweenAnimation(IntPtr L) { return PushDelegate<System.Action<DG.Tweening.DOTweenAnimation>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_DG_Tweening_DOTweenPath(IntPtr L) { return PushDelegate<System.Action<DG.Tweening.DOTweenPath>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_UnityEngine_Rendering_ScriptableRenderContext_System_Collections_Generic_List_UnityEngine_Camera(IntPtr L) { return PushDelegate<System.Action<UnityEngine.Rendering.ScriptableRenderContext, System.Collections.Generic.List<UnityEngine.Camera>>>(L); }

    /// <summary>
    /// global:: starts the name lookup at the global namespace, so Unity.Collections is read as the
    /// top-level namespace holding NativeArray.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair(IntPtr L) { return PushDelegate<System.Action<UnityEngine.PhysicsScene, global::Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_UnityEngine_AsyncOperation(IntPtr L) { return PushDelegate<System.Action<UnityEngine.AsyncOperation>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Func_string_bool(IntPtr L) { return PushDelegate<System.Func<string, bool>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_UnityEngine_Playables_PlayableDirector(IntPtr L) { return PushDelegate<System.Action<UnityEngine.Playables.PlayableDirector>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Func_int_string_TMPro_TMP_FontAsset(IntPtr L) { return PushDelegate<System.Func<int, string, TMPro.TMP_FontAsset>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Func_int_string_TMPro_TMP_SpriteAsset(IntPtr L) { return PushDelegate<System.Func<int, string, TMPro.TMP_SpriteAsset>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int System_Action_TMPro_TMP_TextInfo(IntPtr L) { return PushDelegate<System.Action<TMPro.TMP_TextInfo>>(L); }

    /// <summary>
    /// Delegate types nested in classes, such as InputField.OnValidateInput here, go through the
    /// same PushDelegate; only the type argument differs.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_UI_InputField_OnValidateInput(IntPtr L) { return PushDelegate<UnityEngine.UI.InputField.OnValidateInput>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction(IntPtr L) { return PushDelegate<UnityEngine.Events.UnityAction>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_string(IntPtr L) { return PushDelegate<UnityEngine.Events.UnityAction<string>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L) { return PushDelegate<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L) { return PushDelegate<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L) { return PushDelegate<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer(IntPtr L) { return PushDelegate<UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_float(IntPtr L) { return PushDelegate<UnityEngine.Events.UnityAction<float>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(IntPtr L) { return PushDelegate<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Video_VideoPlayer_EventHandler(IntPtr L) { return PushDelegate<UnityEngine.Video.VideoPlayer.EventHandler>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Video_VideoPlayer_ErrorEventHandler(IntPtr L) { return PushDelegate<UnityEngine.Video.VideoPlayer.ErrorEventHandler>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Video_VideoPlayer_TimeEventHandler(IntPtr L) { return PushDelegate<UnityEngine.Video.VideoPlayer.TimeEventHandler>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(IntPtr L) { return PushDelegate<UnityEngine.Video.VideoPlayer.FrameReadyEventHandler>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L) { return PushDelegate<UnityEngine.RectTransform.ReapplyDrivenProperties>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Camera_CameraCallback(IntPtr L) { return PushDelegate<UnityEngine.Camera.CameraCallback>(L); }

    /// <summary>
    /// The three Application factories build delegates nested in Application. They are registered
    /// under UnityEngine.Application in Bind.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L) { return PushDelegate<UnityEngine.Application.AdvertisingIdentifierCallback>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Application_LowMemoryCallback(IntPtr L) { return PushDelegate<UnityEngine.Application.LowMemoryCallback>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Application_LogCallback(IntPtr L) { return PushDelegate<UnityEngine.Application.LogCallback>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMReaderCallback(IntPtr L) { return PushDelegate<UnityEngine.AudioClip.PCMReaderCallback>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L) { return PushDelegate<UnityEngine.AudioClip.PCMSetPositionCallback>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnityEngine_Canvas_WillRenderCanvases(IntPtr L) { return PushDelegate<UnityEngine.Canvas.WillRenderCanvases>(L); }

    /// <summary>
    /// Registered under Res.ResTypeConfig in Lua. The next factory does the same for
    /// Res.ResFormatConfig.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Res_ResTypeConfig_ResTypeConfigCallback(IntPtr L) { return PushDelegate<Res.ResTypeConfig.ResTypeConfigCallback>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Res_ResFormatConfig_ResFormatConfigCallback(IntPtr L) { return PushDelegate<Res.ResFormatConfig.ResFormatConfigCallback>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_TweenCallback(IntPtr L) { return PushDelegate<DG.Tweening.TweenCallback>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_TweenCallback_int(IntPtr L) { return PushDelegate<DG.Tweening.TweenCallback<int>>(L); }

    /// <summary>
    /// One getter and one setter factory exist per value type. Each is registered in Bind under
    /// DG.Tweening.Core with a name that ends in its type.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_float(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOGetter<float>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_float(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOSetter<float>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_double(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOGetter<double>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_double(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOSetter<double>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_int(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOGetter<int>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_int(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOSetter<int>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_uint(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOGetter<uint>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_uint(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOSetter<uint>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_long(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOGetter<long>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_long(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOSetter<long>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_ulong(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOGetter<ulong>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_ulong(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOSetter<ulong>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_string(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOGetter<string>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_string(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOSetter<string>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOGetter<UnityEngine.Color>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOSetter<UnityEngine.Color>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L) { return PushDelegate<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Spine_Unity_UpdateBonesDelegate(IntPtr L) { return PushDelegate<Spine.Unity.UpdateBonesDelegate>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Spine_Unity_MeshGeneratorDelegate(IntPtr L) { return PushDelegate<Spine.Unity.MeshGeneratorDelegate>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L) { return PushDelegate<Spine.Unity.SkeletonRenderer.InstructionDelegate>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L) { return PushDelegate<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Spine_AnimationState_TrackEntryDelegate(IntPtr L) { return PushDelegate<Spine.AnimationState.TrackEntryDelegate>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Spine_AnimationState_TrackEntryEventDelegate(IntPtr L) { return PushDelegate<Spine.AnimationState.TrackEntryEventDelegate>(L); }

    /// <summary>
    /// TMP_InputField.OnValidateInput is a different delegate type from UI's
    /// InputField.OnValidateInput, so it needs its own factory and its own Lua path.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int TMPro_TMP_InputField_OnValidateInput(IntPtr L) { return PushDelegate<TMPro.TMP_InputField.OnValidateInput>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate(IntPtr L) { return PushDelegate<Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate(IntPtr L) { return PushDelegate<Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int WebGLSupport_KeyboardEventHandler(IntPtr L) { return PushDelegate<WebGLSupport.KeyboardEventHandler>(L); }

    /// <summary>
    /// Registered in the SetupUI level near the end of Bind. The class Wrap for SetupUI was added
    /// earlier at root level.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetupUI_GetProgress(IntPtr L) { return PushDelegate<SetupUI.GetProgress>(L); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AnimationEventCtrl_StringDelegate(IntPtr L) { return PushDelegate<AnimationEventCtrl.StringDelegate>(L); }

    /// <summary>
    /// Preload loaders pass their Wrap's Register as an Action&lt;LuaState&gt; method group along
    /// with the Type, so OpenUnityEngineModule can open, register and look up the metatable the
    /// same way for all of them. Each runs only when its matching AddPreLoad name is loaded.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_MeshRenderer(IntPtr L) { return OpenUnityEngineModule(L, UnityEngine_MeshRendererWrap.Register, typeof(UnityEngine.MeshRenderer)); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_BoxCollider(IntPtr L) { return OpenUnityEngineModule(L, UnityEngine_BoxColliderWrap.Register, typeof(UnityEngine.BoxCollider)); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_MeshCollider(IntPtr L) { return OpenUnityEngineModule(L, UnityEngine_MeshColliderWrap.Register, typeof(UnityEngine.MeshCollider)); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_SphereCollider(IntPtr L) { return OpenUnityEngineModule(L, UnityEngine_SphereColliderWrap.Register, typeof(UnityEngine.SphereCollider)); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_CharacterController(IntPtr L) { return OpenUnityEngineModule(L, UnityEngine_CharacterControllerWrap.Register, typeof(UnityEngine.CharacterController)); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_CapsuleCollider(IntPtr L) { return OpenUnityEngineModule(L, UnityEngine_CapsuleColliderWrap.Register, typeof(UnityEngine.CapsuleCollider)); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_Animation(IntPtr L) { return OpenUnityEngineModule(L, UnityEngine_AnimationWrap.Register, typeof(UnityEngine.Animation)); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_AnimationClip(IntPtr L) { return OpenUnityEngineModule(L, UnityEngine_AnimationClipWrap.Register, typeof(UnityEngine.AnimationClip)); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_AnimationState(IntPtr L) { return OpenUnityEngineModule(L, UnityEngine_AnimationStateWrap.Register, typeof(UnityEngine.AnimationState)); }

    /// <summary>
    /// SkinWeights is an enum, yet it uses the same loader as the classes, with the metatable
    /// reference looked up by its Type.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_SkinWeights(IntPtr L) { return OpenUnityEngineModule(L, UnityEngine_SkinWeightsWrap.Register, typeof(UnityEngine.SkinWeights)); }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_RenderTexture(IntPtr L) { return OpenUnityEngineModule(L, UnityEngine_RenderTextureWrap.Register, typeof(UnityEngine.RenderTexture)); }

    /// <summary>
    /// Adding another preload takes both an AddPreLoad line in Bind and a loader like this one,
    /// with the same Type in both places.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_Rigidbody(IntPtr L) { return OpenUnityEngineModule(L, UnityEngine_RigidbodyWrap.Register, typeof(UnityEngine.Rigidbody)); }
}
