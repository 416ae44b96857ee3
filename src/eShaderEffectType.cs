/// <summary>
/// Fades ShaderEfectManagerN plays on a character's model.
/// </summary>
public enum eShaderEffectType
{
    MonsterFadeIn,
    PlayerFadeIn,
    PlayerFadeOff,
}
