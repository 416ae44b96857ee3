/// <summary>
/// A partner (搭档) in view.
/// </summary>
public class PartnerInfo : BaseAttrInfo
{
    /// <summary>
    /// The skill the partner uses when none of its learned skills is ready.
    /// </summary>
    public int NormalSkillid;
}
