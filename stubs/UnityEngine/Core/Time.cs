// Stand-in for UnityEngine.Time: advanced by StubPlayer.RunFrame.
namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        /// <summary>
        /// Here this simply returns time, with no reset when a scene loads, unlike Unity, which
        /// counts from the last level load.
        /// </summary>
        public static float timeSinceLevelLoad { get { return time; } }
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }
        public static float realtimeSinceStartup { get { return (float)StubPlayer.s_Clock.Elapsed.TotalSeconds; } }

        internal static void Advance(float dt)
        {
            if (dt < 0) dt = 0;
            frameCount++;
            unscaledDeltaTime = dt;
            unscaledTime += dt;
            float scaled = System.Math.Min(dt, maximumDeltaTime) * timeScale;
            deltaTime = scaled;
            time += scaled;
        }
    }
}
