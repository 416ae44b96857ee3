using UnityEngine;

/// <summary>
/// The scene's effect host, handed back by a hotfix bridge. The client uses no member of it.
/// </summary>
public class EffectManager : MonoBehaviour
{
}
