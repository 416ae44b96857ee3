// Stand-in for the Unity engine's immediate-mode GUI (UnityEngine.GUI, GUILayout): nothing is drawn or
// clicked, so controls return the values they were given.
namespace UnityEngine
{
    public sealed class GUILayoutOption
    {
    }

    public static class GUI
    {
        public static bool enabled { get; set; } = true;
    }

    public static class GUILayout
    {
        public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
        public static void BeginArea(Rect screenRect) { }
        public static void EndArea() { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void EndVertical() { }
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static void Space(float pixels) { }
        public static void Label(string text, params GUILayoutOption[] options) { }
        public static bool Button(string text, params GUILayoutOption[] options) { return false; }
        public static string TextField(string text, params GUILayoutOption[] options) { return text; }
        public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options) { return value; }
    }
}
