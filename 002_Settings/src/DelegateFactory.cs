using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using Res;
using UnityEngine.Events;
using UnityEngine.Rendering;
using Cinemachine;
using UnityEngine.Video;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.Playables;
using UnityEngine.Networking;
using System.IO;
using Spine;
using Spine.Unity;
using DG.Tweening;
using UnityEngine.UI;
using TMPro;
using UnityEngine.AI;
using System.Collections.Generic;

public partial class DelegateFactory
{
    public static void Register()
    {
        dict.Clear();
        dict.Add(typeof(System.Action), new DelegateFactory.DelegateCreate(factory.System_Action));
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction));
        dict.Add(typeof(UnityEngine.Events.UnityAction<string>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_string));
        dict.Add(typeof(System.Predicate<int>), new DelegateFactory.DelegateCreate(factory.System_Predicate_int));
        dict.Add(typeof(System.Action<int>), new DelegateFactory.DelegateCreate(factory.System_Action_int));
        dict.Add(typeof(System.Action<float>), new DelegateFactory.DelegateCreate(factory.System_Action_float));
        dict.Add(typeof(System.Action<string>), new DelegateFactory.DelegateCreate(factory.System_Action_string));
        dict.Add(typeof(System.Action<string, string>), new DelegateFactory.DelegateCreate(factory.System_Action_string_string));
        dict.Add(typeof(System.Action<UnityEngine.MonoBehaviour>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_MonoBehaviour));
        dict.Add(typeof(System.Action<UnityEngine.GameObject>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_GameObject));
        dict.Add(typeof(System.Action<object>), new DelegateFactory.DelegateCreate(factory.System_Action_object));
        dict.Add(typeof(System.Comparison<int>), new DelegateFactory.DelegateCreate(factory.System_Comparison_int));
        dict.Add(typeof(Spine.AnimationState.TrackEntryDelegate), new DelegateFactory.DelegateCreate(factory.Spine_AnimationState_TrackEntryDelegate));
        dict.Add(typeof(Spine.AnimationState.TrackEntryEventDelegate), new DelegateFactory.DelegateCreate(factory.Spine_AnimationState_TrackEntryEventDelegate));
#if UNITY_2018_1_OR_NEWER
        dict.Add(typeof(System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Camera));
#endif
#if UNITY_2018_1_OR_NEWER
        dict.Add(typeof(System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera[]>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Cameras));
#endif
        dict.Add(typeof(DG.Tweening.TweenCallback), new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback));
        dict.Add(typeof(System.Action<bool>), new DelegateFactory.DelegateCreate(factory.System_Action_bool));
        dict.Add(typeof(Res.ResTypeConfig.ResTypeConfigCallback), new DelegateFactory.DelegateCreate(factory.Res_ResTypeConfig_ResTypeConfigCallback));
        dict.Add(typeof(Res.ResFormatConfig.ResFormatConfigCallback), new DelegateFactory.DelegateCreate(factory.Res_ResFormatConfig_ResFormatConfigCallback));
        dict.Add(typeof(System.Action<Res.ResItem>), new DelegateFactory.DelegateCreate(factory.System_Action_Res_ResItem));
        dict.Add(typeof(System.Action<ICSound>), new DelegateFactory.DelegateCreate(factory.System_Action_ICSound));
        dict.Add(typeof(SetupUI.GetProgress), new DelegateFactory.DelegateCreate(factory.SetupUI_GetProgress));
        dict.Add(typeof(System.Action<Res.WWWTask>), new DelegateFactory.DelegateCreate(factory.System_Action_Res_WWWTask));
        dict.Add(typeof(System.Func<System.Collections.IEnumerator, UnityEngine.Coroutine>), new DelegateFactory.DelegateCreate(factory.System_Func_System_Collections_IEnumerator_UnityEngine_Coroutine));
        dict.Add(typeof(System.Func<bool>), new DelegateFactory.DelegateCreate(factory.System_Func_bool));
        dict.Add(typeof(System.Action<float, int>), new DelegateFactory.DelegateCreate(factory.System_Action_float_int));
        dict.Add(typeof(System.Action<int, int>), new DelegateFactory.DelegateCreate(factory.System_Action_int_int));
        dict.Add(typeof(System.Action<string, UnityEngine.Networking.UnityWebRequest>), new DelegateFactory.DelegateCreate(factory.System_Action_string_UnityEngine_Networking_UnityWebRequest));
        dict.Add(typeof(System.Action<string, float>), new DelegateFactory.DelegateCreate(factory.System_Action_string_float));
        dict.Add(typeof(System.Action<UnityEngine.GameObject, int>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_GameObject_int));
        dict.Add(typeof(AnimationEventCtrl.StringDelegate), new DelegateFactory.DelegateCreate(factory.AnimationEventCtrl_StringDelegate));
        dict.Add(typeof(System.Action<UnityEngine.RenderTexture>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_RenderTexture));
#if UNITY_2021_2_OR_NEWER
        dict.Add(typeof(System.Func<UnityEngine.LogType, object, bool>), new DelegateFactory.DelegateCreate(factory.System_Func_UnityEngine_LogType_object_bool));
#endif
        dict.Add(typeof(DG.Tweening.Core.DOGetter<float>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<float>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<double>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<double>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<int>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<int>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<uint>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<uint>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<long>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<long>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<ulong>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<ulong>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<string>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<string>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
        dict.Add(typeof(System.Action<DG.Tweening.DOTweenAnimation>), new DelegateFactory.DelegateCreate(factory.System_Action_DG_Tweening_DOTweenAnimation));
        dict.Add(typeof(System.Action<DG.Tweening.DOTweenPath>), new DelegateFactory.DelegateCreate(factory.System_Action_DG_Tweening_DOTweenPath));
        dict.Add(typeof(DG.Tweening.TweenCallback<int>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback_int));
        dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateFactory.DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        dict.Add(typeof(System.Action<UnityEngine.Rendering.ScriptableRenderContext, System.Collections.Generic.List<UnityEngine.Camera>>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Rendering_ScriptableRenderContext_System_Collections_Generic_List_UnityEngine_Camera));
#if UNITY_2021_2_OR_NEWER
        dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
#endif
#if UNITY_2021_2_OR_NEWER
        dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
#endif
#if UNITY_2021_2_OR_NEWER
        dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LogCallback));
#endif
#if UNITY_2021_2_OR_NEWER
        dict.Add(typeof(System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair));
#endif
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        dict.Add(typeof(System.Action<UnityEngine.AsyncOperation>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_AsyncOperation));
        dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), new DelegateFactory.DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer));
        dict.Add(typeof(UnityEngine.Events.UnityAction<float>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_float));
        dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateFactory.DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
        dict.Add(typeof(Spine.Unity.UpdateBonesDelegate), new DelegateFactory.DelegateCreate(factory.Spine_Unity_UpdateBonesDelegate));
        dict.Add(typeof(Spine.Unity.MeshGeneratorDelegate), new DelegateFactory.DelegateCreate(factory.Spine_Unity_MeshGeneratorDelegate));
        dict.Add(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), new DelegateFactory.DelegateCreate(factory.Spine_Unity_SkeletonRenderer_InstructionDelegate));
        dict.Add(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), new DelegateFactory.DelegateCreate(factory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
        dict.Add(typeof(System.Func<string, bool>), new DelegateFactory.DelegateCreate(factory.System_Func_string_bool));
        dict.Add(typeof(System.Action<UnityEngine.Playables.PlayableDirector>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Playables_PlayableDirector));
        dict.Add(typeof(System.Func<int, string, TMPro.TMP_FontAsset>), new DelegateFactory.DelegateCreate(factory.System_Func_int_string_TMPro_TMP_FontAsset));
        dict.Add(typeof(System.Func<int, string, TMPro.TMP_SpriteAsset>), new DelegateFactory.DelegateCreate(factory.System_Func_int_string_TMPro_TMP_SpriteAsset));
        dict.Add(typeof(System.Action<TMPro.TMP_TextInfo>), new DelegateFactory.DelegateCreate(factory.System_Action_TMPro_TMP_TextInfo));
        dict.Add(typeof(TMPro.TMP_InputField.OnValidateInput), new DelegateFactory.DelegateCreate(factory.TMPro_TMP_InputField_OnValidateInput));
        dict.Add(typeof(UnityEngine.AI.NavMesh.OnNavMeshPreUpdate), new DelegateFactory.DelegateCreate(factory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate));
        dict.Add(typeof(UnityEngine.Video.VideoPlayer.EventHandler), new DelegateFactory.DelegateCreate(factory.UnityEngine_Video_VideoPlayer_EventHandler));
        dict.Add(typeof(UnityEngine.Video.VideoPlayer.ErrorEventHandler), new DelegateFactory.DelegateCreate(factory.UnityEngine_Video_VideoPlayer_ErrorEventHandler));
        dict.Add(typeof(UnityEngine.Video.VideoPlayer.TimeEventHandler), new DelegateFactory.DelegateCreate(factory.UnityEngine_Video_VideoPlayer_TimeEventHandler));
        dict.Add(typeof(UnityEngine.Video.VideoPlayer.FrameReadyEventHandler), new DelegateFactory.DelegateCreate(factory.UnityEngine_Video_VideoPlayer_FrameReadyEventHandler));
        dict.Add(typeof(Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate), new DelegateFactory.DelegateCreate(factory.Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate));
        dict.Add(typeof(Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate), new DelegateFactory.DelegateCreate(factory.Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate));
        dict.Add(typeof(WebGLSupport.KeyboardEventHandler), new DelegateFactory.DelegateCreate(factory.WebGLSupport_KeyboardEventHandler));
        dict.Add(typeof(System.Action<CanvasOverrideSortCtrl>), new DelegateFactory.DelegateCreate(factory.System_Action_CanvasOverrideSortCtrl));

        LuaInterface.DelegateTraits<System.Action>.Init(new LuaInterface.DelegateTraits<System.Action>.DelegateCreate(factory.System_Action));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Init(new LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.DelegateCreate(factory.UnityEngine_Events_UnityAction));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<string>>.Init(new LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<string>>.DelegateCreate(factory.UnityEngine_Events_UnityAction_string));
        LuaInterface.DelegateTraits<System.Predicate<int>>.Init(new LuaInterface.DelegateTraits<System.Predicate<int>>.DelegateCreate(factory.System_Predicate_int));
        LuaInterface.DelegateTraits<System.Action<int>>.Init(new LuaInterface.DelegateTraits<System.Action<int>>.DelegateCreate(factory.System_Action_int));
        LuaInterface.DelegateTraits<System.Action<float>>.Init(new LuaInterface.DelegateTraits<System.Action<float>>.DelegateCreate(factory.System_Action_float));
        LuaInterface.DelegateTraits<System.Action<string>>.Init(new LuaInterface.DelegateTraits<System.Action<string>>.DelegateCreate(factory.System_Action_string));
        LuaInterface.DelegateTraits<System.Action<string, string>>.Init(new LuaInterface.DelegateTraits<System.Action<string, string>>.DelegateCreate(factory.System_Action_string_string));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.MonoBehaviour>>.Init(new LuaInterface.DelegateTraits<System.Action<UnityEngine.MonoBehaviour>>.DelegateCreate(factory.System_Action_UnityEngine_MonoBehaviour));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject>>.Init(new LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject>>.DelegateCreate(factory.System_Action_UnityEngine_GameObject));
        LuaInterface.DelegateTraits<System.Action<object>>.Init(new LuaInterface.DelegateTraits<System.Action<object>>.DelegateCreate(factory.System_Action_object));
        LuaInterface.DelegateTraits<System.Comparison<int>>.Init(new LuaInterface.DelegateTraits<System.Comparison<int>>.DelegateCreate(factory.System_Comparison_int));
        LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Init(new LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.DelegateCreate(factory.Spine_AnimationState_TrackEntryDelegate));
        LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Init(new LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.DelegateCreate(factory.Spine_AnimationState_TrackEntryEventDelegate));
#if UNITY_2018_1_OR_NEWER
        LuaInterface.DelegateTraits<System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera>>.Init(new LuaInterface.DelegateTraits<System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera>>.DelegateCreate(factory.System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Camera));
#endif
#if UNITY_2018_1_OR_NEWER
        LuaInterface.DelegateTraits<System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera[]>>.Init(new LuaInterface.DelegateTraits<System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera[]>>.DelegateCreate(factory.System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Cameras));
#endif
        LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Init(new LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.DelegateCreate(factory.DG_Tweening_TweenCallback));
        LuaInterface.DelegateTraits<System.Action<bool>>.Init(new LuaInterface.DelegateTraits<System.Action<bool>>.DelegateCreate(factory.System_Action_bool));
        LuaInterface.DelegateTraits<Res.ResTypeConfig.ResTypeConfigCallback>.Init(new LuaInterface.DelegateTraits<Res.ResTypeConfig.ResTypeConfigCallback>.DelegateCreate(factory.Res_ResTypeConfig_ResTypeConfigCallback));
        LuaInterface.DelegateTraits<Res.ResFormatConfig.ResFormatConfigCallback>.Init(new LuaInterface.DelegateTraits<Res.ResFormatConfig.ResFormatConfigCallback>.DelegateCreate(factory.Res_ResFormatConfig_ResFormatConfigCallback));
        LuaInterface.DelegateTraits<System.Action<Res.ResItem>>.Init(new LuaInterface.DelegateTraits<System.Action<Res.ResItem>>.DelegateCreate(factory.System_Action_Res_ResItem));
        LuaInterface.DelegateTraits<System.Action<ICSound>>.Init(new LuaInterface.DelegateTraits<System.Action<ICSound>>.DelegateCreate(factory.System_Action_ICSound));
        LuaInterface.DelegateTraits<SetupUI.GetProgress>.Init(new LuaInterface.DelegateTraits<SetupUI.GetProgress>.DelegateCreate(factory.SetupUI_GetProgress));
        LuaInterface.DelegateTraits<System.Action<Res.WWWTask>>.Init(new LuaInterface.DelegateTraits<System.Action<Res.WWWTask>>.DelegateCreate(factory.System_Action_Res_WWWTask));
        LuaInterface.DelegateTraits<System.Func<System.Collections.IEnumerator, UnityEngine.Coroutine>>.Init(new LuaInterface.DelegateTraits<System.Func<System.Collections.IEnumerator, UnityEngine.Coroutine>>.DelegateCreate(factory.System_Func_System_Collections_IEnumerator_UnityEngine_Coroutine));
        LuaInterface.DelegateTraits<System.Func<bool>>.Init(new LuaInterface.DelegateTraits<System.Func<bool>>.DelegateCreate(factory.System_Func_bool));
        LuaInterface.DelegateTraits<System.Action<float, int>>.Init(new LuaInterface.DelegateTraits<System.Action<float, int>>.DelegateCreate(factory.System_Action_float_int));
        LuaInterface.DelegateTraits<System.Action<int, int>>.Init(new LuaInterface.DelegateTraits<System.Action<int, int>>.DelegateCreate(factory.System_Action_int_int));
        LuaInterface.DelegateTraits<System.Action<string, UnityEngine.Networking.UnityWebRequest>>.Init(new LuaInterface.DelegateTraits<System.Action<string, UnityEngine.Networking.UnityWebRequest>>.DelegateCreate(factory.System_Action_string_UnityEngine_Networking_UnityWebRequest));
        LuaInterface.DelegateTraits<System.Action<string, float>>.Init(new LuaInterface.DelegateTraits<System.Action<string, float>>.DelegateCreate(factory.System_Action_string_float));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject, int>>.Init(new LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject, int>>.DelegateCreate(factory.System_Action_UnityEngine_GameObject_int));
        LuaInterface.DelegateTraits<AnimationEventCtrl.StringDelegate>.Init(new LuaInterface.DelegateTraits<AnimationEventCtrl.StringDelegate>.DelegateCreate(factory.AnimationEventCtrl_StringDelegate));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.RenderTexture>>.Init(new LuaInterface.DelegateTraits<System.Action<UnityEngine.RenderTexture>>.DelegateCreate(factory.System_Action_UnityEngine_RenderTexture));
#if UNITY_2021_2_OR_NEWER
        LuaInterface.DelegateTraits<System.Func<UnityEngine.LogType, object, bool>>.Init(new LuaInterface.DelegateTraits<System.Func<UnityEngine.LogType, object, bool>>.DelegateCreate(factory.System_Func_UnityEngine_LogType_object_bool));
#endif
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<float>>.DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<float>>.DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<double>>.DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<double>>.DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<int>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<int>>.DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<int>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<int>>.DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<uint>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<uint>>.DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<uint>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<uint>>.DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<long>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<long>>.DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<long>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<long>>.DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<ulong>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<ulong>>.DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<ulong>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<ulong>>.DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<string>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<string>>.DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<string>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<string>>.DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
        LuaInterface.DelegateTraits<System.Action<DG.Tweening.DOTweenAnimation>>.Init(new LuaInterface.DelegateTraits<System.Action<DG.Tweening.DOTweenAnimation>>.DelegateCreate(factory.System_Action_DG_Tweening_DOTweenAnimation));
        LuaInterface.DelegateTraits<System.Action<DG.Tweening.DOTweenPath>>.Init(new LuaInterface.DelegateTraits<System.Action<DG.Tweening.DOTweenPath>>.DelegateCreate(factory.System_Action_DG_Tweening_DOTweenPath));
        LuaInterface.DelegateTraits<DG.Tweening.TweenCallback<int>>.Init(new LuaInterface.DelegateTraits<DG.Tweening.TweenCallback<int>>.DelegateCreate(factory.DG_Tweening_TweenCallback_int));
        LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(new LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
        LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(new LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.Rendering.ScriptableRenderContext, System.Collections.Generic.List<UnityEngine.Camera>>>.Init(new LuaInterface.DelegateTraits<System.Action<UnityEngine.Rendering.ScriptableRenderContext, System.Collections.Generic.List<UnityEngine.Camera>>>.DelegateCreate(factory.System_Action_UnityEngine_Rendering_ScriptableRenderContext_System_Collections_Generic_List_UnityEngine_Camera));
#if UNITY_2021_2_OR_NEWER
        LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(new LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
#endif
#if UNITY_2021_2_OR_NEWER
        LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(new LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
#endif
#if UNITY_2021_2_OR_NEWER
        LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Init(new LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.DelegateCreate(factory.UnityEngine_Application_LogCallback));
#endif
#if UNITY_2021_2_OR_NEWER
        LuaInterface.DelegateTraits<System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>>.Init(new LuaInterface.DelegateTraits<System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>>.DelegateCreate(factory.System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair));
#endif
        LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(new LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(new LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Init(new LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.DelegateCreate(factory.System_Action_UnityEngine_AsyncOperation));
        LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(new LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(new LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(new LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(new LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer>>.Init(new LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer>>.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<float>>.Init(new LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<float>>.DelegateCreate(factory.UnityEngine_Events_UnityAction_float));
        LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(new LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
        LuaInterface.DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Init(new LuaInterface.DelegateTraits<Spine.Unity.UpdateBonesDelegate>.DelegateCreate(factory.Spine_Unity_UpdateBonesDelegate));
        LuaInterface.DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Init(new LuaInterface.DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.DelegateCreate(factory.Spine_Unity_MeshGeneratorDelegate));
        LuaInterface.DelegateTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Init(new LuaInterface.DelegateTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.DelegateCreate(factory.Spine_Unity_SkeletonRenderer_InstructionDelegate));
        LuaInterface.DelegateTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Init(new LuaInterface.DelegateTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.DelegateCreate(factory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
        LuaInterface.DelegateTraits<System.Func<string, bool>>.Init(new LuaInterface.DelegateTraits<System.Func<string, bool>>.DelegateCreate(factory.System_Func_string_bool));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.Playables.PlayableDirector>>.Init(new LuaInterface.DelegateTraits<System.Action<UnityEngine.Playables.PlayableDirector>>.DelegateCreate(factory.System_Action_UnityEngine_Playables_PlayableDirector));
        LuaInterface.DelegateTraits<System.Func<int, string, TMPro.TMP_FontAsset>>.Init(new LuaInterface.DelegateTraits<System.Func<int, string, TMPro.TMP_FontAsset>>.DelegateCreate(factory.System_Func_int_string_TMPro_TMP_FontAsset));
        LuaInterface.DelegateTraits<System.Func<int, string, TMPro.TMP_SpriteAsset>>.Init(new LuaInterface.DelegateTraits<System.Func<int, string, TMPro.TMP_SpriteAsset>>.DelegateCreate(factory.System_Func_int_string_TMPro_TMP_SpriteAsset));
        LuaInterface.DelegateTraits<System.Action<TMPro.TMP_TextInfo>>.Init(new LuaInterface.DelegateTraits<System.Action<TMPro.TMP_TextInfo>>.DelegateCreate(factory.System_Action_TMPro_TMP_TextInfo));
        LuaInterface.DelegateTraits<TMPro.TMP_InputField.OnValidateInput>.Init(new LuaInterface.DelegateTraits<TMPro.TMP_InputField.OnValidateInput>.DelegateCreate(factory.TMPro_TMP_InputField_OnValidateInput));
        LuaInterface.DelegateTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Init(new LuaInterface.DelegateTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.DelegateCreate(factory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate));
        LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.EventHandler>.Init(new LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.EventHandler>.DelegateCreate(factory.UnityEngine_Video_VideoPlayer_EventHandler));
        LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.ErrorEventHandler>.Init(new LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.ErrorEventHandler>.DelegateCreate(factory.UnityEngine_Video_VideoPlayer_ErrorEventHandler));
        LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.TimeEventHandler>.Init(new LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.TimeEventHandler>.DelegateCreate(factory.UnityEngine_Video_VideoPlayer_TimeEventHandler));
        LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.FrameReadyEventHandler>.Init(new LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.FrameReadyEventHandler>.DelegateCreate(factory.UnityEngine_Video_VideoPlayer_FrameReadyEventHandler));
        LuaInterface.DelegateTraits<Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate>.Init(new LuaInterface.DelegateTraits<Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate>.DelegateCreate(factory.Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate));
        LuaInterface.DelegateTraits<Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate>.Init(new LuaInterface.DelegateTraits<Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate>.DelegateCreate(factory.Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate));
        LuaInterface.DelegateTraits<WebGLSupport.KeyboardEventHandler>.Init(new LuaInterface.DelegateTraits<WebGLSupport.KeyboardEventHandler>.DelegateCreate(factory.WebGLSupport_KeyboardEventHandler));

        LuaInterface.TypeTraits<System.Action>.Init(factory.Check_System_Action);
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<string>>.Init(factory.Check_UnityEngine_Events_UnityAction_string);
        LuaInterface.TypeTraits<System.Predicate<int>>.Init(factory.Check_System_Predicate_int);
        LuaInterface.TypeTraits<System.Action<int>>.Init(factory.Check_System_Action_int);
        LuaInterface.TypeTraits<System.Action<float>>.Init(factory.Check_System_Action_float);
        LuaInterface.TypeTraits<System.Action<string>>.Init(factory.Check_System_Action_string);
        LuaInterface.TypeTraits<System.Action<string, string>>.Init(factory.Check_System_Action_string_string);
        LuaInterface.TypeTraits<System.Action<UnityEngine.MonoBehaviour>>.Init(factory.Check_System_Action_UnityEngine_MonoBehaviour);
        LuaInterface.TypeTraits<System.Action<UnityEngine.GameObject>>.Init(factory.Check_System_Action_UnityEngine_GameObject);
        LuaInterface.TypeTraits<System.Action<object>>.Init(factory.Check_System_Action_object);
        LuaInterface.TypeTraits<System.Comparison<int>>.Init(factory.Check_System_Comparison_int);
        LuaInterface.TypeTraits<Spine.AnimationState.TrackEntryDelegate>.Init(factory.Check_Spine_AnimationState_TrackEntryDelegate);
        LuaInterface.TypeTraits<Spine.AnimationState.TrackEntryEventDelegate>.Init(factory.Check_Spine_AnimationState_TrackEntryEventDelegate);
#if UNITY_2018_1_OR_NEWER
        LuaInterface.TypeTraits<System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera>>.Init(factory.Check_System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Camera);
#endif
#if UNITY_2018_1_OR_NEWER
        LuaInterface.TypeTraits<System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera[]>>.Init(factory.Check_System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Cameras);
#endif
        LuaInterface.TypeTraits<DG.Tweening.TweenCallback>.Init(factory.Check_DG_Tweening_TweenCallback);
        LuaInterface.TypeTraits<System.Action<bool>>.Init(factory.Check_System_Action_bool);
        LuaInterface.TypeTraits<Res.ResTypeConfig.ResTypeConfigCallback>.Init(factory.Check_Res_ResTypeConfig_ResTypeConfigCallback);
        LuaInterface.TypeTraits<Res.ResFormatConfig.ResFormatConfigCallback>.Init(factory.Check_Res_ResFormatConfig_ResFormatConfigCallback);
        LuaInterface.TypeTraits<System.Action<Res.ResItem>>.Init(factory.Check_System_Action_Res_ResItem);
        LuaInterface.TypeTraits<System.Action<ICSound>>.Init(factory.Check_System_Action_ICSound);
        LuaInterface.TypeTraits<SetupUI.GetProgress>.Init(factory.Check_SetupUI_GetProgress);
        LuaInterface.TypeTraits<System.Action<Res.WWWTask>>.Init(factory.Check_System_Action_Res_WWWTask);
        LuaInterface.TypeTraits<System.Func<System.Collections.IEnumerator, UnityEngine.Coroutine>>.Init(factory.Check_System_Func_System_Collections_IEnumerator_UnityEngine_Coroutine);
        LuaInterface.TypeTraits<System.Func<bool>>.Init(factory.Check_System_Func_bool);
        LuaInterface.TypeTraits<System.Action<float, int>>.Init(factory.Check_System_Action_float_int);
        LuaInterface.TypeTraits<System.Action<int, int>>.Init(factory.Check_System_Action_int_int);
        LuaInterface.TypeTraits<System.Action<string, UnityEngine.Networking.UnityWebRequest>>.Init(factory.Check_System_Action_string_UnityEngine_Networking_UnityWebRequest);
        LuaInterface.TypeTraits<System.Action<string, float>>.Init(factory.Check_System_Action_string_float);
        LuaInterface.TypeTraits<System.Action<UnityEngine.GameObject, int>>.Init(factory.Check_System_Action_UnityEngine_GameObject_int);
        LuaInterface.TypeTraits<AnimationEventCtrl.StringDelegate>.Init(factory.Check_AnimationEventCtrl_StringDelegate);
        LuaInterface.TypeTraits<System.Action<UnityEngine.RenderTexture>>.Init(factory.Check_System_Action_UnityEngine_RenderTexture);
#if UNITY_2021_2_OR_NEWER
        LuaInterface.TypeTraits<System.Func<UnityEngine.LogType, object, bool>>.Init(factory.Check_System_Func_UnityEngine_LogType_object_bool);
#endif
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<float>>.Init(factory.Check_DG_Tweening_Core_DOGetter_float);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<float>>.Init(factory.Check_DG_Tweening_Core_DOSetter_float);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<double>>.Init(factory.Check_DG_Tweening_Core_DOGetter_double);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<double>>.Init(factory.Check_DG_Tweening_Core_DOSetter_double);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<int>>.Init(factory.Check_DG_Tweening_Core_DOGetter_int);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<int>>.Init(factory.Check_DG_Tweening_Core_DOSetter_int);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<uint>>.Init(factory.Check_DG_Tweening_Core_DOGetter_uint);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<uint>>.Init(factory.Check_DG_Tweening_Core_DOSetter_uint);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<long>>.Init(factory.Check_DG_Tweening_Core_DOGetter_long);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<long>>.Init(factory.Check_DG_Tweening_Core_DOSetter_long);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<ulong>>.Init(factory.Check_DG_Tweening_Core_DOGetter_ulong);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<ulong>>.Init(factory.Check_DG_Tweening_Core_DOSetter_ulong);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<string>>.Init(factory.Check_DG_Tweening_Core_DOGetter_string);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<string>>.Init(factory.Check_DG_Tweening_Core_DOSetter_string);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Color);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Color);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        LuaInterface.TypeTraits<System.Action<DG.Tweening.DOTweenAnimation>>.Init(factory.Check_System_Action_DG_Tweening_DOTweenAnimation);
        LuaInterface.TypeTraits<System.Action<DG.Tweening.DOTweenPath>>.Init(factory.Check_System_Action_DG_Tweening_DOTweenPath);
        LuaInterface.TypeTraits<DG.Tweening.TweenCallback<int>>.Init(factory.Check_DG_Tweening_TweenCallback_int);
        LuaInterface.TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties);
        LuaInterface.TypeTraits<UnityEngine.Camera.CameraCallback>.Init(factory.Check_UnityEngine_Camera_CameraCallback);
        LuaInterface.TypeTraits<System.Action<UnityEngine.Rendering.ScriptableRenderContext, System.Collections.Generic.List<UnityEngine.Camera>>>.Init(factory.Check_System_Action_UnityEngine_Rendering_ScriptableRenderContext_System_Collections_Generic_List_UnityEngine_Camera);
#if UNITY_2021_2_OR_NEWER
        LuaInterface.TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback);
#endif
#if UNITY_2021_2_OR_NEWER
        LuaInterface.TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.Check_UnityEngine_Application_LowMemoryCallback);
#endif
#if UNITY_2021_2_OR_NEWER
        LuaInterface.TypeTraits<UnityEngine.Application.LogCallback>.Init(factory.Check_UnityEngine_Application_LogCallback);
#endif
#if UNITY_2021_2_OR_NEWER
        LuaInterface.TypeTraits<System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>>.Init(factory.Check_System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair);
#endif
        LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMReaderCallback);
        LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback);
        LuaInterface.TypeTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.Check_System_Action_UnityEngine_AsyncOperation);
        LuaInterface.TypeTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.Check_UnityEngine_Canvas_WillRenderCanvases);
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer);
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<float>>.Init(factory.Check_UnityEngine_Events_UnityAction_float);
        LuaInterface.TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.Check_UnityEngine_UI_InputField_OnValidateInput);
        LuaInterface.TypeTraits<Spine.Unity.UpdateBonesDelegate>.Init(factory.Check_Spine_Unity_UpdateBonesDelegate);
        LuaInterface.TypeTraits<Spine.Unity.MeshGeneratorDelegate>.Init(factory.Check_Spine_Unity_MeshGeneratorDelegate);
        LuaInterface.TypeTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Init(factory.Check_Spine_Unity_SkeletonRenderer_InstructionDelegate);
        LuaInterface.TypeTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Init(factory.Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate);
        LuaInterface.TypeTraits<System.Func<string, bool>>.Init(factory.Check_System_Func_string_bool);
        LuaInterface.TypeTraits<System.Action<UnityEngine.Playables.PlayableDirector>>.Init(factory.Check_System_Action_UnityEngine_Playables_PlayableDirector);
        LuaInterface.TypeTraits<System.Func<int, string, TMPro.TMP_FontAsset>>.Init(factory.Check_System_Func_int_string_TMPro_TMP_FontAsset);
        LuaInterface.TypeTraits<System.Func<int, string, TMPro.TMP_SpriteAsset>>.Init(factory.Check_System_Func_int_string_TMPro_TMP_SpriteAsset);
        LuaInterface.TypeTraits<System.Action<TMPro.TMP_TextInfo>>.Init(factory.Check_System_Action_TMPro_TMP_TextInfo);
        LuaInterface.TypeTraits<TMPro.TMP_InputField.OnValidateInput>.Init(factory.Check_TMPro_TMP_InputField_OnValidateInput);
        LuaInterface.TypeTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Init(factory.Check_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate);
        LuaInterface.TypeTraits<UnityEngine.Video.VideoPlayer.EventHandler>.Init(factory.Check_UnityEngine_Video_VideoPlayer_EventHandler);
        LuaInterface.TypeTraits<UnityEngine.Video.VideoPlayer.ErrorEventHandler>.Init(factory.Check_UnityEngine_Video_VideoPlayer_ErrorEventHandler);
        LuaInterface.TypeTraits<UnityEngine.Video.VideoPlayer.TimeEventHandler>.Init(factory.Check_UnityEngine_Video_VideoPlayer_TimeEventHandler);
        LuaInterface.TypeTraits<UnityEngine.Video.VideoPlayer.FrameReadyEventHandler>.Init(factory.Check_UnityEngine_Video_VideoPlayer_FrameReadyEventHandler);
        LuaInterface.TypeTraits<Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate>.Init(factory.Check_Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate);
        LuaInterface.TypeTraits<Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate>.Init(factory.Check_Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate);
        LuaInterface.TypeTraits<WebGLSupport.KeyboardEventHandler>.Init(factory.Check_WebGLSupport_KeyboardEventHandler);

        LuaInterface.StackTraits<System.Action>.Push = factory.Push_System_Action;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<string>>.Push = factory.Push_UnityEngine_Events_UnityAction_string;
        LuaInterface.StackTraits<System.Predicate<int>>.Push = factory.Push_System_Predicate_int;
        LuaInterface.StackTraits<System.Action<int>>.Push = factory.Push_System_Action_int;
        LuaInterface.StackTraits<System.Action<float>>.Push = factory.Push_System_Action_float;
        LuaInterface.StackTraits<System.Action<string>>.Push = factory.Push_System_Action_string;
        LuaInterface.StackTraits<System.Action<string, string>>.Push = factory.Push_System_Action_string_string;
        LuaInterface.StackTraits<System.Action<UnityEngine.MonoBehaviour>>.Push = factory.Push_System_Action_UnityEngine_MonoBehaviour;
        LuaInterface.StackTraits<System.Action<UnityEngine.GameObject>>.Push = factory.Push_System_Action_UnityEngine_GameObject;
        LuaInterface.StackTraits<System.Action<object>>.Push = factory.Push_System_Action_object;
        LuaInterface.StackTraits<System.Comparison<int>>.Push = factory.Push_System_Comparison_int;
        LuaInterface.StackTraits<Spine.AnimationState.TrackEntryDelegate>.Push = factory.Push_Spine_AnimationState_TrackEntryDelegate;
        LuaInterface.StackTraits<Spine.AnimationState.TrackEntryEventDelegate>.Push = factory.Push_Spine_AnimationState_TrackEntryEventDelegate;
#if UNITY_2018_1_OR_NEWER
        LuaInterface.StackTraits<System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera>>.Push = factory.Push_System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Camera;
#endif
#if UNITY_2018_1_OR_NEWER
        LuaInterface.StackTraits<System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera[]>>.Push = factory.Push_System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Cameras;
#endif
        LuaInterface.StackTraits<DG.Tweening.TweenCallback>.Push = factory.Push_DG_Tweening_TweenCallback;
        LuaInterface.StackTraits<System.Action<bool>>.Push = factory.Push_System_Action_bool;
        LuaInterface.StackTraits<Res.ResTypeConfig.ResTypeConfigCallback>.Push = factory.Push_Res_ResTypeConfig_ResTypeConfigCallback;
        LuaInterface.StackTraits<Res.ResFormatConfig.ResFormatConfigCallback>.Push = factory.Push_Res_ResFormatConfig_ResFormatConfigCallback;
        LuaInterface.StackTraits<System.Action<Res.ResItem>>.Push = factory.Push_System_Action_Res_ResItem;
        LuaInterface.StackTraits<System.Action<ICSound>>.Push = factory.Push_System_Action_ICSound;
        LuaInterface.StackTraits<SetupUI.GetProgress>.Push = factory.Push_SetupUI_GetProgress;
        LuaInterface.StackTraits<System.Action<Res.WWWTask>>.Push = factory.Push_System_Action_Res_WWWTask;
        LuaInterface.StackTraits<System.Func<System.Collections.IEnumerator, UnityEngine.Coroutine>>.Push = factory.Push_System_Func_System_Collections_IEnumerator_UnityEngine_Coroutine;
        LuaInterface.StackTraits<System.Func<bool>>.Push = factory.Push_System_Func_bool;
        LuaInterface.StackTraits<System.Action<float, int>>.Push = factory.Push_System_Action_float_int;
        LuaInterface.StackTraits<System.Action<int, int>>.Push = factory.Push_System_Action_int_int;
        LuaInterface.StackTraits<System.Action<string, UnityEngine.Networking.UnityWebRequest>>.Push = factory.Push_System_Action_string_UnityEngine_Networking_UnityWebRequest;
        LuaInterface.StackTraits<System.Action<string, float>>.Push = factory.Push_System_Action_string_float;
        LuaInterface.StackTraits<System.Action<UnityEngine.GameObject, int>>.Push = factory.Push_System_Action_UnityEngine_GameObject_int;
        LuaInterface.StackTraits<AnimationEventCtrl.StringDelegate>.Push = factory.Push_AnimationEventCtrl_StringDelegate;
        LuaInterface.StackTraits<System.Action<UnityEngine.RenderTexture>>.Push = factory.Push_System_Action_UnityEngine_RenderTexture;
#if UNITY_2021_2_OR_NEWER
        LuaInterface.StackTraits<System.Func<UnityEngine.LogType, object, bool>>.Push = factory.Push_System_Func_UnityEngine_LogType_object_bool;
#endif
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<float>>.Push = factory.Push_DG_Tweening_Core_DOGetter_float;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<float>>.Push = factory.Push_DG_Tweening_Core_DOSetter_float;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<double>>.Push = factory.Push_DG_Tweening_Core_DOGetter_double;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<double>>.Push = factory.Push_DG_Tweening_Core_DOSetter_double;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<int>>.Push = factory.Push_DG_Tweening_Core_DOGetter_int;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<int>>.Push = factory.Push_DG_Tweening_Core_DOSetter_int;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<uint>>.Push = factory.Push_DG_Tweening_Core_DOGetter_uint;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<uint>>.Push = factory.Push_DG_Tweening_Core_DOSetter_uint;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<long>>.Push = factory.Push_DG_Tweening_Core_DOGetter_long;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<long>>.Push = factory.Push_DG_Tweening_Core_DOSetter_long;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<ulong>>.Push = factory.Push_DG_Tweening_Core_DOGetter_ulong;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<ulong>>.Push = factory.Push_DG_Tweening_Core_DOSetter_ulong;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<string>>.Push = factory.Push_DG_Tweening_Core_DOGetter_string;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<string>>.Push = factory.Push_DG_Tweening_Core_DOSetter_string;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Color;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Color;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset;
        LuaInterface.StackTraits<System.Action<DG.Tweening.DOTweenAnimation>>.Push = factory.Push_System_Action_DG_Tweening_DOTweenAnimation;
        LuaInterface.StackTraits<System.Action<DG.Tweening.DOTweenPath>>.Push = factory.Push_System_Action_DG_Tweening_DOTweenPath;
        LuaInterface.StackTraits<DG.Tweening.TweenCallback<int>>.Push = factory.Push_DG_Tweening_TweenCallback_int;
        LuaInterface.StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties;
        LuaInterface.StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
        LuaInterface.StackTraits<System.Action<UnityEngine.Rendering.ScriptableRenderContext, System.Collections.Generic.List<UnityEngine.Camera>>>.Push = factory.Push_System_Action_UnityEngine_Rendering_ScriptableRenderContext_System_Collections_Generic_List_UnityEngine_Camera;
#if UNITY_2021_2_OR_NEWER
        LuaInterface.StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
#endif
#if UNITY_2021_2_OR_NEWER
        LuaInterface.StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;
#endif
#if UNITY_2021_2_OR_NEWER
        LuaInterface.StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
#endif
#if UNITY_2021_2_OR_NEWER
        LuaInterface.StackTraits<System.Action<UnityEngine.PhysicsScene, Unity.Collections.NativeArray<UnityEngine.ModifiableContactPair>>>.Push = factory.Push_System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair;
#endif
        LuaInterface.StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
        LuaInterface.StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
        LuaInterface.StackTraits<System.Action<UnityEngine.AsyncOperation>>.Push = factory.Push_System_Action_UnityEngine_AsyncOperation;
        LuaInterface.StackTraits<UnityEngine.Canvas.WillRenderCanvases>.Push = factory.Push_UnityEngine_Canvas_WillRenderCanvases;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<float>>.Push = factory.Push_UnityEngine_Events_UnityAction_float;
        LuaInterface.StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = factory.Push_UnityEngine_UI_InputField_OnValidateInput;
        LuaInterface.StackTraits<Spine.Unity.UpdateBonesDelegate>.Push = factory.Push_Spine_Unity_UpdateBonesDelegate;
        LuaInterface.StackTraits<Spine.Unity.MeshGeneratorDelegate>.Push = factory.Push_Spine_Unity_MeshGeneratorDelegate;
        LuaInterface.StackTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Push = factory.Push_Spine_Unity_SkeletonRenderer_InstructionDelegate;
        LuaInterface.StackTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Push = factory.Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate;
        LuaInterface.StackTraits<System.Func<string, bool>>.Push = factory.Push_System_Func_string_bool;
        LuaInterface.StackTraits<System.Action<UnityEngine.Playables.PlayableDirector>>.Push = factory.Push_System_Action_UnityEngine_Playables_PlayableDirector;
        LuaInterface.StackTraits<System.Func<int, string, TMPro.TMP_FontAsset>>.Push = factory.Push_System_Func_int_string_TMPro_TMP_FontAsset;
        LuaInterface.StackTraits<System.Func<int, string, TMPro.TMP_SpriteAsset>>.Push = factory.Push_System_Func_int_string_TMPro_TMP_SpriteAsset;
        LuaInterface.StackTraits<System.Action<TMPro.TMP_TextInfo>>.Push = factory.Push_System_Action_TMPro_TMP_TextInfo;
        LuaInterface.StackTraits<TMPro.TMP_InputField.OnValidateInput>.Push = factory.Push_TMPro_TMP_InputField_OnValidateInput;
        LuaInterface.StackTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Push = factory.Push_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate;
        LuaInterface.StackTraits<UnityEngine.Video.VideoPlayer.EventHandler>.Push = factory.Push_UnityEngine_Video_VideoPlayer_EventHandler;
        LuaInterface.StackTraits<UnityEngine.Video.VideoPlayer.ErrorEventHandler>.Push = factory.Push_UnityEngine_Video_VideoPlayer_ErrorEventHandler;
        LuaInterface.StackTraits<UnityEngine.Video.VideoPlayer.TimeEventHandler>.Push = factory.Push_UnityEngine_Video_VideoPlayer_TimeEventHandler;
        LuaInterface.StackTraits<UnityEngine.Video.VideoPlayer.FrameReadyEventHandler>.Push = factory.Push_UnityEngine_Video_VideoPlayer_FrameReadyEventHandler;
        LuaInterface.StackTraits<Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate>.Push = factory.Push_Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate;
        LuaInterface.StackTraits<Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate>.Push = factory.Push_Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate;
        LuaInterface.StackTraits<WebGLSupport.KeyboardEventHandler>.Push = factory.Push_WebGLSupport_KeyboardEventHandler;
    }
}
