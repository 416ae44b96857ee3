/// <summary>
/// One level of a skill as the skill panels and the skill use read it: ids, slot type, costs,
/// cooldown, what learning it needs and its description.
/// </summary>
public class skillsInfo
{
    public uint skid;
    public int baseSkID;
    public uint sklvl;
    public string name;
    /// <summary>
    /// Slot type, one of the Const.SkillType_ values (4: passive).
    /// </summary>
    public int SkillType;
    public int Career;
    /// <summary>
    /// Cooldown in milliseconds.
    /// </summary>
    public int Skill_CD;
    /// <summary>
    /// Cast time in milliseconds.
    /// </summary>
    public int CasterTime;
    /// <summary>
    /// MP (内力) a cast costs.
    /// </summary>
    public int CostNeili;
    /// <summary>
    /// Player level needed to learn it.
    /// </summary>
    public int StudyLv;
    /// <summary>
    /// Skill that must be learned first, or 0.
    /// </summary>
    public int BeforeSkillID;
    public int CostMoney;
    /// <summary>
    /// Skill experience (历练) learning costs.
    /// </summary>
    public int CostLilian;
    /// <summary>
    /// Book item learning takes, or 0, and how many.
    /// </summary>
    public int ItemID;
    public int ItemNum;
    /// <summary>
    /// Description format and its comma-separated arguments.
    /// </summary>
    public string Content;
    public string ContentParam;
    /// <summary>
    /// Property bonuses of a passive skill, "id,value;id,value" (SkillEffect2 in per-mille).
    /// </summary>
    public string SkillEffect;
    public string SkillEffect2;
    /// <summary>
    /// Battle power it adds.
    /// </summary>
    public int Add_Battle;
    /// <summary>
    /// Icon sprite of the skill (the partner panel's recommended skills show it).
    /// </summary>
    public string ICON;
}
