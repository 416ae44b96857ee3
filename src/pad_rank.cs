/// <summary>
/// The ranking pad (GUIManager.PadRank), opened from the main screen; its rows are rank_card.
/// </summary>
public class pad_rank : PadBase
{
}
