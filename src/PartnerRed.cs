/// <summary>
/// Carries two public boolean flags and has no logic of its own.
/// </summary>
public class PartnerRed
{
    // 是否有高品质可进阶
    public bool CanSkill;

    // 是否有高品质可突破
    public bool CanQulific;
}
