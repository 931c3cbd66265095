// Stand-in for the engine's audio types (UnityEngine): AudioClip, AudioSource, AudioListener. Nothing plays.
namespace UnityEngine
{
    public sealed partial class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
    }

    public partial class AudioBehaviour : Behaviour
    {
    }

    public sealed partial class AudioSource : AudioBehaviour
    {
    }

    public sealed partial class AudioListener : AudioBehaviour
    {
    }
}
