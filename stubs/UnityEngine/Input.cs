// Stand-in for the Unity engine (UnityEngine.Input, Screen): no touches, a fixed screen size.
namespace UnityEngine
{
    public static class Input
    {
        public static int touchCount { get { return 0; } }
    }

    public static class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }
}
