public enum AllianceType
{
    /// <summary>
    /// Zero is Npc, not None, so an unassigned or default value reads as Npc.
    /// </summary>
    Npc = 0,
    /// <summary>
    /// 中立
    /// </summary>
    Neutrality = 1,
    MajorCharacter = 2,
    FriendMonster = 3,
    EnemyMonster = 4,
    FriendRemote = 5,
    EnemyRemote = 6,
    /// <summary>
    /// 队友
    /// </summary>
    TeammateCharacter = 7,
    /// <summary>
    /// 敌人
    /// </summary>
    EnemyCharacter = 8,
    FriendPartner = 9,
    OthersPartner = 10,
    /// <summary>
    /// 无
    /// </summary>
    None = 11,

    // The values below are the target sides of a skill's TARGETALLIANCE column, numbered as
    // CanUseTargetTypeEnum numbers the same column.
    All = 0,
    Enemy = 1,
    Self = 2,
    SelfTeam = 3,
    Friend = 4,
}
