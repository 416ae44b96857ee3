/// <summary>
/// Whose action a skill settlement comes from (the caster itself by default).
/// </summary>
public enum EffectOrigin
{
    Me,
}
