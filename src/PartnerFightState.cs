/// <summary>
/// A partner's fight state as the server keeps it (the partner's PartnerFightStatus, S_PARTNER_FIGHT).
/// </summary>
public enum PartnerFightState
{
    /// <summary>
    /// 未上阵: may be sent to fight
    /// </summary>
    CanFight = 0,
    /// <summary>
    /// 已上阵: fighting beside the player
    /// </summary>
    Fighting = 1,
    /// <summary>
    /// 被打死: dead, waiting for its revive time
    /// </summary>
    Relevie = 2,
}
