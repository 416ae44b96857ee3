/// <summary>
/// What a skill settlement does to its target (a plain effect by default).
/// </summary>
public enum SkillEffectType
{
    Efficacy,
}
