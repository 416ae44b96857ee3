using UnityEngine;

/// <summary>
/// The shader-effect part of a pooled model (CacheModelInfo.shaderEffUpdate). The client uses no
/// member of it.
/// </summary>
public class ShaderEffctUpdate : MonoBehaviour
{
}
