using UnityEngine;

/// <summary>
/// The skill-switch part of the skill panel, handed back by a hotfix bridge. The client uses no
/// member of it.
/// </summary>
public class SkillChangeController : MonoBehaviour
{
}
