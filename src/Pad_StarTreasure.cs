/// <summary>
/// The star-sea hunt panel (GUIManager.PadStarTreasure), opened from the main panel;
/// PadDataManager._starTreasureData keeps the hunt replies.
/// </summary>
public class Pad_StarTreasure : PadBase
{
}
