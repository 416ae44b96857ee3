/// <summary>
/// When a skill's damage is checked, the SKILLDAMAGETYPE column of the damage trigger table.
/// </summary>
public enum eHarmTriggerType
{
    immediately = 0,
    /// <summary>
    /// Once, DMGPARAM1 ms after the cast.
    /// </summary>
    Delay,
    /// <summary>
    /// When the skill's bullet hits.
    /// </summary>
    Bullet,
    /// <summary>
    /// At DMGPARAM1 ms, then DMGPARAM2 more times DMGPARAM3 ms apart.
    /// </summary>
    Loop,
    /// <summary>
    /// At each of DMGPARAM1..5 ms that is above zero.
    /// </summary>
    MultipleDelay,
    NoHarm,
}
