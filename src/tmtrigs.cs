/// <summary>
/// One trigger of an instance guide (BattleGuide._triggerArr); the guide counts them only.
/// </summary>
public class tmtrigs
{
}
