/// <summary>
/// Kind of cutscene/tutorial step (hotfix delegates 830/834). No value is named by the code.
/// </summary>
public enum CutsTutType
{
}
