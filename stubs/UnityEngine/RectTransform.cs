// Stand-in for the Unity engine (UnityEngine.RectTransform): only named by the generated Lua bridges.
namespace UnityEngine
{
    public class RectTransform : Transform
    {
    }
}
