using UnityEngine;

/// <summary>
/// A team row of the team pad; only named by the generated Lua bridge (a hotfix may return one).
/// </summary>
public class teamItem : MonoBehaviour
{
}
