using UnityEngine;

/// <summary>
/// A cooldown part of the skill panel (PlayerSkillUseController.skills). The client uses no
/// member of it.
/// </summary>
public class SkillCoolDownCom : MonoBehaviour
{
}
