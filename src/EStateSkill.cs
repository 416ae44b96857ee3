/// <summary>
/// State of a learned status skill (PlayerSkl.State: 1 learned, 2 not equipped, 3 equipped).
/// </summary>
public enum EStateSkill
{
    /// <summary>
    /// 装备中: the status skill in effect.
    /// </summary>
    ON = 3,
}
