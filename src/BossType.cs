/// <summary>
/// The boss hub's lists (Pad_Boss); a personal boss row also matches the player's world level.
/// </summary>
public enum BossType
{
    WorldBoss,
    PersonalBoss,
    WildBoss,
    DigongBoss,
}
