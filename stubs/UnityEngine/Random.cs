// Stand-in for the Unity engine (UnityEngine.Random): random numbers from one seeded generator.
namespace UnityEngine
{
    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        // Float range includes both ends.
        public static float Range(float min, float max) { return min + (float)generator.NextDouble() * (max - min); }

        // Int range excludes max; an empty range gives min.
        public static int Range(int min, int max) { return max <= min ? min : generator.Next(min, max); }

        public static float value { get { return (float)generator.NextDouble(); } }
    }
}
