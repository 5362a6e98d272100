// Stand-in for UnityEngine.Time (Unity engine): frame time, advanced only by Engine.Step.
namespace UnityEngine
{
    public sealed class Time
    {
        private static float mTimeScale = 1f;

        public static float time { get; private set; }

        public static float deltaTime { get; private set; }

        public static int frameCount { get; private set; }

        /// <summary>
        /// Grows only by the dt handed to Advance, not by wall-clock time as Unity's does, which
        /// keeps counting even when frames stall.
        /// </summary>
        public static float realtimeSinceStartup { get; private set; }

        public static float timeScale
        {
            get { return mTimeScale; }
            set { mTimeScale = value < 0f ? 0f : value; }
        }

        internal static float unscaledDeltaTime { get; private set; }

        internal static void Advance(float dt)
        {
            frameCount++;
            unscaledDeltaTime = dt;
            deltaTime = dt * mTimeScale;
            time += deltaTime;
            realtimeSinceStartup += dt;
        }

        internal static void Reset()
        {
            time = deltaTime = realtimeSinceStartup = unscaledDeltaTime = 0f;
            frameCount = 0;
            mTimeScale = 1f;
        }
    }
}
