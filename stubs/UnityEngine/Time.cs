// Stand-in for the Unity engine (UnityEngine.Time): clocks that PlayerLoop advances by a fixed step each frame.
namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static int frameCount { get; private set; }
        public static float timeScale { get; set; } = 1f;

        // Follows the loop's clock, so that runs are repeatable.
        public static float realtimeSinceStartup { get { return unscaledTime; } }

        internal static void Advance(float step)
        {
            frameCount++;
            unscaledDeltaTime = step;
            unscaledTime += step;
            deltaTime = step * timeScale;
            time += deltaTime;
        }
    }
}
