/// <summary>
/// What CServicesPartner.SendParnterFight asks of a partner: the fight state it is to take
/// (Fight gives PartnerFightState.Fighting, Sleep gives PartnerFightState.CanFight).
/// </summary>
public enum PartnerFightOPType
{
    /// <summary>
    /// 休息
    /// </summary>
    Sleep = 0,
    /// <summary>
    /// 出战
    /// </summary>
    Fight = 1,
}
