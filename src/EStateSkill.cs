/// <summary>
/// State of a learned status skill (PlayerSkl.State; Pad_SkillData.SetStatusSkillState sets the one switched on to 1, the others to 0).
/// </summary>
public enum EStateSkill
{
    /// <summary>
    /// 装备中: the status skill in effect.
    /// </summary>
    ON = 1,
}
