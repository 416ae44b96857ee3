/// <summary>
/// Daily activity table SUB_TYPE codes (T_base_daily_activity.SUB_TYPE, a comma list): which tab of
/// the activity hall lists an activity. Codes 0-3 have calendar text.
/// </summary>
public enum eActiveNewSubType
{
    DailyTask = 0,
    TimePlay = 1,
    ClanActive = 2,
    DailyActive = 3,
}
