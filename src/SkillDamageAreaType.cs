/// <summary>
/// Shape of a skill's damage area, the DAMAGETYPE column of the skill release table. Lengths come
/// from DAMAGEPARAM1/2 in tenths of a world unit.
/// </summary>
public enum SkillDamageAreaType
{
    /// <summary>
    /// Only the chosen target.
    /// </summary>
    Destination = 0,
    /// <summary>
    /// Around the caster, radius DAMAGEPARAM1.
    /// </summary>
    Circle,
    /// <summary>
    /// In front of the caster, DAMAGEPARAM1 wide and DAMAGEPARAM2 long.
    /// </summary>
    Rectangle,
    /// <summary>
    /// A cone of DAMAGEPARAM1 degrees (in tenths) and DAMAGEPARAM2 range.
    /// </summary>
    Sector,
    Circle_Self,
    Destination_CircleSight,
    /// <summary>
    /// A box centred on the caster.
    /// </summary>
    CenterCircle,
    /// <summary>
    /// A circle of radius DAMAGEPARAM2 placed DAMAGEPARAM1 ahead of the caster.
    /// </summary>
    FrontCircle,
    /// <summary>
    /// A box around a given transform, sized by the caller.
    /// </summary>
    Send_Rect,
    /// <summary>
    /// One target in range per check, taking each target in turn.
    /// </summary>
    SingleCircle_Polling,
}
