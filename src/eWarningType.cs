/// <summary>
/// Kind of skill range marker. WarningsManager keeps one but switches on the skill's int
/// WARNINGTYPE (0 big circle, 1 arrow, 3 sector, 4 small circle, 5 rectangle); no value is named.
/// </summary>
public enum eWarningType
{
}
