/// <summary>
/// The team pad (GUIManager._Pad_Team), loaded by Pad_MainGUI.ShowPad_Team; it shows
/// PadDataManager._teamData.
/// </summary>
public class Pad_Team : PadBase
{
}
