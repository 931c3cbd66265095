// Stand-in for UnityEngine.Video (VideoPlayer) and UnityEngine.AI (NavMesh, NavMeshAgent, NavMeshObstacle). Nothing plays or moves.
namespace UnityEngine.Video
{
    public sealed partial class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);
        public delegate void ErrorEventHandler(VideoPlayer source, string message);
        public delegate void TimeEventHandler(VideoPlayer source, double seconds);
        public delegate void FrameReadyEventHandler(VideoPlayer source, long frameIdx);
    }
}

namespace UnityEngine.AI
{
    public static partial class NavMesh
    {
        public delegate void OnNavMeshPreUpdate();
    }

    public sealed partial class NavMeshAgent : Behaviour
    {
    }

    public sealed partial class NavMeshObstacle : Behaviour
    {
    }
}
