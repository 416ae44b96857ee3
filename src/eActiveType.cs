/// <summary>
/// Activity lists and chests: ActivityDailyActive is today's list of Pad_ActiveData.GetActiveList;
/// the score chests are the week chests of ActiveBoxPanel.Show (boxes 1-4 are the day chests).
/// </summary>
public enum eActiveType
{
    ActivityDailyActive = 1,
    ActivityScore500Box = 5,
    ActivityScore1000Box = 6,
}
