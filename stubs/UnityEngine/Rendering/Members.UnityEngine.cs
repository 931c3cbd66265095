// Stand-in members for UnityEngine rendering, animation and particle types: the members the game and its wraps call, with the callers' signatures.
// Plain storage and no-op methods: properties keep what is set, methods return defaults.
using System.Collections.Generic;
using Unity.Collections;
using UnityEngine.Animations;
using UnityEngine.Experimental.Rendering;
using UnityEngine.Playables;
using UnityEngine.Rendering;
using UnityEngine.Rendering.RendererUtils;
using UnityEngine.Rendering.Universal;

namespace UnityEngine
{
    public partial class AnimatorControllerParameter
    {
        /// <summary>
        /// nameHash is stored apart from the parameter's name in this stub and starts at 0, unlike
        /// Unity, where it is read-only and derived from the name.
        /// </summary>
        public bool defaultBool { get; set; }
        public float defaultFloat { get; set; }
        public int defaultInt { get; set; }
        public AnimatorControllerParameterType type { get; set; }
        public int nameHash { get; set; }
    }

    public partial struct AnimatorStateInfo
    {
        /// <summary>
        /// Unlike Unity, where these state values are read-only and filled in by the Animator, this
        /// stub lets callers set them, and a default instance reports a length of 0, no looping and
        /// hash 0.
        /// </summary>
        public float length { get; set; }
        public bool loop { get; set; }
        public int shortNameHash { get; set; }
    }

    public partial class AnimatorUtility
    {
        /// <summary>
        /// Both hierarchy calls do nothing here, so the transforms are left as they were, unlike
        /// Unity, which removes or restores the GameObjects of the transform hierarchy.
        /// </summary>
        public static void DeoptimizeTransformHierarchy(GameObject arg0) { }
        public static void OptimizeTransformHierarchy(GameObject arg0, string[] arg1) { }
    }

    public partial class AudioSource
    {
        /// <summary>
        /// Pause, Play and Stop only return; they never change isPlaying, unlike Unity, where Play
        /// starts playback and isPlaying then reports true.
        /// </summary>
        public void Pause() { }
        public void Play() { }
        public void Stop() { }
        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool mute { get; set; }
        public float pitch { get; set; }
        public float volume { get; set; }
        /// <summary>
        /// isPlaying is a plain settable value in this stub and only changes when set, unlike
        /// Unity, where it is read-only and follows the actual playback state.
        /// </summary>
        public bool isPlaying { get; set; }
    }

    public partial class Camera
    {
        public float depth { get; set; }
        public float fieldOfView { get; set; } = 60f;
        public float orthographicSize { get; set; } = 5f;
    }

    public partial class Graphics
    {
        /// <summary>
        /// Every Graphics call in this stub returns without drawing, copying, blitting, executing a
        /// command buffer or binding a target, so destination textures and buffers keep their
        /// contents, unlike Unity, which issues the GPU work.
        /// </summary>
        public static void BlitMultiTap(Texture arg0, RenderTexture arg1, Material arg2, Vector2[] arg3) { }
        public static void BlitMultiTap(Texture arg0, RenderTexture arg1, Material arg2, int arg3, Vector2[] arg4) { }
        public static void Blit(Texture arg0, Material arg1) { }
        public static void Blit(Texture arg0, Material arg1, int arg2) { }
        public static void Blit(Texture arg0, Material arg1, int arg2, int arg3) { }
        public static void Blit(Texture arg0, RenderTexture arg1) { }
        public static void Blit(Texture arg0, RenderTexture arg1, Material arg2) { }
        public static void Blit(Texture arg0, RenderTexture arg1, Material arg2, int arg3) { }
        public static void Blit(Texture arg0, RenderTexture arg1, Material arg2, int arg3, int arg4) { }
        public static void Blit(Texture arg0, RenderTexture arg1, Vector2 arg2, Vector2 arg3) { }
        public static void Blit(Texture arg0, RenderTexture arg1, Vector2 arg2, Vector2 arg3, int arg4, int arg5) { }
        public static void Blit(Texture arg0, RenderTexture arg1, int arg2, int arg3) { }
        public static void ClearRandomWriteTargets() { }
        /// <summary>
        /// Both ConvertTexture overloads always return false and leave the destination untouched,
        /// unlike Unity, which converts the texture and returns true when it succeeds.
        /// </summary>
        public static bool ConvertTexture(Texture arg0, Texture arg1) { return default; }
        public static bool ConvertTexture(Texture arg0, int arg1, Texture arg2, int arg3) { return default; }
        public static void CopyBuffer(GraphicsBuffer arg0, GraphicsBuffer arg1) { }
        public static void CopyTexture(Texture arg0, Texture arg1) { }
        public static void CopyTexture(Texture arg0, int arg1, Texture arg2, int arg3) { }
        public static void CopyTexture(Texture arg0, int arg1, int arg2, Texture arg3, int arg4, int arg5) { }
        public static void CopyTexture(Texture arg0, int arg1, int arg2, int arg3, int arg4, int arg5, int arg6, Texture arg7, int arg8, int arg9, int arg10, int arg11) { }
        /// <summary>
        /// Fences come back as default structs in this stub and the waits that take them do
        /// nothing, unlike Unity, which creates a fence tied to the GPU work submitted so far.
        /// </summary>
        public static GraphicsFence CreateAsyncGraphicsFence() { return default; }
        public static GraphicsFence CreateAsyncGraphicsFence(SynchronisationStage arg0) { return default; }
        public static GraphicsFence CreateGraphicsFence(GraphicsFenceType arg0, SynchronisationStageFlags arg1) { return default; }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, ComputeBuffer arg4) { }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, ComputeBuffer arg4, int arg5) { }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, ComputeBuffer arg4, int arg5, MaterialPropertyBlock arg6) { }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, ComputeBuffer arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7) { }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, ComputeBuffer arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8) { }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, ComputeBuffer arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8, int arg9) { }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, ComputeBuffer arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8, int arg9, Camera arg10) { }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, ComputeBuffer arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8, int arg9, Camera arg10, LightProbeUsage arg11) { }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, ComputeBuffer arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8, int arg9, Camera arg10, LightProbeUsage arg11, LightProbeProxyVolume arg12) { }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, GraphicsBuffer arg4) { }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, GraphicsBuffer arg4, int arg5) { }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, GraphicsBuffer arg4, int arg5, MaterialPropertyBlock arg6) { }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, GraphicsBuffer arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7) { }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, GraphicsBuffer arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8) { }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, GraphicsBuffer arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8, int arg9) { }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, GraphicsBuffer arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8, int arg9, Camera arg10) { }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, GraphicsBuffer arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8, int arg9, Camera arg10, LightProbeUsage arg11) { }
        public static void DrawMeshInstancedIndirect(Mesh arg0, int arg1, Material arg2, Bounds arg3, GraphicsBuffer arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8, int arg9, Camera arg10, LightProbeUsage arg11, LightProbeProxyVolume arg12) { }
        public static void DrawMeshInstancedProcedural(Mesh arg0, int arg1, Material arg2, Bounds arg3, int arg4) { }
        public static void DrawMeshInstancedProcedural(Mesh arg0, int arg1, Material arg2, Bounds arg3, int arg4, MaterialPropertyBlock arg5) { }
        public static void DrawMeshInstancedProcedural(Mesh arg0, int arg1, Material arg2, Bounds arg3, int arg4, MaterialPropertyBlock arg5, ShadowCastingMode arg6) { }
        public static void DrawMeshInstancedProcedural(Mesh arg0, int arg1, Material arg2, Bounds arg3, int arg4, MaterialPropertyBlock arg5, ShadowCastingMode arg6, bool arg7) { }
        public static void DrawMeshInstancedProcedural(Mesh arg0, int arg1, Material arg2, Bounds arg3, int arg4, MaterialPropertyBlock arg5, ShadowCastingMode arg6, bool arg7, int arg8) { }
        public static void DrawMeshInstancedProcedural(Mesh arg0, int arg1, Material arg2, Bounds arg3, int arg4, MaterialPropertyBlock arg5, ShadowCastingMode arg6, bool arg7, int arg8, Camera arg9) { }
        public static void DrawMeshInstancedProcedural(Mesh arg0, int arg1, Material arg2, Bounds arg3, int arg4, MaterialPropertyBlock arg5, ShadowCastingMode arg6, bool arg7, int arg8, Camera arg9, LightProbeUsage arg10) { }
        public static void DrawMeshInstancedProcedural(Mesh arg0, int arg1, Material arg2, Bounds arg3, int arg4, MaterialPropertyBlock arg5, ShadowCastingMode arg6, bool arg7, int arg8, Camera arg9, LightProbeUsage arg10, LightProbeProxyVolume arg11) { }
        public static void DrawMeshInstanced(Mesh arg0, int arg1, Material arg2, List<Matrix4x4> arg3) { }
        public static void DrawMeshInstanced(Mesh arg0, int arg1, Material arg2, List<Matrix4x4> arg3, MaterialPropertyBlock arg4) { }
        public static void DrawMeshInstanced(Mesh arg0, int arg1, Material arg2, List<Matrix4x4> arg3, MaterialPropertyBlock arg4, ShadowCastingMode arg5) { }
        public static void DrawMeshInstanced(Mesh arg0, int arg1, Material arg2, List<Matrix4x4> arg3, MaterialPropertyBlock arg4, ShadowCastingMode arg5, bool arg6) { }
        public static void DrawMeshInstanced(Mesh arg0, int arg1, Material arg2, List<Matrix4x4> arg3, MaterialPropertyBlock arg4, ShadowCastingMode arg5, bool arg6, int arg7) { }
        public static void DrawMeshInstanced(Mesh arg0, int arg1, Material arg2, List<Matrix4x4> arg3, MaterialPropertyBlock arg4, ShadowCastingMode arg5, bool arg6, int arg7, Camera arg8) { }
        public static void DrawMeshInstanced(Mesh arg0, int arg1, Material arg2, List<Matrix4x4> arg3, MaterialPropertyBlock arg4, ShadowCastingMode arg5, bool arg6, int arg7, Camera arg8, LightProbeUsage arg9) { }
        public static void DrawMeshInstanced(Mesh arg0, int arg1, Material arg2, List<Matrix4x4> arg3, MaterialPropertyBlock arg4, ShadowCastingMode arg5, bool arg6, int arg7, Camera arg8, LightProbeUsage arg9, LightProbeProxyVolume arg10) { }
        public static void DrawMeshInstanced(Mesh arg0, int arg1, Material arg2, Matrix4x4[] arg3) { }
        public static void DrawMeshInstanced(Mesh arg0, int arg1, Material arg2, Matrix4x4[] arg3, int arg4) { }
        public static void DrawMeshInstanced(Mesh arg0, int arg1, Material arg2, Matrix4x4[] arg3, int arg4, MaterialPropertyBlock arg5) { }
        public static void DrawMeshInstanced(Mesh arg0, int arg1, Material arg2, Matrix4x4[] arg3, int arg4, MaterialPropertyBlock arg5, ShadowCastingMode arg6) { }
        public static void DrawMeshInstanced(Mesh arg0, int arg1, Material arg2, Matrix4x4[] arg3, int arg4, MaterialPropertyBlock arg5, ShadowCastingMode arg6, bool arg7) { }
        public static void DrawMeshInstanced(Mesh arg0, int arg1, Material arg2, Matrix4x4[] arg3, int arg4, MaterialPropertyBlock arg5, ShadowCastingMode arg6, bool arg7, int arg8) { }
        public static void DrawMeshInstanced(Mesh arg0, int arg1, Material arg2, Matrix4x4[] arg3, int arg4, MaterialPropertyBlock arg5, ShadowCastingMode arg6, bool arg7, int arg8, Camera arg9) { }
        public static void DrawMeshInstanced(Mesh arg0, int arg1, Material arg2, Matrix4x4[] arg3, int arg4, MaterialPropertyBlock arg5, ShadowCastingMode arg6, bool arg7, int arg8, Camera arg9, LightProbeUsage arg10) { }
        public static void DrawMeshInstanced(Mesh arg0, int arg1, Material arg2, Matrix4x4[] arg3, int arg4, MaterialPropertyBlock arg5, ShadowCastingMode arg6, bool arg7, int arg8, Camera arg9, LightProbeUsage arg10, LightProbeProxyVolume arg11) { }
        public static void DrawMeshNow(Mesh arg0, Matrix4x4 arg1) { }
        public static void DrawMeshNow(Mesh arg0, Matrix4x4 arg1, int arg2) { }
        public static void DrawMeshNow(Mesh arg0, Vector3 arg1, Quaternion arg2) { }
        public static void DrawMeshNow(Mesh arg0, Vector3 arg1, Quaternion arg2, int arg3) { }
        public static void DrawMesh(Mesh arg0, Matrix4x4 arg1, Material arg2, int arg3) { }
        public static void DrawMesh(Mesh arg0, Matrix4x4 arg1, Material arg2, int arg3, Camera arg4) { }
        public static void DrawMesh(Mesh arg0, Matrix4x4 arg1, Material arg2, int arg3, Camera arg4, int arg5) { }
        public static void DrawMesh(Mesh arg0, Matrix4x4 arg1, Material arg2, int arg3, Camera arg4, int arg5, MaterialPropertyBlock arg6) { }
        public static void DrawMesh(Mesh arg0, Matrix4x4 arg1, Material arg2, int arg3, Camera arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7) { }
        public static void DrawMesh(Mesh arg0, Matrix4x4 arg1, Material arg2, int arg3, Camera arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8) { }
        public static void DrawMesh(Mesh arg0, Matrix4x4 arg1, Material arg2, int arg3, Camera arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8, Transform arg9) { }
        public static void DrawMesh(Mesh arg0, Matrix4x4 arg1, Material arg2, int arg3, Camera arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8, Transform arg9, LightProbeUsage arg10) { }
        public static void DrawMesh(Mesh arg0, Matrix4x4 arg1, Material arg2, int arg3, Camera arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8, Transform arg9, LightProbeUsage arg10, LightProbeProxyVolume arg11) { }
        public static void DrawMesh(Mesh arg0, Matrix4x4 arg1, Material arg2, int arg3, Camera arg4, int arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8, Transform arg9, bool arg10) { }
        public static void DrawMesh(Mesh arg0, Matrix4x4 arg1, Material arg2, int arg3, Camera arg4, int arg5, MaterialPropertyBlock arg6, bool arg7) { }
        public static void DrawMesh(Mesh arg0, Matrix4x4 arg1, Material arg2, int arg3, Camera arg4, int arg5, MaterialPropertyBlock arg6, bool arg7, bool arg8) { }
        public static void DrawMesh(Mesh arg0, Matrix4x4 arg1, Material arg2, int arg3, Camera arg4, int arg5, MaterialPropertyBlock arg6, bool arg7, bool arg8, bool arg9) { }
        public static void DrawMesh(Mesh arg0, Vector3 arg1, Quaternion arg2, Material arg3, int arg4) { }
        public static void DrawMesh(Mesh arg0, Vector3 arg1, Quaternion arg2, Material arg3, int arg4, Camera arg5) { }
        public static void DrawMesh(Mesh arg0, Vector3 arg1, Quaternion arg2, Material arg3, int arg4, Camera arg5, int arg6) { }
        public static void DrawMesh(Mesh arg0, Vector3 arg1, Quaternion arg2, Material arg3, int arg4, Camera arg5, int arg6, MaterialPropertyBlock arg7) { }
        public static void DrawMesh(Mesh arg0, Vector3 arg1, Quaternion arg2, Material arg3, int arg4, Camera arg5, int arg6, MaterialPropertyBlock arg7, ShadowCastingMode arg8) { }
        public static void DrawMesh(Mesh arg0, Vector3 arg1, Quaternion arg2, Material arg3, int arg4, Camera arg5, int arg6, MaterialPropertyBlock arg7, ShadowCastingMode arg8, bool arg9) { }
        public static void DrawMesh(Mesh arg0, Vector3 arg1, Quaternion arg2, Material arg3, int arg4, Camera arg5, int arg6, MaterialPropertyBlock arg7, ShadowCastingMode arg8, bool arg9, Transform arg10) { }
        public static void DrawMesh(Mesh arg0, Vector3 arg1, Quaternion arg2, Material arg3, int arg4, Camera arg5, int arg6, MaterialPropertyBlock arg7, ShadowCastingMode arg8, bool arg9, Transform arg10, bool arg11) { }
        public static void DrawMesh(Mesh arg0, Vector3 arg1, Quaternion arg2, Material arg3, int arg4, Camera arg5, int arg6, MaterialPropertyBlock arg7, bool arg8) { }
        public static void DrawMesh(Mesh arg0, Vector3 arg1, Quaternion arg2, Material arg3, int arg4, Camera arg5, int arg6, MaterialPropertyBlock arg7, bool arg8, bool arg9) { }
        public static void DrawMesh(Mesh arg0, Vector3 arg1, Quaternion arg2, Material arg3, int arg4, Camera arg5, int arg6, MaterialPropertyBlock arg7, bool arg8, bool arg9, bool arg10) { }
        public static void DrawProceduralIndirectNow(MeshTopology arg0, ComputeBuffer arg1) { }
        public static void DrawProceduralIndirectNow(MeshTopology arg0, ComputeBuffer arg1, int arg2) { }
        public static void DrawProceduralIndirectNow(MeshTopology arg0, GraphicsBuffer arg1) { }
        public static void DrawProceduralIndirectNow(MeshTopology arg0, GraphicsBuffer arg1, ComputeBuffer arg2) { }
        public static void DrawProceduralIndirectNow(MeshTopology arg0, GraphicsBuffer arg1, ComputeBuffer arg2, int arg3) { }
        public static void DrawProceduralIndirectNow(MeshTopology arg0, GraphicsBuffer arg1, GraphicsBuffer arg2) { }
        public static void DrawProceduralIndirectNow(MeshTopology arg0, GraphicsBuffer arg1, GraphicsBuffer arg2, int arg3) { }
        public static void DrawProceduralIndirectNow(MeshTopology arg0, GraphicsBuffer arg1, int arg2) { }
        public static void DrawProceduralIndirect(Material arg0, Bounds arg1, MeshTopology arg2, ComputeBuffer arg3, int arg4, Camera arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8, int arg9) { }
        public static void DrawProceduralIndirect(Material arg0, Bounds arg1, MeshTopology arg2, GraphicsBuffer arg3, ComputeBuffer arg4, int arg5, Camera arg6, MaterialPropertyBlock arg7, ShadowCastingMode arg8, bool arg9, int arg10) { }
        public static void DrawProceduralIndirect(Material arg0, Bounds arg1, MeshTopology arg2, GraphicsBuffer arg3, GraphicsBuffer arg4, int arg5, Camera arg6, MaterialPropertyBlock arg7, ShadowCastingMode arg8, bool arg9, int arg10) { }
        public static void DrawProceduralIndirect(Material arg0, Bounds arg1, MeshTopology arg2, GraphicsBuffer arg3, int arg4, Camera arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8, int arg9) { }
        public static void DrawProceduralNow(MeshTopology arg0, GraphicsBuffer arg1, int arg2) { }
        public static void DrawProceduralNow(MeshTopology arg0, GraphicsBuffer arg1, int arg2, int arg3) { }
        public static void DrawProceduralNow(MeshTopology arg0, int arg1) { }
        public static void DrawProceduralNow(MeshTopology arg0, int arg1, int arg2) { }
        public static void DrawProcedural(Material arg0, Bounds arg1, MeshTopology arg2, GraphicsBuffer arg3, int arg4) { }
        public static void DrawProcedural(Material arg0, Bounds arg1, MeshTopology arg2, GraphicsBuffer arg3, int arg4, int arg5) { }
        public static void DrawProcedural(Material arg0, Bounds arg1, MeshTopology arg2, GraphicsBuffer arg3, int arg4, int arg5, Camera arg6) { }
        public static void DrawProcedural(Material arg0, Bounds arg1, MeshTopology arg2, GraphicsBuffer arg3, int arg4, int arg5, Camera arg6, MaterialPropertyBlock arg7) { }
        public static void DrawProcedural(Material arg0, Bounds arg1, MeshTopology arg2, GraphicsBuffer arg3, int arg4, int arg5, Camera arg6, MaterialPropertyBlock arg7, ShadowCastingMode arg8) { }
        public static void DrawProcedural(Material arg0, Bounds arg1, MeshTopology arg2, GraphicsBuffer arg3, int arg4, int arg5, Camera arg6, MaterialPropertyBlock arg7, ShadowCastingMode arg8, bool arg9) { }
        public static void DrawProcedural(Material arg0, Bounds arg1, MeshTopology arg2, GraphicsBuffer arg3, int arg4, int arg5, Camera arg6, MaterialPropertyBlock arg7, ShadowCastingMode arg8, bool arg9, int arg10) { }
        public static void DrawProcedural(Material arg0, Bounds arg1, MeshTopology arg2, int arg3) { }
        public static void DrawProcedural(Material arg0, Bounds arg1, MeshTopology arg2, int arg3, int arg4) { }
        public static void DrawProcedural(Material arg0, Bounds arg1, MeshTopology arg2, int arg3, int arg4, Camera arg5) { }
        public static void DrawProcedural(Material arg0, Bounds arg1, MeshTopology arg2, int arg3, int arg4, Camera arg5, MaterialPropertyBlock arg6) { }
        public static void DrawProcedural(Material arg0, Bounds arg1, MeshTopology arg2, int arg3, int arg4, Camera arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7) { }
        public static void DrawProcedural(Material arg0, Bounds arg1, MeshTopology arg2, int arg3, int arg4, Camera arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8) { }
        public static void DrawProcedural(Material arg0, Bounds arg1, MeshTopology arg2, int arg3, int arg4, Camera arg5, MaterialPropertyBlock arg6, ShadowCastingMode arg7, bool arg8, int arg9) { }
        public static void DrawTexture(Rect arg0, Texture arg1) { }
        public static void DrawTexture(Rect arg0, Texture arg1, Material arg2) { }
        public static void DrawTexture(Rect arg0, Texture arg1, Material arg2, int arg3) { }
        public static void DrawTexture(Rect arg0, Texture arg1, Rect arg2, int arg3, int arg4, int arg5, int arg6) { }
        public static void DrawTexture(Rect arg0, Texture arg1, Rect arg2, int arg3, int arg4, int arg5, int arg6, Color arg7) { }
        public static void DrawTexture(Rect arg0, Texture arg1, Rect arg2, int arg3, int arg4, int arg5, int arg6, Color arg7, Material arg8) { }
        public static void DrawTexture(Rect arg0, Texture arg1, Rect arg2, int arg3, int arg4, int arg5, int arg6, Color arg7, Material arg8, int arg9) { }
        public static void DrawTexture(Rect arg0, Texture arg1, Rect arg2, int arg3, int arg4, int arg5, int arg6, Material arg7) { }
        public static void DrawTexture(Rect arg0, Texture arg1, Rect arg2, int arg3, int arg4, int arg5, int arg6, Material arg7, int arg8) { }
        public static void DrawTexture(Rect arg0, Texture arg1, int arg2, int arg3, int arg4, int arg5) { }
        public static void DrawTexture(Rect arg0, Texture arg1, int arg2, int arg3, int arg4, int arg5, Material arg6) { }
        public static void DrawTexture(Rect arg0, Texture arg1, int arg2, int arg3, int arg4, int arg5, Material arg6, int arg7) { }
        public static void ExecuteCommandBufferAsync(CommandBuffer arg0, ComputeQueueType arg1) { }
        public static void ExecuteCommandBuffer(CommandBuffer arg0) { }
        public static void RenderMeshIndirect(ref RenderParams arg0, Mesh arg1, GraphicsBuffer arg2) { }
        public static void RenderMeshIndirect(ref RenderParams arg0, Mesh arg1, GraphicsBuffer arg2, int arg3) { }
        public static void RenderMeshIndirect(ref RenderParams arg0, Mesh arg1, GraphicsBuffer arg2, int arg3, int arg4) { }
        public static void RenderMeshPrimitives(ref RenderParams arg0, Mesh arg1, int arg2) { }
        public static void RenderMeshPrimitives(ref RenderParams arg0, Mesh arg1, int arg2, int arg3) { }
        public static void RenderMesh(ref RenderParams arg0, Mesh arg1, int arg2, Matrix4x4 arg3, Matrix4x4? arg4) { }
        public static void RenderPrimitivesIndexedIndirect(ref RenderParams arg0, MeshTopology arg1, GraphicsBuffer arg2, GraphicsBuffer arg3) { }
        public static void RenderPrimitivesIndexedIndirect(ref RenderParams arg0, MeshTopology arg1, GraphicsBuffer arg2, GraphicsBuffer arg3, int arg4) { }
        public static void RenderPrimitivesIndexedIndirect(ref RenderParams arg0, MeshTopology arg1, GraphicsBuffer arg2, GraphicsBuffer arg3, int arg4, int arg5) { }
        public static void RenderPrimitivesIndexed(ref RenderParams arg0, MeshTopology arg1, GraphicsBuffer arg2, int arg3) { }
        public static void RenderPrimitivesIndexed(ref RenderParams arg0, MeshTopology arg1, GraphicsBuffer arg2, int arg3, int arg4) { }
        public static void RenderPrimitivesIndexed(ref RenderParams arg0, MeshTopology arg1, GraphicsBuffer arg2, int arg3, int arg4, int arg5) { }
        public static void RenderPrimitivesIndirect(ref RenderParams arg0, MeshTopology arg1, GraphicsBuffer arg2) { }
        public static void RenderPrimitivesIndirect(ref RenderParams arg0, MeshTopology arg1, GraphicsBuffer arg2, int arg3) { }
        public static void RenderPrimitivesIndirect(ref RenderParams arg0, MeshTopology arg1, GraphicsBuffer arg2, int arg3, int arg4) { }
        public static void RenderPrimitives(ref RenderParams arg0, MeshTopology arg1, int arg2) { }
        public static void RenderPrimitives(ref RenderParams arg0, MeshTopology arg1, int arg2, int arg3) { }
        public static void SetRandomWriteTarget(int arg0, ComputeBuffer arg1) { }
        public static void SetRandomWriteTarget(int arg0, ComputeBuffer arg1, bool arg2) { }
        public static void SetRandomWriteTarget(int arg0, GraphicsBuffer arg1) { }
        public static void SetRandomWriteTarget(int arg0, GraphicsBuffer arg1, bool arg2) { }
        public static void SetRandomWriteTarget(int arg0, RenderTexture arg1) { }
        public static void SetRenderTarget(RenderBuffer arg0, RenderBuffer arg1) { }
        public static void SetRenderTarget(RenderBuffer arg0, RenderBuffer arg1, int arg2) { }
        public static void SetRenderTarget(RenderBuffer arg0, RenderBuffer arg1, int arg2, CubemapFace arg3) { }
        public static void SetRenderTarget(RenderBuffer arg0, RenderBuffer arg1, int arg2, CubemapFace arg3, int arg4) { }
        public static void SetRenderTarget(RenderBuffer[] arg0, RenderBuffer arg1) { }
        public static void SetRenderTarget(RenderTargetSetup arg0) { }
        public static void SetRenderTarget(RenderTexture arg0) { }
        public static void SetRenderTarget(RenderTexture arg0, int arg1) { }
        public static void SetRenderTarget(RenderTexture arg0, int arg1, CubemapFace arg2) { }
        public static void SetRenderTarget(RenderTexture arg0, int arg1, CubemapFace arg2, int arg3) { }
        public static void WaitOnAsyncGraphicsFence(GraphicsFence arg0) { }
        public static void WaitOnAsyncGraphicsFence(GraphicsFence arg0, SynchronisationStage arg1) { }
        /// <summary>
        /// These globals are plain stored values here, so setting activeColorBuffer or
        /// activeDepthBuffer does not change the render target, unlike Unity, where the two buffers
        /// are read-only and follow the current target.
        /// </summary>
        public static GraphicsTier activeTier { get; set; }
        public static RenderBuffer activeColorBuffer { get; set; }
        public static ColorGamut activeColorGamut { get; set; }
        public static RenderBuffer activeDepthBuffer { get; set; }
        public static OpenGLESVersion minOpenGLESVersion { get; set; }
        public static bool preserveFramebufferAlpha { get; set; }
    }

    public partial class LineRenderer
    {
        /// <summary>
        /// SetPosition discards the point and does not check the index against positionCount,
        /// unlike Unity, which stores the vertex.
        /// </summary>
        public void SetPosition(int arg0, Vector3 arg1) { }
        public int positionCount { get; set; }
        public bool useWorldSpace { get; set; }
    }

    public partial class MeshFilter
    {
        public Mesh sharedMesh { get; set; }
    }

    public partial class Mesh
    {
        public void MarkDynamic() { }
        /// <summary>
        /// RecalculateBounds does nothing here, so the mesh bounds are not recomputed from the
        /// vertices as Unity does.
        /// </summary>
        public void RecalculateBounds() { }
    }

    public partial class ParticleSystem
    {
        public partial struct EmissionModule
        {
            /// <summary>
            /// GetBursts returns 0 and leaves the array unfilled, and GetBurst returns a default
            /// burst, unlike Unity, which copies the stored bursts.
            /// </summary>
            public int GetBursts(ParticleSystem.Burst[] arg0) { return default; }
            public ParticleSystem.Burst GetBurst(int arg0) { return default; }
            /// <summary>
            /// The SetBurst and SetBursts calls discard their bursts and leave burstCount
            /// unchanged, unlike Unity, where burstCount then reflects the bursts that were set.
            /// </summary>
            public void SetBursts(ParticleSystem.Burst[] arg0) { }
            public void SetBursts(ParticleSystem.Burst[] arg0, int arg1) { }
            public void SetBurst(int arg0, ParticleSystem.Burst arg1) { }
            public int burstCount { get; set; }
            public bool enabled { get; set; }
            public float rateOverDistanceMultiplier { get; set; }
            public ParticleSystem.MinMaxCurve rateOverDistance { get; set; }
            public float rateOverTimeMultiplier { get; set; }
            public ParticleSystem.MinMaxCurve rateOverTime { get; set; }
        }
    }

    public partial class ParticleSystem
    {
        /// <summary>
        /// These three values are stored on the ParticleSystem itself in this stub, unlike Unity,
        /// where they pass through to the main module, so values set here don't reach that module.
        /// </summary>
        public bool loop { get; set; }
        public float startDelay { get; set; }
        public float startLifetime { get; set; }
    }

    public partial class ReflectionProbe
    {
        public Texture bakedTexture { get; set; }
        public Texture customBakedTexture { get; set; }
    }

    public partial struct RenderTextureDescriptor
    {
        /// <summary>
        /// Each descriptor field is stored on its own in this stub, unlike Unity, where sRGB,
        /// useMipMap, autoGenerateMips, bindMS, enableRandomWrite and useDynamicScale are kept as
        /// bits of flags and setting colorFormat also sets graphicsFormat.
        /// </summary>
        public bool autoGenerateMips { get; set; }
        public bool bindMS { get; set; }
        public RenderTextureFormat colorFormat { get; set; }
        public int depthBufferBits { get; set; }
        public GraphicsFormat depthStencilFormat { get; set; }
        public TextureDimension dimension { get; set; }
        public bool enableRandomWrite { get; set; }
        public GraphicsFormat graphicsFormat { get; set; }
        public int height { get; set; }
        public RenderTextureMemoryless memoryless { get; set; }
        public int mipCount { get; set; }
        public int msaaSamples { get; set; }
        public bool sRGB { get; set; }
        public ShadowSamplingMode shadowSamplingMode { get; set; }
        public GraphicsFormat stencilFormat { get; set; }
        public bool useDynamicScale { get; set; }
        public bool useMipMap { get; set; }
        public int volumeDepth { get; set; }
        public VRTextureUsage vrUsage { get; set; }
        public int width { get; set; }
        public RenderTextureCreationFlags flags { get; set; }
    }

    public partial class Renderer
    {
        public int sortingOrder { get; set; }
        public int lightmapIndex { get; set; }
        public Vector4 lightmapScaleOffset { get; set; }
    }

    public partial class Shader
    {
        /// <summary>
        /// The vector is discarded, unlike Unity, which makes it visible to every shader that has
        /// no material value for the name.
        /// </summary>
        public static void SetGlobalVector(string arg0, Vector4 arg1) { }
    }

    public partial class SpriteRenderer
    {
        public Sprite sprite { get; set; }
    }

    public partial class Sprite
    {
        /// <summary>
        /// Unlike Unity, where these Sprite values are read-only and computed from the sprite's
        /// texture and rect, this stub stores each one independently, so changing rect does not
        /// change textureRect or textureRectOffset.
        /// </summary>
        public Vector4 border { get; set; }
        public float pixelsPerUnit { get; set; }
        public Rect rect { get; set; }
        public Vector2 textureRectOffset { get; set; }
        public Rect textureRect { get; set; }
        public Texture2D texture { get; set; }
    }

    public partial class StateMachineBehaviour
    {
        public virtual void OnStateEnter(Animator arg0, AnimatorStateInfo arg1, int arg2) { }
        public virtual void OnStateExit(Animator arg0, AnimatorStateInfo arg1, int arg2) { }
    }

}

