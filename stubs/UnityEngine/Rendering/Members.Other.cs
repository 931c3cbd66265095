// Stand-in members for UnityEngine.Playables, UnityEngine.Animations and UnityEngine.Experimental.Rendering.Universal: the members the game and its wraps call, with the callers' signatures.
// Plain storage and no-op methods: properties keep what is set, methods return defaults.
using System.Collections.Generic;
using Unity.Collections;
using UnityEngine.Animations;
using UnityEngine.Experimental.Rendering;
using UnityEngine.Playables;
using UnityEngine.Rendering;
using UnityEngine.Rendering.RendererUtils;
using UnityEngine.Rendering.Universal;

namespace UnityEngine.Animations
{
    public partial struct AnimationLayerMixerPlayable
    {
        public PlayableHandle GetHandle() { return default; }
        public bool IsLayerAdditive(uint arg0) { return default; }
        public void SetLayerAdditive(uint arg0, bool arg1) { }
        public void SetLayerMaskFromAvatarMask(uint arg0, AvatarMask arg1) { }
        /// <summary>
        /// These Create overloads return the default struct rather than a playable added to the
        /// graph, as Unity's do, so the handle they carry is not a valid one.
        /// </summary>
        public static AnimationLayerMixerPlayable Create(PlayableGraph arg0) { return default; }
        public static AnimationLayerMixerPlayable Create(PlayableGraph arg0, int arg1) { return default; }
        public static AnimationLayerMixerPlayable Create(PlayableGraph arg0, int arg1, bool arg2) { return default; }
        public static AnimationLayerMixerPlayable Null => default;
    }

    public partial struct AnimationMixerPlayable
    {
        public PlayableHandle GetHandle() { return default; }
        public static AnimationMixerPlayable Create(PlayableGraph arg0) { return default; }
        public static AnimationMixerPlayable Create(PlayableGraph arg0, int arg1) { return default; }
        public static AnimationMixerPlayable Null => default;
    }

    public partial struct AnimationPlayableOutput
    {
        public PlayableOutputHandle GetHandle() { return default; }
        public Animator GetTarget() { return default; }
        public void SetTarget(Animator arg0) { }
        public static AnimationPlayableOutput Create(PlayableGraph arg0, string arg1, Animator arg2) { return default; }
        public static AnimationPlayableOutput Null => default;
    }

}

namespace UnityEngine.Playables
{
    public partial struct FrameData
    {
        /// <summary>
        /// These properties have setters here. In Unity, FrameData's properties are read-only and
        /// filled in by the playable graph during evaluation.
        /// </summary>
        public float deltaTime { get; set; }
        public float effectiveParentSpeed { get; set; }
        public PlayState effectivePlayState { get; set; }
        public float effectiveSpeed { get; set; }
        public float effectiveWeight { get; set; }
        public FrameData.EvaluationType evaluationType { get; set; }
        public ulong frameId { get; set; }
        public PlayableOutput output { get; set; }
        public bool seekOccurred { get; set; }
        public bool timeHeld { get; set; }
        public bool timeLooped { get; set; }
        public float weight { get; set; }
    }

    public partial struct PlayableGraph
    {
        public void Destroy() { }
        public void Evaluate() { }
        public void Evaluate(float arg0) { }
        public int GetOutputCount() { return default; }
        public PlayableOutput GetOutput(int arg0) { return default; }
        public int GetPlayableCount() { return default; }
        public IExposedPropertyTable GetResolver() { return default; }
        public int GetRootPlayableCount() { return default; }
        public Playable GetRootPlayable(int arg0) { return default; }
        public DirectorUpdateMode GetTimeUpdateMode() { return default; }
        public bool IsDone() { return default; }
        public bool IsPlaying() { return default; }
        /// <summary>
        /// Always false here, even for a graph from Create, because Create returns the default
        /// struct. In Unity a created graph stays valid until Destroy.
        /// </summary>
        public bool IsValid() { return default; }
        public void Play() { }
        public void SetResolver(IExposedPropertyTable arg0) { }
        public void SetTimeUpdateMode(DirectorUpdateMode arg0) { }
        public void Stop() { }
        public static PlayableGraph Create() { return default; }
        public static PlayableGraph Create(string arg0) { return default; }
    }

    public partial struct Playable
    {
        public PlayableHandle GetHandle() { return default; }
        public System.Type GetPlayableType() { return default; }
        public static Playable Create(PlayableGraph arg0) { return default; }
        public static Playable Create(PlayableGraph arg0, int arg1) { return default; }
        public static Playable Null => default;
    }

}

