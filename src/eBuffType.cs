/// <summary>
/// Where a buff came from.
/// </summary>
public enum eBuffType
{
    normal = 0,
    /// <summary>
    /// Put on by a skill (S_SKILL_BUFF).
    /// </summary>
    skill,
    /// <summary>
    /// Put on by an item (ItemBuffMsg).
    /// </summary>
    item,
}
