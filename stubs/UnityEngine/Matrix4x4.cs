// Stand-in for the Unity engine (UnityEngine.Matrix4x4): only passed through by the generated Lua bridges.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Matrix4x4
    {
    }
}
