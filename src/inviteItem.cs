using UnityEngine;

/// <summary>
/// An invitation row of the team pad; only named by the generated Lua bridge (a hotfix may return
/// one).
/// </summary>
public class inviteItem : MonoBehaviour
{
}
