/// <summary>
/// Activity kinds of the daily activity table (its TYPE column) that the activity list shows once
/// per day: the first entry of the kind whose time today has not ended.
/// </summary>
public enum TaskType
{
    /// <summary>神沙, a timed play.</summary>
    DivineSand = 1,
    /// <summary>帮会篝火, a clan activity.</summary>
    ClanFire = 2,
}
