// Stand-in for the engine's particle system (UnityEngine.ParticleSystem and its modules). Nothing is simulated.
namespace UnityEngine
{
    public sealed partial class ParticleSystem : Component
    {
        public partial struct EmissionModule { }
        public partial struct MainModule { }
        public partial struct ShapeModule { }
        public partial struct Burst { }
        public partial struct MinMaxCurve { }
    }
}
