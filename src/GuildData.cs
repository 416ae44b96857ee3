using UnityEngine;

/// <summary>
/// Guild view data; only named by the generated Lua bridge (a hotfix may return one).
/// </summary>
public class GuildData : MonoBehaviour
{
}
