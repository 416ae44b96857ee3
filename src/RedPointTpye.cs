/// <summary>
/// Red-dot causes the partner data passes to Pad_Partner.CheckRedPoint.
/// </summary>
public enum RedPointTpye
{
    /// <summary>
    /// A locked skill slot of a partner can be opened.
    /// </summary>
    DicPartnerLockSkill = 1,
}
