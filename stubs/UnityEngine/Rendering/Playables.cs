// Stand-in for UnityEngine.Playables, UnityEngine.Animations playables and UnityEngine.Timeline: plain values, nothing is evaluated.
namespace UnityEngine
{
    public interface IExposedPropertyTable { }
}

namespace UnityEngine.Playables
{
    public enum DirectorUpdateMode { DSPClock, GameTime, UnscaledGameTime, Manual }
    public enum PlayState { Paused, Playing }

    public partial struct PlayableGraph { }
    public partial struct PlayableHandle { }
    public partial struct Playable { }
    public partial struct PlayableOutput { }
    public partial struct PlayableOutputHandle { }
    public partial struct FrameData
    {
        public enum EvaluationType { }
    }
    public partial struct PlayableBinding { }

    public abstract partial class PlayableAsset : ScriptableObject { }

    public partial class PlayableDirector : Behaviour { }
}

namespace UnityEngine.Animations
{
    public partial struct AnimationLayerMixerPlayable { }
    public partial struct AnimationMixerPlayable { }
    public partial struct AnimationPlayableOutput { }
    public partial struct AnimationClipPlayable { }
}

namespace UnityEngine.Timeline
{
    public partial class TimelineAsset : UnityEngine.Playables.PlayableAsset { }
    public partial class TimelineClip { }
}
